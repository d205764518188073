namespace Valdator.Globalization;

public interface IResourceStore {
    /// <summary>
    /// Raised when Language changes, so listeners can reload their text.
    /// </summary>
    event EventHandler? LanguageChanged;

    string Language { get; set; }

    /// <summary>
    /// Obtains the string based on the <paramref name="key"/> in the <see cref="Language"/>.
    /// </summary>
    /// <exception cref="ArgumentException"></exception>
    string Get(string key);
    /// <summary>
    /// The Safe variants exist alongside Get, which documents throwing ArgumentException.
    /// </summary>
    string GetSafe(string key);
    string GetSafe(string key, string language);
    /// <summary>
    /// The args are applied as format arguments to the string found by key.
    /// </summary>
    string GetSafeFormat(string key, params object[] args);
}
