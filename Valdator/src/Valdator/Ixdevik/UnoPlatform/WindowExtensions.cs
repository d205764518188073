/*
 * Adds a SetWindowIcon extension method to Window, hidden from editor completion lists.
 */
using System.ComponentModel;
using Windows.Graphics;
using Window = Microsoft.UI.Xaml.Window;
namespace Valdator.Ixdevik.UnoPlatform
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static class WindowExtensions
	{
		public static void SetWindowIcon(this Window window)
		{
			
		}
	}
}
