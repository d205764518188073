namespace Valdator.Globalization;

/// <summary>
/// Localization key type for the GeleiderKleurenEditor localization context.
/// </summary>
public sealed class GeleiderKleurenEditorKey
{
}
