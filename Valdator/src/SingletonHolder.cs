/// <summary>
/// Holds the one instance of T that the start publishes, such as the text store that
/// AppBootstrap.CreateLocalized creates. Get returns null until Set has run.
/// </summary>
public static class SingletonHolder<T> where T : class
{
    private static T instance;

    public static T Get() => instance;

    public static void Set(T value) => instance = value;
}
