using ProtoBuf;
using System;

#nullable enable
namespace Valdator.Drawing.Platform;

/// <summary>
/// Defines an abstract class that encapsulates a platform-specific implementation, allowing platform-independent code to work with platform-specific objects.
/// </summary>
/// <typeparam name="EncapsulatingType">The type of the class that will be deriving from this class.</typeparam>
/// <typeparam name="EncapsulatedType">The type of the platform-specific object that is being encapsulated.</typeparam>
[Serializable]
[ProtoContract]
public class EncapsulatePlatform<EncapsulatingType, EncapsulatedType> : IServiceLocator
{
  /// <summary>
  /// The platform-specific object being encapsulated.
  /// </summary>
  protected EncapsulatedType? _impl;

  /// <summary>Initializes a new instance of the class.</summary>
  public EncapsulatePlatform()
  {
  }

  /// <summary>Returns the object implemented on the native platform.</summary>
  /// <typeparam name="T">The expected type of the object being returned.</typeparam>
  /// <exception cref="T:System.ArgumentOutOfRangeException">The specified generic type doesn't match the type being implemented on the current platform.</exception>
  public virtual T? GetService<T>() where T : class
  {
    // T must be exactly the wrapped type. A base class or interface of it throws even though the
    // cast would work.
    if (typeof (T) != typeof (EncapsulatedType))
      throw new ArgumentOutOfRangeException();
    // Returns null when nothing is wrapped yet or the object has been disposed.
    return (object?) _impl as T;
  }
}
