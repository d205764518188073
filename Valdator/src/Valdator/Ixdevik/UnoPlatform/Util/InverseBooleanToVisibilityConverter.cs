/*
 * Collapses an element when the value is true and shows it for false or any non-bool input.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	internal class InverseBooleanToVisibilityConverter : BoolToAnythingConverter<Visibility>
	{
		public InverseBooleanToVisibilityConverter() : base(Visibility.Collapsed, Visibility.Visible)
		{
		}
	}
}
