/*
 * Lists how a property value is displayed; PlainText is 0 and so the default.
 */
namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors
{
    internal enum PropertyDisplayControlType
    {
        PlainText = 0,
        ColorSwatch,
        GeleiderKleuren,
        StringCollection
    }
}
