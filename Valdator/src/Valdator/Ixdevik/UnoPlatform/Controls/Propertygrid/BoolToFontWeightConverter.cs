/*
 * Maps a bool to a font weight for bindings by handing Normal and UltraBold to the shared base
 * converter.
 */
using Microsoft.UI.Text;
using Windows.UI.Text;
using Valdator.Ixdevik.UnoPlatform.Util;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid;

internal class BoolToFontWeightConverter : BoolToAnythingConverter<FontWeight>
{
    public BoolToFontWeightConverter() : base(FontWeights.Normal, FontWeights.UltraBold) { }
}
