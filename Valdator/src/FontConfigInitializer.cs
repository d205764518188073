/*
 * Sets Uno's default text font family from a resource string at module initialization.
 */
using System.Runtime.CompilerServices;

internal static class FontConfigInitializer
{
    [ModuleInitializer]
    internal static void InitializeFontDefaults()
    {
        Uno.UI.FeatureConfiguration.Font.DefaultTextFontFamily = ResourceStrings.GetString(-1794722837);
    }
}
