/*
 * Extension methods copy the alpha, red, green and blue channels between the drawing library's
 * colour and the Windows UI colour, in either direction.
 */
using Windows.Foundation;
using Windows.UI;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	public static class ColorConverter
	{
		public static Color ToWindowsColor(this Valdator.Drawing.Color c)
		{
			return Color.FromArgb(c.A, c.R, c.G, c.B);
		}

		public static Valdator.Drawing.Color FromWindowsColor(this global::Windows.UI.Color c)
		{
			// The fifth constructor argument is passed as null.
			return new Valdator.Drawing.Color(c.A, c.R, c.G, c.B, null);
		}
	}
}
