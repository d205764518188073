/*
 * Shows an element when the value is true; false or non-bool input collapses it.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	internal class BooleanToVisibilityConverter : BoolToAnythingConverter<Visibility>
	{
		public BooleanToVisibilityConverter() : base(Visibility.Visible, Visibility.Collapsed)
		{
		}
	}
}
