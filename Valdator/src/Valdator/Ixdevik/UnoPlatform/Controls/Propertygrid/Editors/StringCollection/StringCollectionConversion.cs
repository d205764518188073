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
    /// expects. <c>List&lt;string&gt;</c> gets a converted copy; all other declared types
    /// receive the <c>string[]</c> itself.
    /// </summary>
    public static object? ConvertToDeclaredType(string[]? value, Type declaredType)
    {
        // A null value becomes an empty array, so the result is never null.
        var arr = value ?? [];
        // Only an exact List<string> gets a list copy; any other declared type, including other
        // IEnumerable<string> types, receives the string[] unchanged.
        if (declaredType == typeof(List<string>))
            return arr.ToList();
        return arr;
    }
}
