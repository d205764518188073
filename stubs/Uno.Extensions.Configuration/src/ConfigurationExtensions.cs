// Stand-in for Uno.Extensions.Configuration: UseConfiguration with a builder whose EmbeddedSource
// reads the appsettings.json embedded in the application's assembly and whose Section binds the
// options section named after the settings type.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Uno.Extensions.Configuration
{
    public interface IConfigBuilder
    {
        IConfigBuilder EmbeddedSource<TApplication>() where TApplication : class;
        IConfigBuilder Section<TSettings>() where TSettings : class;
    }

    public static class HostBuilderConfigurationExtensions
    {
        public static IHostBuilder UseConfiguration(this IHostBuilder hostBuilder, Func<IConfigBuilder, IConfigBuilder> configure = null)
        {
            configure?.Invoke(new ConfigBuilder(hostBuilder));
            return hostBuilder;
        }

        private sealed class ConfigBuilder : IConfigBuilder
        {
            private readonly IHostBuilder hostBuilder;

            public ConfigBuilder(IHostBuilder hostBuilder)
            {
                this.hostBuilder = hostBuilder;
            }

            public IConfigBuilder EmbeddedSource<TApplication>() where TApplication : class
            {
                hostBuilder.ConfigureAppConfiguration((context, configuration) =>
                {
                    Stream settings = typeof(TApplication).Assembly.GetManifestResourceStream("appsettings.json");
                    if (settings != null)
                    {
                        configuration.AddJsonStream(settings);
                    }
                });
                return this;
            }

            public IConfigBuilder Section<TSettings>() where TSettings : class
            {
                hostBuilder.ConfigureServices((context, services) => services.Configure<TSettings>(context.Configuration.GetSection(typeof(TSettings).Name)));
                return this;
            }
        }
    }
}

namespace Uno.Extensions.Logging
{
    using Microsoft.Extensions.Logging;

    public static class HostBuilderLoggingExtensions
    {
        public static IHostBuilder UseLogging(this IHostBuilder hostBuilder, Action<HostBuilderContext, ILoggingBuilder> configure = null)
        {
            return hostBuilder.ConfigureLogging((context, logging) => configure?.Invoke(context, logging));
        }

        /// <summary>
        /// The least level logged from Uno's own namespaces.
        /// </summary>
        public static ILoggingBuilder CoreLogLevel(this ILoggingBuilder builder, LogLevel level)
        {
            return builder.AddFilter("Uno", level).AddFilter("Windows", level).AddFilter("Microsoft.UI", level);
        }
    }
}
