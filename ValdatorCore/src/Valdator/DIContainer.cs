using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;

namespace Valdator
{
    /// <summary>
    /// Static holder for one provider and one registrar; by default both are the same
    /// ServiceContainer, created on first access.
    /// </summary>
    public class DIContainer
	{
		private DIContainer()
		{
		}

		//
		// Summary:
		//     Clears registered services
		[Obsolete("Provided for testing purposes only, do not use in produciton code")]
		public static void Reset()
		{
			// The next Instance or ServiceRegistrar access creates a fresh, empty container.
			instance = null;
			serviceRegistrar = null;
		}

		private static void SetInstance(IIxdevikServiceProvider ixdevikServiceProvider)
		{
			instance = ixdevikServiceProvider;
		}

		private class ServiceProviderAdapter : IIxdevikServiceProvider, IServiceProvider
		{
			private readonly IServiceProvider serviceProvider;

			public ServiceProviderAdapter(IServiceProvider serviceProvider)
			{
				this.serviceProvider = serviceProvider;
			}

			public Abstraction Get<Abstraction>()
			{
				// GetRequiredService throws when the type is not registered, while GetService
				// returns null.
				return serviceProvider.GetRequiredService<Abstraction>();
			}

			public object GetService(Type serviceType)
			{
				return serviceProvider.GetService(serviceType);
			}
		}

		private class ServiceCollectionRegistrar : IIxdevikServiceRegistrar
		{
			private readonly IServiceCollection serviceCollection;

			public ServiceCollectionRegistrar(IServiceCollection serviceCollection)
			{
				this.serviceCollection = serviceCollection;
			}

			public void Clear()
			{
				this.serviceCollection.Clear();
			}

			//
			// Summary:
			//     Registers an instance that is returned each time Ia is retrieved.
			// Remarks:
			//     Call this to register a class as an implementation of an interface or as an implementation
			//     of another class.
			public void Register<Ia, I>(I pointer) where I : Ia
			{
				// Every request for Ia returns this same instance.
				serviceCollection.AddSingleton(typeof(Ia), pointer);
			}

			//
			// Summary:
			//     The class is instantiated using delegate the first time it's requested using Instance.Get
			//     and then the same instance is returned subsequently when Instance.Get is called
			// Remarks:
			//     Call this to register a class as an implementation of an interface or as an implementation
			//     of another class.
			public void Register<Ia, I>(Func<IServiceProvider, I> factory) where Ia : class where I : class, Ia
			{
				this.serviceCollection.AddSingleton<Ia, I>(provider => factory(provider));
			}
		}

		private class ServiceContainer : IIxdevikServiceProvider, IServiceProvider, IIxdevikServiceRegistrar
		{
			/// <summary>
			/// Keyed by the type's FullName, so cached instances and factories share keys.
			/// </summary>
			private readonly Dictionary<string, object> serviceCache = new Dictionary<string, object>();
			private readonly Dictionary<string, Func<object>> serviceFactories = new Dictionary<string, Func<object>>();

			public void Clear()
			{
				serviceCache.Clear();
				serviceFactories.Clear();
			}

			//
			// Summary:
			//     Registers an instance to be resolved instead of what the class instantiating would
			//     obtain from Ia using DIContainer
			//
			// Parameters:
			//   pointer:
			//     Instance to return each time the instance is to be retrieved using DIContainer.Instance.Get,
			//     typically you would create the instance with \"this\" keyword
			//
			// Type parameters:
			//   Ia:
			//     Interface type to provide the instance as
			//
			//   I:
			//     Type of the object to register
			public void Register<Ia, I>(I pointer) where I : Ia
			{
				string asString = typeof(Ia).FullName;
				if (serviceCache.ContainsKey(asString))
				{
					// Registering the same concrete type again keeps the first instance.
					if (typeof(I).FullName == Get<Ia>().GetType().FullName)
					{
						return;
					}
				}

				// Registering a different type for an already registered Ia throws.
				if (serviceCache.ContainsKey(asString) && typeof(I).FullName != Get<Ia>().GetType().FullName)
				{
					throw new Exception();
				}

				serviceCache[asString] = pointer;
			}

			//
			// Summary:
			//     The class is instantiated using the factory the first time it's requested using Instance.Get
			//     and then the same instance is returned subsequently when Instance.Get is called
			//
			// Parameters:
			//   factory:
			//     Function that returns an instance of the class, given this container
			public void Register<Ia, I>(Func<IServiceProvider, I> factory) where Ia : class where I : class, Ia
			{
				string asString = typeof(Ia).FullName;
				// Comparing against the existing entry calls Get, which runs the earlier factory
				// and caches its instance.
				if (serviceFactories.ContainsKey(asString) && typeof(I).FullName == Get<Ia>().GetType().FullName)
				{
					return;
				}
				if (serviceFactories.ContainsKey(asString))
				{
					serviceCache.Remove(asString);
				}
				serviceFactories[asString] = () =>
				{
					// The factory receives this container, so it can resolve its own dependencies.
					return factory(this);
				};
			}

			//
			// Summary:
			//     Returns an implementation of a service
			//
			// Parameters:
			//   T:
			//     The interface to search for
			//
			// Returns:
			//     Implementation of the service
			public T Get<T>()
			{
				return (T)this.GetService(typeof(T));
			}

			public object GetService(Type type)
			{
				// A cached instance wins over a factory; a factory runs only on the first request,
				// and its result is reused afterwards.
				if (!serviceCache.ContainsKey(type.FullName))
				{
					if (serviceFactories.ContainsKey(type.FullName))
					{
						serviceCache[type.FullName] = serviceFactories[type.FullName].Invoke();
					}
					else
					{
						// Unregistered types throw with the type name, never return null.
						throw new KeyNotFoundException(type.FullName);
					}
				}

				return serviceCache[type.FullName];
			}
		}

		private static IIxdevikServiceProvider instance = null;
		private static IIxdevikServiceRegistrar serviceRegistrar = null;

		///
		/// <summary>
		/// Returns an instance of dependency injection container
		/// </summary>
		/// <returns></returns>
		public static IIxdevikServiceProvider Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ServiceContainer();

					// This also replaces a registrar set earlier by InitWithServiceCollection.
					serviceRegistrar = (IIxdevikServiceRegistrar)instance;
				}
				return instance;
			}
		}

		/// <summary>
		/// Replaces only the provider; the registrar stays as it was.
		/// </summary>
		public static void InitWithServiceProvider(IServiceProvider serviceProvider)
		{
			SetInstance(new ServiceProviderAdapter(serviceProvider));
		}

		/// <summary>
		/// Replaces only the registrar, so registrations go to the collection while Instance
		/// resolves from whichever provider is current.
		/// </summary>
		public static void InitWithServiceCollection(IServiceCollection serviceCollection)
		{
			SetServiceRegistrar(new ServiceCollectionRegistrar(serviceCollection));
		}

		private static void SetServiceRegistrar(IIxdevikServiceRegistrar _serviceRegistrar)
		{
			serviceRegistrar = _serviceRegistrar;
		}
		//
		// Summary:
		//     Returns the service registrar of the dependency injection container
		//
		// Returns:
		//     The registrar used to register services
		public static IIxdevikServiceRegistrar ServiceRegistrar
		{
			get
			{
				if (instance == null)
				{
					instance = new ServiceContainer();
				}

				// A registrar set by InitWithServiceCollection is kept.
				if (serviceRegistrar == null)
				{
					serviceRegistrar = (IIxdevikServiceRegistrar)instance;
				}
				return serviceRegistrar;
			}
		}
	}
}
