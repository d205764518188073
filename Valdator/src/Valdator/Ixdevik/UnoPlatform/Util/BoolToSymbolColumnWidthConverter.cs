/*
 * Gives a 120-pixel grid column for true and a zero-width column otherwise.
 */
using Microsoft.UI.Xaml;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	internal sealed class BoolToSymbolColumnWidthConverter : BoolToAnythingConverter<GridLength>
	{
		public BoolToSymbolColumnWidthConverter() : base(new GridLength(120d), new GridLength(0d))
		{
		}
	}
}
