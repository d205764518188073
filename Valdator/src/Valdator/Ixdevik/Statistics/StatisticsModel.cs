/*
 * Declares three statistics interfaces: a factory that builds a collector from licence, device,
 * user and language details, the collector's start, stop, cancel and error-reporting calls, and a
 * source of a component id and hash.
 */
using System;

namespace Valdator.Ixdevik.Statistics {
    public interface IStatDataFactory {
        string GetCompId();
        string Hash { get; }
    }

    public interface IStatisticsCollector {
        void Start();
        void Stop();
        void Cancel();
        void Error(Exception ex);
        /// <summary>
        /// The data argument defaults to an empty string, so callers may pass only the code.
        /// </summary>
        void DiagnosticsEvent(string code, string data = "");
        void PrinterInitError(string error);
        void PrinterMarginError(string error);
        void PerformanceWarning();
    }

    public interface IStatisticsCollectorFactory {
        IStatisticsCollector Create(string fingerprint, string licenseReference, DateTime licenseExpiryDate, string printerTasksPath, string namedUser, string language, string computerId2, string computerId3, string appHash);
    }
}
