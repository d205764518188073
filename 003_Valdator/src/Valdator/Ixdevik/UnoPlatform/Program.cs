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
            UnoPlatformHostBuilder.Create()
                .App(() => new App(new X11DesktopPlatformService()))
                .UseX11()
                .Build()
                .Run();
        }
    }
}
