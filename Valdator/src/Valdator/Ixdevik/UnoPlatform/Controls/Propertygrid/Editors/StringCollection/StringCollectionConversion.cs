namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.StringCollection;

/// <summary>
/// Conversion rules between the editor's canonical <c>string[]</c> value and the declared
/// CLR property type.
/// </summary>
internal static class StringCollectionConversion
{
    /// <summary>
    /// Declared types that are treated as string collections.
    /// Excludes <see cref="string"/> to avoid colliding with the plain-text editor.
    /// </summary>
    public static bool IsStringCollection(Type propType) =>
        propType == typeof(string[]) ||
        (propType != typeof(string) && typeof(IEnumerable<string>).IsAssignableFrom(propType));

    /// <summary>
    /// Maps the editor's canonical <c>string[]</c> value to whatever the declared type
    /// expects. <c>List&lt;string&gt;</c> gets a converted copy, a concrete collection that a
    /// <c>string[]</c> can't be assigned to (<c>HashSet&lt;string&gt;</c>, <c>ObservableCollection&lt;string&gt;</c>)
    /// one built from it; all other declared types receive the <c>string[]</c> itself.
    /// </summary>
    public static object? ConvertToDeclaredType(string[]? value, Type declaredType)
    {
        // A null value becomes an empty array, so the result is never null.
        var arr = value ?? [];
        // An exact List<string> gets a list copy; a declared type that the string[] can't be
        // assigned to is built from it through its IEnumerable<string> constructor; any other
        // declared type (string[], IEnumerable<string>, IList<string> ...) receives the string[] unchanged.
        if (declaredType == typeof(List<string>))
            return arr.ToList();
        if (!declaredType.IsInstanceOfType(arr) && declaredType.GetConstructor([typeof(IEnumerable<string>)]) is { } ctor)
            return ctor.Invoke([arr]);
        return arr;
    }
}
