/*
 * Declares desktop window operations that take sizes in logical units, plus opening a file by
 * path, installing input workarounds and setting window opacity.
 */
using Microsoft.UI.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Platform
{
    public interface IDesktopPlatformService
    {
        void ResizeWindow(Window window, int logicalWidth, int logicalHeight);

        void ApplyMinimumSize(Window window, int logicalWidth, int logicalHeight);

        void CenterWindow(Window window, int logicalWidth, int logicalHeight);

        void OpenFile(string path);

        void InstallInputWorkarounds();

        void SetWindowOpacity(Window window, double opacity);
    }
}
