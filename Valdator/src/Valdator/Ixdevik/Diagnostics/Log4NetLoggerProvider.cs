/*
 * Forwards Microsoft.Extensions.Logging entries into log4net. CreateLoggerFactory registers this
 * provider with a Warning minimum, and each category gets a Logger that wraps the log4net logger
 * of the same name. Logger.Log formats each entry and hands it to the provider's Write. Write logs
 * each distinct category, level and message combination once per provider instance. For Error or
 * Critical entries from Win32 host categories, it also sends a single diagnostics event to the
 * statistics collector. All loggers share the dedupe set and the sent flag, which use
 * ConcurrentDictionary and Interlocked so concurrent Log calls can update them.
 */
using System.Collections.Concurrent;
using Valdator.Ixdevik.Statistics;
using Microsoft.Extensions.Logging;

namespace Valdator.Ixdevik.Diagnostics;

/// <summary>
/// Forwards Microsoft.Extensions.Logging entries into the application log4net root logger.
/// </summary>
public sealed class Log4NetLoggerProvider : ILoggerProvider
{
    private const string Win32HostCategoryPrefix = "Uno.UI.Runtime.Skia.Win32";
    private static readonly log4net.ILog s_log = log4net.LogManager.GetLogger(typeof(Log4NetLoggerProvider));

    private readonly ConcurrentDictionary<string, byte> m_written = new ConcurrentDictionary<string, byte>();
    /// <summary>
    /// Starts at 0 and becomes 1 once a caller claims the single diagnostics snapshot.
    /// </summary>
    private int m_renderErrorSent;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public Log4NetLoggerProvider()
    {
    }

    /// <summary>
    /// Creates a logger factory that forwards MEL entries into log4net.
    /// </summary>
    /// <returns>Logger factory wired to the application log provider.</returns>
    public ILoggerFactory CreateLoggerFactory()
    {
        return LoggerFactory.Create(builder => builder.SetMinimumLevel(LogLevel.Warning).AddProvider(this));
    }

    /// <inheritdoc />
    public ILogger CreateLogger(string categoryName)
    {
        return new Logger(this, categoryName);
    }

    /// <inheritdoc />
    public void Dispose()
    {
    }

    private static bool IsForwarded(LogLevel logLevel)
    {
        // Trace, Debug, Information and None entries are dropped here even if a factory allows
        // lower levels, because Logger.IsEnabled calls this method.
        return logLevel == LogLevel.Warning || logLevel == LogLevel.Error || logLevel == LogLevel.Critical;
    }

    private void Write(string category, log4net.ILog log, LogLevel logLevel, string message, Exception exception)
    {
        // The exception is not part of the key. A repeated message with a different exception is
        // written only the first time.
        string dedupeKey = $"{category}{ResourceStrings.GetString(-1795012992)}{logLevel}{ResourceStrings.GetString(-1795012992)}{message}";
        if (m_written.TryAdd(dedupeKey, 0))
        {
            switch (logLevel)
            {
                case LogLevel.Warning:
                    log.Warn(message, exception);
                    break;

                case LogLevel.Error:
                    log.Error(message, exception);
                    break;

                // Only Critical reaches this branch, since IsEnabled lets nothing below Warning
                // through.
                default:
                    log.Fatal(message, exception);
                    break;
            }
        }

        // Errors from the Win32 host send one diagnostic snapshot.
        if (logLevel >= LogLevel.Error
            && category.StartsWith(Win32HostCategoryPrefix, StringComparison.Ordinal))
        {
            // This runs even when the entry was a duplicate and was not logged, so a repeated
            // error can still send the snapshot if none has gone out yet.
            SendRenderErrorOnce(category, message, exception);
        }
    }

    private void SendRenderErrorOnce(string category, string message, Exception exception)
    {
        IStatisticsCollector collector = AppState.GetServices()?.GetStatisticsCollector();
        // The method returns before the flag is set, so a later error can still send the snapshot
        // once services and a collector exist.
        if (collector == null)
        {
            return;
        }

        // The flag changes from 0 to 1 atomically, so only the first caller continues. It stays at
        // 1 even if DiagnosticsEvent throws, so there is no retry.
        if (Interlocked.CompareExchange(ref m_renderErrorSent, 1, 0) != 0)
        {
            return;
        }

        try
        {
            string detail = category + ResourceStrings.GetString(-1794985271) + message;
            if (exception != null)
            {
                detail = detail + System.Environment.NewLine + exception;
            }

            collector.DiagnosticsEvent(ResourceStrings.GetString(-1795012952), detail);
        }
        catch (Exception ex)
        {
            // A failure to send is logged instead of being thrown back into the logging call.
            s_log.Error(ResourceStrings.GetString(-1795012930), ex);
        }
    }

    private sealed class Logger : ILogger
    {
        private readonly Log4NetLoggerProvider m_provider;
        private readonly string m_category;
        private readonly log4net.ILog m_log;

        public Logger(Log4NetLoggerProvider provider, string category)
        {
            m_provider = provider;
            m_category = category;
            // The log4net logger is looked up by category name in the repository of this assembly.
            m_log = log4net.LogManager.GetLogger(typeof(Log4NetLoggerProvider).Assembly, category);
        }

        public IDisposable BeginScope<TState>(TState state)
        {
            // Scopes are not supported.
            return null;
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            return IsForwarded(logLevel);
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            if (!IsEnabled(logLevel))
            {
                return;
            }

            // A null formatter result becomes an empty string before it reaches the dedupe key and
            // the log call.
            string message = formatter(state, exception) ?? string.Empty;
            m_provider.Write(m_category, m_log, logLevel, message, exception);
        }
    }
}
