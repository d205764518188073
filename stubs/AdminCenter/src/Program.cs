// Runs the admin-centre stand-in until stopped: dotnet run --project stubs/AdminCenter -- [url [update folder]]
using System.Threading.Tasks;

namespace AdminCenter
{
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            var (app, url) = await AdminCenterServer.StartAsync(args.Length > 0 ? args[0] : "http://127.0.0.1:5178", args.Length > 1 ? args[1] : null);
            System.Console.WriteLine("Admin-centre stand-in listening on " + url);
            await app.WaitForShutdownAsync();
        }
    }
}
