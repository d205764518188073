/*
 * Defines a user control whose visuals come from its paired XAML markup.
 */
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class SplashScreenContent : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		public SplashScreenContent()
		{
			// Builds the XAML content; named child elements are null before this call.
			InitializeComponent();
		}
	}
}
