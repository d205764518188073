namespace Valdator.Ixdevik.Platform;

/// <summary>
/// Each call handles one clipboard format, named by a format string.
/// </summary>
public interface IClipboardManager {
    /// <summary>
    /// Only reports whether data is present; use TryGetData to read it with a type check.
    /// </summary>
    bool ContainsData(string format);

    /// <summary>
    /// Only sets the value of a single format. Display the documentation for the supported formats. 
    /// </summary>
    void SetData(string format, object data);
    
    /// <summary>
    /// Only reads a single format-value pair.
    /// <param name="data"><paramref name="data"/> will be null if set or there is no data to return.</param>
    /// </summary>
    /// <returns><see langword="true"/> if the assigned format is of type T. If so, it is stored in <paramref name="data"/>, which could be null. Otherwise false, and <paramref name="data"/> is null.</returns>
    bool TryGetData<T>(string format, out T data) where T : class;

    /// <summary>
    /// Usually it's easier to call this one than the vanilla SetData.
    /// </summary>
    void SetText(string text);

    /// <summary>
    /// Usually it's easier to call this one than the vanilla TryGetData.
    /// </summary>
    /// <returns>The stored string (if it is there) or <see langword="null"/>.</returns>
    string GetText();
}
