using System;

namespace Valdator.Ixdevik.Statistics
{
    /// <summary>
    /// Record of one statistics event. Every property is a plain field wrapper with no validation,
    /// so any field may be null or empty until set.
    /// </summary>
    public class Event
    {
        // events
        public const string PRINTER_EVT_FILE_EXTENSION = ".prnevt";
        /// <summary>
        /// Message codes are short strings meant for the Message property; changing a value breaks
        /// matching against events already stored under the old code.
        /// </summary>
        public const string MSG_SESSION_START = "SS";
        public const string MSG_SESSION_END = "SE";
        public const string MSG_PRINTER_INIT_ERROR = "PIE";
        public const string MSG_PRINTER_MARGIN_ERROR = "PME";
        public const string MSG_UNHANDLED_EXCEPTION = "UE";
        public const string MSG_PERFORMANCE_WARNING = "PWA";
        public const string MSG_EXPORT_INFO = "EXP";
        public const string MSG_IMAGE_FROM_FILE_INFO = "IFF"; // meta-data from the source image file
        public const string MSG_PRINT_INFO = "PRI"; // info about the prints (count)
        public const string MSG_RENDER_ERROR = "RTE";

        /// <summary>
        /// Fixed values for export-related event data; as with the message codes, changing the text
        /// breaks matching against stored events.
        /// </summary>
        public const string DATA_EXPORT_HomeCenter = "HomeCenter";
        public const string DATA_EXPORT_NHC1 = "NHC1";
        public const string DATA_EXPORT_NHC2 = "NHC2";

        /// <summary>
        /// DateTime fields default to DateTime.MinValue until assigned, so an unset expiry date or
        /// timestamp reads as that value, not as null.
        /// </summary>
        private DateTime m_licenseExpiryDate;
        
        private DateTime m_timestamp;
        
        /// <summary>
        /// Each new instance gets a fresh GUID string as its Id, so two events built with the
        /// parameterless constructor never share one unless Id is assigned afterwards.
        /// </summary>
        private string m_id = Guid.NewGuid().ToString();

        private string m_sessionId;

        private string m_message;

        private string m_computerId;

        private string m_fingerprint;

        private string m_licenseReference;

        private string m_osVersion;

        private string m_ixdevikVersion;

        private string m_userName;

        private string m_data;

        private string m_applicationHash;

        private string m_namedUser;

        private string m_language;

        /// <summary>
        /// Extra machine identifiers kept alongside ComputerId and Fingerprint; nothing here
        /// requires them to differ from each other.
        /// </summary>
        private string m_computerId2;

        private string m_computerId3;
        
        /// <summary>
        /// Parameterless constructor keeps the type creatable with no arguments, with all values
        /// then filled in through the property setters.
        /// </summary>
        public Event() { }

        /// <summary>
        /// the event timestamp
        /// </summary>
        public DateTime Timestamp {
            get { return m_timestamp; }
            set { m_timestamp = value; }
        }

        /// <summary>
        /// the license expiry date
        /// </summary>
        public DateTime LicenseExpiryDate
        {
            get { return m_licenseExpiryDate; }
            set { m_licenseExpiryDate = value; }
        }
      
        
        /// <summary>
        /// identifier for the event
        /// </summary>
        public string Id {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// a printer event message
        /// </summary>
        public string Message {
            get { return m_message; }
            set { m_message = value; }
        }

        /// <summary>
        /// printer session id
        /// </summary>
        public string SessionId {
            get { return m_sessionId; }
            set { m_sessionId = value; }
        }

        /// <summary>
        /// license reference number 
        /// </summary>
        public string LicenseReference {
            get { return m_licenseReference; }
            set { m_licenseReference = value; }
        }

        /// <summary>
        /// the os version
        /// </summary>
        public string OsVersion {
            get { return m_osVersion; }
            set { m_osVersion = value; }
        }

        /// <summary>
        /// current ixdevik version
        /// </summary>
        public string IxdevikVersion {
            get { return m_ixdevikVersion; }
            set { m_ixdevikVersion = value; }
        }

        /// <summary>
        /// the unique computer id
        /// </summary>
        public string ComputerId {
            get { return m_computerId; }
            set { m_computerId = value; }
        }

        /// <summary>
        /// computer fingerprint
        /// </summary>
        public string Fingerprint {
            get { return m_fingerprint; }
            set { m_fingerprint = value; }
        }

        /// <summary>
        /// user name
        /// </summary>
        public string UserName {
            get { return m_userName; }
            set { m_userName = value; }
        }

        /// <summary>
        /// application hash
        /// </summary>
        public string ApplicationHash {
            get { return m_applicationHash; }
            set { m_applicationHash = value; }
        }

        /// <summary>
        /// additional data about the event
        /// </summary>
        public string Data {
            get { return m_data; }
            set { m_data = value; }
        }

        /// <summary>
        /// the license registered name
        /// </summary>
        public string NamedUser {
            get { return m_namedUser; }
            set { m_namedUser = value; }
        }

        /// <summary>
        /// the currently selected language
        /// </summary>
        public string Language {
            get { return m_language; }
            set { m_language = value; }
        }

        /// <summary>
        /// another unique computer id
        /// </summary>
        public string ComputerId2 {
            get { return m_computerId2; }
            set { m_computerId2 = value; }
        }

        /// <summary>
        /// another unique computer id
        /// </summary>
        public string ComputerId3 {
            get { return m_computerId3; }
            set { m_computerId3 = value; }
        }
    }
}
