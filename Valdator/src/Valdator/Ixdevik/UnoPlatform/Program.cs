using Uno.UI.Hosting;
using Valdator.Ixdevik.UnoPlatform.Platform;

namespace Valdator.Ixdevik.UnoPlatform
{
    /// <summary>
    /// Starts the program on Uno's X11 host.
    /// </summary>
    public static class Program
    {
        [System.STAThread]
        public static void Main()
        {
            // Full repaints: with Uno's damaged-region repaint, changes made by keys and buttons showed only when the pointer moved.
            System.Environment.SetEnvironmentVariable("UNO_FORCE_FULL_REPAINT", System.Environment.GetEnvironmentVariable("UNO_FORCE_FULL_REPAINT") ?? "1");
            UnoPlatformHostBuilder.Create()
                .App(() => new App(new X11DesktopPlatformService()))
                .UseX11()
                .Build()
                .Run();
        }
    }
}
