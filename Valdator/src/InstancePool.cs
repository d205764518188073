/*
 * Pools objects that report their own availability; the pool never changes that state itself.
 * GetInstance returns the first available pooled object, first creating and adding one through the
 * factory when none is available, and Release drops an available pooled object only when another
 * available one remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

public sealed class InstancePool<T> : IObjectPool<T> where T : class, IAvailabilityCheck
{
	private Func<T> factory;

	private List<T> instances = new List<T>();

	public void SetFactory(Func<T> creator)
	{
		factory = creator ?? throw new ArgumentNullException(ResourceStrings.GetString(-1795088747));
	}

	public int GetCount()
	{
		return instances.Count;
	}

	[SpecialName]
	public T GetInstance()
	{
		if (factory == null)
		{
			throw new InvalidOperationException(ResourceStrings.GetString(-1795088742));
		}
		if (instances.Count == 0 || !instances.Any((T a) => a.IsAvailable()))
		{
			T val = factory();
			if ((object)val == null)
			{
				throw new InvalidOperationException(ResourceStrings.GetString(-1795088571));
			}
			if (!val.IsAvailable())
			{
				throw new InvalidOperationException(ResourceStrings.GetString(-1795088532) + val.GetType().FullName + ResourceStrings.GetString(-1795088599));
			}
			instances.Add(val);
		}
		return instances.First((T a) => a.IsAvailable());
	}

	public void Release(T instance)
	{
		if (!instance.IsAvailable())
		{
			throw new InvalidOperationException(ResourceStrings.GetString(-1795088442));
		}
		if (!instances.Any((T h) => object.ReferenceEquals(h, instance)))
		{
			throw new InvalidOperationException(ResourceStrings.GetString(-1795088404));
		}
		// For example, with two available instances, releasing one removes it and leaves one;
		// releasing the last available one keeps it pooled.
		if (instances.Where((T h) => h.IsAvailable()).Count() > 1)
		{
			instances.Remove(instance);
		}
	}
}
