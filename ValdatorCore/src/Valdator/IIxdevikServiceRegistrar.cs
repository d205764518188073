namespace Valdator;

/// <summary>
/// Principe: parameters worden aan de factories doorgegeven.
/// </summary>
public interface IIxdevikServiceRegistrar {
    /// <summary>
    /// Registers one fixed instance for interface I.
    /// </summary>
    void Register<I, T>(T implementation) where T : I;
    /// <summary>
    /// Registers a factory that is given the provider so it can resolve its own dependencies.
    /// </summary>
    void Register<I, T>(Func<IServiceProvider, T> provider) where I : class where T : class, I;
    void Clear();
}
