// Stand-in for Uno.Extensions.Navigation (not served here): UseNavigation/AddNavigation on the host, and
// NavigateAsync<TShell>, which builds the host, shows the shell in the window (its splash while the start runs),
// runs the start and then shows the default nested route.
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Hosting;
using Microsoft.UI.Xaml;
using Uno.Extensions.Hosting;
using Uno.Toolkit;
using Uno.Toolkit.UI;

namespace Uno.Extensions.Navigation
{
    public static class NavigationExtensions
    {
        public static IHostBuilder UseNavigation(this IHostBuilder hostBuilder, Action<IViewRegistry, IRouteRegistry> viewRouteBuilder = null)
        {
            return hostBuilder.ConfigureServices((_, services) =>
            {
                var views = new ViewRegistry(services);
                var routes = new RouteRegistry();
                viewRouteBuilder?.Invoke(views, routes);
                services.AddSingleton<IViewRegistry>(views);
                services.AddSingleton<IRouteRegistry>(routes);
                services.AddNavigation();
            });
        }

        public static IServiceCollection AddNavigation(this IServiceCollection services)
        {
            services.TryAddSingleton<INavigator, Navigator>();
            services.TryAddSingleton<IViewRegistry>(_ => new ViewRegistry(new ServiceCollection()));
            services.TryAddSingleton<IRouteRegistry, RouteRegistry>();
            return services;
        }

        public static async Task<IHost> NavigateAsync<TShell>(this IApplicationBuilder appBuilder,
            Func<IServiceProvider, INavigator, Task> initialNavigate = null)
            where TShell : UIElement, new()
        {
            var window = appBuilder.Window;
            var shell = new TShell();
            var startup = new StartupWork();
            if (shell is IContentControlProvider provider && provider.ContentControl is LoadingView splash)
            {
                splash.Source = startup;
            }

            window.Content = shell;
            window.Activate();

            var host = appBuilder.Build();
            try
            {
                await host.StartAsync();
                var navigator = (Navigator)host.Services.GetRequiredService<INavigator>();
                navigator.Window = window;
                navigator.Shell = shell;
                navigator.BindShell();

                if (initialNavigate != null)
                {
                    await initialNavigate(host.Services, navigator);
                }

                if (navigator.DefaultNestedRoute is { } route)
                {
                    await navigator.NavigateRouteAsync(shell, route.Path);
                }
            }
            finally
            {
                startup.Complete();
            }

            return host;
        }

        /// <summary>The start's work, which the splash waits for.</summary>
        private sealed class StartupWork : ILoadable
        {
            public bool IsExecuting { get; private set; } = true;

            public event EventHandler IsExecutingChanged;

            public void Complete()
            {
                IsExecuting = false;
                IsExecutingChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
