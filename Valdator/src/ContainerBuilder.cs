using System;

/// <summary>
/// The registry side of ServiceHost. What is registered here is resolved through IServiceResolver;
/// a factory runs once, on the first resolve.
/// </summary>
public interface ContainerBuilder
{
    void RegisterInstance<I, T>(T instance) where T : I;
    void AddSingleton<I, T>(Func<IServiceProvider, T> factory) where I : class where T : class, I;
    void AddSingleton<T>() where T : class;
    void AddTransient<T>() where T : class;
    void Clear();
}
