using Valdator.Drawing;
using Valdator.Globalization;

namespace Valdator.Globalization;

/// <summary>
/// Localization key type for the FigureImageEditor localization context.
/// </summary>
public sealed class FiguurImageEditorKey
{
}
