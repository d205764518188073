/*
 * Process-wide access point for resolving and registering services. It lazily creates an in-memory
 * locator that serves as both resolver and registry, or, after UseServiceProvider and
 * UseServiceCollection, holds adapters over Microsoft.Extensions.DependencyInjection. The two
 * static fields are set independently, so call order matters. GetServiceLocator with no locator
 * replaces any registry set by UseServiceCollection. GetServiceRegistry with no registry casts the
 * current locator, which throws InvalidCastException if that locator came from UseServiceProvider.
 * Reset clears both, so the next call starts a fresh in-memory locator.
 */
using System;
using System.Collections.Generic;

using Microsoft.Extensions.DependencyInjection;

public sealed class ServiceHost
{
    private static IServiceResolver serviceManager;
    private static ContainerBuilder registrator;

    private ServiceHost()
    {
    }

    public static void Reset()
    {
        serviceManager = null;
        registrator = null;
    }
    
    public static IServiceResolver GetServiceLocator()
    {
        if (serviceManager == null)
        {
            serviceManager = new InMemoryServiceLocator();
            registrator = (ContainerBuilder)serviceManager;
        }
        return serviceManager;
    }

    private static void SetInstance(IServiceResolver sm)
    {
        serviceManager = sm;
    }

    public static ContainerBuilder GetServiceRegistry()
    {
        if (serviceManager == null)
        {
            serviceManager = new InMemoryServiceLocator();
        }
        if (registrator == null) { registrator = (ContainerBuilder)serviceManager; }
        return registrator;
    }

    private static void SetReadWriteInstance(ContainerBuilder registrator)
    {
        ServiceHost.registrator = registrator;
    }

    public static void UseServiceProvider(IServiceProvider serviceProvider)
    {
        SetInstance(new ProviderServiceLocator(serviceProvider));
    }
    
    public static void UseServiceCollection(IServiceCollection services)
    {
        SetReadWriteInstance(new ServiceCollectionRegistry(services));
    }

    /// <summary>
    /// Resolution-only adapter; GetRequiredService keeps the container's behaviour of throwing
    /// InvalidOperationException for an unregistered type.
    /// </summary>
    private sealed class ProviderServiceLocator : IServiceResolver, IServiceProvider
    {
        private readonly IServiceProvider _serviceProvider;

        public ProviderServiceLocator(IServiceProvider serviceProvider)
        {
            this._serviceProvider = serviceProvider;
        }

        public T GetRequiredService<T>()
        {
            return _serviceProvider.GetRequiredService<T>();
        }

        public object GetService(Type serviceType)
        {
            return _serviceProvider.GetService(serviceType);
        }
    }

    /// <summary>
    /// Forwards registrations to the wrapped IServiceCollection; they take effect only in a
    /// provider built from that collection.
    /// </summary>
    private sealed class ServiceCollectionRegistry : ContainerBuilder
    {
        private readonly IServiceCollection _services;

        public ServiceCollectionRegistry(IServiceCollection services)
        {
            _services = services;
        }
        public void Clear()
        {
            _services.Clear();
        }

        public void RegisterInstance<I, T>(T instance) where T : I
        {
            _services.AddSingleton(typeof(I), instance);
        }

        public void AddSingleton<I, T>(Func<IServiceProvider, T> instance) where I : class where T : class, I
        {
            _services.AddSingleton<I, T>(sp => instance(sp));
        }

        public void AddTransient<T>() where T : class
        {
            _services.AddTransient<T>();
        }

        public void AddSingleton<T>() where T : class
        {
            _services.AddSingleton<T>();
        }
    }

    /// <summary>
    /// Keys everything by the type's FullName in three maps: created instances, factories that
    /// build them on first request, and the implementation type each factory was registered with
    /// for duplicate checks. Only instance and factory registrations work; the parameterless
    /// AddTransient and AddSingleton throw NotSupportedException.
    /// </summary>
    private sealed class InMemoryServiceLocator : IServiceResolver, IServiceProvider, ContainerBuilder
    {
        private Dictionary<string, object> services = new Dictionary<string, object>();
        private Dictionary<string, Func<object>> factories = new Dictionary<string, Func<object>>();
        private Dictionary<string, Type> implementements = new Dictionary<string, Type>();


        public void Clear()
        {
            services.Clear();
            factories.Clear();
            implementements.Clear();
        }
        /// <summary>
        /// A repeat registration whose existing instance has the same runtime type as T is ignored,
        /// so the first instance is kept; a different type throws InvalidOperationException.
        /// </summary>
        public void RegisterInstance<I, T>(T instance) where T : I
        {
            var interfaceName = typeof(I).FullName;

            if (services.ContainsKey(interfaceName))
            {
                if (services[interfaceName].GetType() == typeof(T))
                {
                    return;
                }

                throw new InvalidOperationException("Cannot register servcie of type " + interfaceName + " because it is already regsiteded with different implementation");
            }

            services[interfaceName] = instance;
        }

        /// <summary>
        /// The factory receives this locator as its IServiceProvider, so it can resolve other
        /// registered services. A repeat registration with the same T is ignored; a different T
        /// throws.
        /// </summary>
        public void AddSingleton<I, T>(Func<IServiceProvider, T> instance) where I : class where T : class, I
        {
            var interfaceName = typeof(I).FullName;

            if (factories.ContainsKey(interfaceName))
            {
                if (implementements[interfaceName] == typeof(T))
                {
                    return;
                }

                throw new InvalidOperationException("Cannot register servcie of type " + interfaceName + " because it is already regsiteded with different implementation");
            }

            factories[interfaceName] = () => instance(this);
            implementements[interfaceName] = typeof(T);
        }

        public void AddTransient<T>() where T : class
        {
            throw new NotSupportedException("ServiceManager is still ours not ASP.Net Core, so no support for transient services or singletons");
        }

        public void AddSingleton<T>() where T : class
        {
            throw new NotSupportedException("ServiceManager is still ours not ASP.Net Core, so no support for transient services or singletons");
        }

        public T GetRequiredService<T>()
        {
            return (T)GetService(typeof(T));
        }

        /// <summary>
        /// A cached instance comes first; otherwise a factory runs once and its result is cached,
        /// so later calls get the same object. An unknown type throws KeyNotFoundException instead
        /// of returning null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            if (!services.ContainsKey(serviceType.FullName))
            {
                if (factories.ContainsKey(serviceType.FullName))
                {
                    services[serviceType.FullName] = factories[serviceType.FullName]();
                }
                else
                {
                    throw new KeyNotFoundException(serviceType.FullName);
                }
            }
            return services[serviceType.FullName];
        }
    }
}
