/*
 * Maps designable types to adapter factories. GetInstance lazily creates one shared registry
 * without locking, and CreateIsolated makes a separate one. RegisterAssembly finds concrete
 * factory classes and calls Register<T> through reflection. ApplyTo looks up the exact runtime
 * type and throws if it is absent, so HasComponentFor should be checked first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Valdator.Ixdevik.Model;

public sealed class ServiceRegistry
{
  private static ServiceRegistry _register;
  private readonly Dictionary<Type, IDesignableAdapterFactory> _dict = new Dictionary<Type, IDesignableAdapterFactory>();

  private ServiceRegistry()
  {
  }

  public static ServiceRegistry GetInstance()
  {
    if (_register == null)
      _register = new ServiceRegistry();
    return _register;
  }

  public static ServiceRegistry CreateIsolated() => new ServiceRegistry();

  public int RegisterAssembly(Assembly assembly)
  {
    var source = assembly.GetTypes().Where(t => typeof(IDesignableAdapterFactory).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract);
    int num = 0;
    foreach (Type type in source)
    {
      // A type without a parameterless constructor breaks the new() constraint and makes
      // MakeGenericMethod throw. The count includes factories whose type was already registered.
      GetType().GetMethod("Register").MakeGenericMethod(type).Invoke(this, null);
      ++num;
    }
    return num;
  }

  public void Register<T>() where T : IDesignableAdapterFactory, new()
  {
    T obj = new T();
    this.Regsiter(obj.GetDesignableType(), obj);
  }

  public bool HasComponentFor(Designable d) => this._dict.Keys.Contains<Type>(d.GetType());

  public void ApplyTo(Designable d) => this._dict[d.GetType()].ApplyDesignable(d);

  private void Regsiter(Type type, IDesignableAdapterFactory value)
  {
    if (type == null)
      throw new ArgumentNullException("type");
    if (value == null)
      throw new ArgumentNullException("value");
    // The first factory registered for a type wins, and later ones are ignored.
    if (this._dict.ContainsKey(type))
      return;
    this._dict.Add(type, value);
  }
}
