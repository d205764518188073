/*
 * Turns the session values a Collector holds into Event objects for the queue and for the print
 * info request. Each named method passes its own message code and either a caller's text or null
 * as Data. Create then adds the timestamp and the machine, user, OS and version fields. Collector
 * calls the named methods from its public event methods, while Print1 calls Create directly with
 * MSG_PRINT_INFO. No method keeps state between calls, so they can run from any thread.
 */
using Valdator.Ixdevik;
namespace Valdator.Ixdevik.Statistics
{
    /// <summary>
    /// Thin wrappers that fix the message code and data for each event type. All of them go through
    /// Create.
    /// </summary>
    public class EventFactory
    {
        /// <summary>
        /// Session start and end differ only in the message code. Data is null for both.
        /// </summary>
        public static Event Create_SessionStart(string fingerprint, string sessionId, string licenseReference, System.DateTime licenseExpiryDate, string namedUser, string language, string computerId2, string computerId3, string appHash)
        {
            return Create(fingerprint, sessionId, Event.MSG_SESSION_START, licenseReference, licenseExpiryDate, null, namedUser, language, computerId2, computerId3, appHash);
        }

        public static Event Create_SessionEnd(string fingerprint, string sessionId, string licenseReference, System.DateTime licenseExpiryDate, string namedUser, string language, string computerId2, string computerId3, string appHash)
        {
            return Create(fingerprint, sessionId, Event.MSG_SESSION_END, licenseReference, licenseExpiryDate, null, namedUser, language, computerId2, computerId3, appHash);
        }

        public static Event Create_PrinterInitError(string fingerprint, string sessionId, string licenseReference, System.DateTime licenseExpiryDate, string error, string namedUser, string language, string computerId2, string computerId3, string appHash)
        {
            // The error text goes into Data unchanged; null or empty text is passed through
            // without any check.
            return Create(fingerprint, sessionId, Event.MSG_PRINTER_INIT_ERROR, licenseReference, licenseExpiryDate, error, namedUser, language, computerId2, computerId3, appHash);
        }

        public static Event Create_PrinterMarginError(string fingerprint, string sessionId, string licenseReference, System.DateTime licenseExpiryDate, string error, string namedUser, string language, string computerId2, string computerId3, string appHash)
        {
            // Built the same way as the init error; only the message code differs, PME instead of
            // PIE.
            return Create(fingerprint, sessionId, Event.MSG_PRINTER_MARGIN_ERROR, licenseReference, licenseExpiryDate, error, namedUser, language, computerId2, computerId3, appHash);
        }

        public static Event Create_UnhandledException(string fingerprint, string sessionId, string licenseReference, System.DateTime licenseExpiryDate, string exceptionText, string namedUser, string language, string computerId2, string computerId3, string appHash)
        {
            // From Collector.Error, exceptionText is the full exception text, stack trace
            // included, or an empty string when the exception was null.
            return Create(fingerprint, sessionId, Event.MSG_UNHANDLED_EXCEPTION, licenseReference, licenseExpiryDate, exceptionText, namedUser, language, computerId2, computerId3, appHash);
        }

        public static Event Create_PerformanceWarning(string fingerprint, string sessionId, string licenseReference, System.DateTime licenseExpiryDate, string namedUser, string language, string computerId2, string computerId3, string appHash)
        {
            // Data is null here. Collector queues this from its constructor when the reflection
            // scan finds its target types.
            return Create(fingerprint, sessionId, Event.MSG_PERFORMANCE_WARNING, licenseReference, licenseExpiryDate, null, namedUser, language, computerId2, computerId3, appHash);
        }

        /// <summary>
        /// The argument order differs from the other wrappers: code and data follow computerId3,
        /// while the others put their text right after licenseExpiryDate. Callers that pass
        /// arguments by position must keep this order.
        /// </summary>
        public static Event Create_DiagnosticsEvent(string fingerprint, string sessionId, string licenseReference, System.DateTime licenseExpiryDate, string namedUser, string language, string computerId2, string computerId3, string code, string data, string appHash)
        {
            // The caller's code is used as the message, and data defaults to an empty string in
            // Collector.
            return Create(fingerprint, sessionId, code, licenseReference, licenseExpiryDate,  data, namedUser, language, computerId2, computerId3, appHash);
        }

        /// <summary>
        /// Fills in machine, user, OS and assembly version at call time. Timestamp is local time,
        /// so events from different time zones are not directly comparable.
        /// </summary>
        public static Event Create(string fingerprint, string sessionId, string message, string licenseReference, System.DateTime licenseExpiryDate, string data, string namedUser, string language, string computerId2, string computerId3, string appHash)
        {
            // Environment values are read when the event is built, not when it is posted. An event
            // that fails to post keeps what Prepare wrote at that time in its retry file.
            Event evt = new Event
                {
                    SessionId = sessionId,
                    Message = message,
                    LicenseReference = licenseReference,
                    LicenseExpiryDate = licenseExpiryDate,
                    Data = data,
                    Timestamp = System.DateTime.Now,
                    OsVersion = System.Environment.OSVersion.ToString(),
                    IxdevikVersion = VersionComparer.GetEntryVersion(),
                    ComputerId = System.Environment.MachineName,
                    UserName = System.Environment.UserName,
                    Fingerprint = fingerprint,
                    ApplicationHash = appHash,
                    NamedUser = namedUser,
                    Language = language,
                    ComputerId2 = computerId2,
                    ComputerId3 = computerId3
                };

            // Each call returns a new Event with its own random Id, so two events built from the
            // same arguments still differ by Id and Timestamp.
            return evt;
        }
    }
}
