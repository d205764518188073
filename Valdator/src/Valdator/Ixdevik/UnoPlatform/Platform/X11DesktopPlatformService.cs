using System.Diagnostics;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Platform
{
    /// <summary>
    /// The window and shell operations on Uno's X11 host.
    /// </summary>
    public sealed class X11DesktopPlatformService : IDesktopPlatformService
    {
        public void ResizeWindow(Window window, int logicalWidth, int logicalHeight)
        {
            window.AppWindow.Resize(new global::Windows.Graphics.SizeInt32(ToPhysical(window, logicalWidth), ToPhysical(window, logicalHeight)));
        }

        public void ApplyMinimumSize(Window window, int logicalWidth, int logicalHeight)
        {
            if (window.AppWindow.Presenter is OverlappedPresenter presenter)
            {
                presenter.PreferredMinimumWidth = ToPhysical(window, logicalWidth);
                presenter.PreferredMinimumHeight = ToPhysical(window, logicalHeight);
            }
        }

        /// <summary>
        /// Sizes the window and puts it in the middle of the work area of its display.
        /// </summary>
        public void CenterWindow(Window window, int logicalWidth, int logicalHeight)
        {
            int width = ToPhysical(window, logicalWidth);
            int height = ToPhysical(window, logicalHeight);
            global::Windows.Graphics.RectInt32 workArea = DisplayArea.GetFromWindowId(window.AppWindow.Id, DisplayAreaFallback.Primary).WorkArea;
            window.AppWindow.MoveAndResize(new global::Windows.Graphics.RectInt32(workArea.X + (workArea.Width - width) / 2, workArea.Y + (workArea.Height - height) / 2, width, height));
        }

        /// <summary>
        /// The desktop's handler for the file type opens it (xdg-open).
        /// </summary>
        public void OpenFile(string path)
        {
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }

        /// <summary>
        /// The X11 host delivers keys and pointer as they are; nothing to install.
        /// </summary>
        public void InstallInputWorkarounds()
        {
        }

        /// <summary>
        /// Uno's X11 host hands out no handle of its window, so the window's content takes the
        /// opacity.
        /// </summary>
        public void SetWindowOpacity(Window window, double opacity)
        {
            if (window.Content is UIElement content)
            {
                content.Opacity = opacity;
            }
        }

        private static int ToPhysical(Window window, int logical)
        {
            double scale = window.Content?.XamlRoot?.RasterizationScale ?? 1d;
            return (int)System.Math.Round(logical * scale);
        }
    }
}
