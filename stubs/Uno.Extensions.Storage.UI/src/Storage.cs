// Stand-in for Uno.Extensions.Storage.WinUI: UseStorage registers the data-folder service (the
// application's local data folder). The library's resource registration that the hosting library
// calls at start (GlobalStaticResources) is the one Uno's XAML generator makes for the project.
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Hosting;
using Uno.Extensions.Storage;

namespace Uno.Extensions
{
    public static class HostBuilderExtensions
    {
        public static IHostBuilder UseStorage(this IHostBuilder hostBuilder, Action<HostBuilderContext, IServiceCollection> configure = null)
        {
            return hostBuilder.ConfigureServices((context, services) =>
            {
                services.TryAddSingleton<IDataFolderProvider, DataFolderProvider>();
                configure?.Invoke(context, services);
            });
        }

        private sealed class DataFolderProvider : IDataFolderProvider
        {
            public string AppDataPath => Windows.Storage.ApplicationData.Current.LocalFolder.Path;
        }
    }
}
