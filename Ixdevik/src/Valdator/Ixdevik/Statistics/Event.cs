/*
 * Carries one telemetry record made of identity fields, a message code naming the event kind and
 * optional Data text. The MSG_ codes tag the kind; for example, Print1 in Collector sends
 * MSG_PRINT_INFO. PRINTER_EVT_FILE_EXTENSION names the retry files that Collector writes and reads
 * back. Every property is a plain get and set over its field, with no validation.
 */
namespace Valdator.Ixdevik.Statistics
{
	public class Event
	{
        /// <summary>
        /// Extension of the retry files. Publish1 finds files only by this suffix.
        /// </summary>
        public const string PRINTER_EVT_FILE_EXTENSION = ".prnevt";

        /// <summary>
        /// Short codes stored in Message. Each kind has a distinct code, so matching on Message
        /// tells the kinds apart.
        /// </summary>
        public const string MSG_SESSION_START = "SS";

        public const string MSG_SESSION_END = "SE";
        
        public const string MSG_PRINTER_INIT_ERROR = "PIE";

        public const string MSG_PRINTER_MARGIN_ERROR = "PME";

        public const string MSG_UNHANDLED_EXCEPTION = "UE";

        public const string MSG_PERFORMANCE_WARNING = "PWA";

        public const string MSG_EXPORT_INFO = "EXP";

        public const string MSG_IMAGE_FROM_FILE_INFO = "IFF";

        public const string MSG_PRINT_INFO = "PRI";

        public const string DATA_EXPORT_HomeCenter = "HomeCenter";

        public const string DATA_EXPORT_NHC1 = "NHC1";

        public const string DATA_EXPORT_NHC2 = "NHC2";

        /// <summary>
        /// Each new Event gets its own GUID id at construction, and the public setter can replace
        /// it.
        /// </summary>
        string id = System.Guid.NewGuid().ToString();

        /// <summary>
        /// Until a caller sets them, the DateTime fields hold DateTime.MinValue and the string
        /// fields hold null; the constructor sets nothing else.
        /// </summary>
        System.DateTime licenseExpiryDate;
        System.DateTime timestamp;
        string sessionId;
        string message;
        string computerId;
        string fingerprint;
        string licenseReference;
        string osVersion;
        string ixdevikVersion;
        string userName;
        string data;
        string applicationHash;
        string namedUser;
        string language;
        string computerId2;
        string computerId3;

        public Event()
        {
        }

        public System.DateTime Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }

        public System.DateTime LicenseExpiryDate
        {
            get { return licenseExpiryDate; }
            set { licenseExpiryDate = value; }
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public string SessionId
        {
            get { return sessionId; }
            set { sessionId = value; }
        }

        public string LicenseReference
        {
            get { return licenseReference; }
            set { licenseReference = value; }
        }

        public string OsVersion
        {
            get { return osVersion; }
            set { osVersion = value; }
        }

        public string IxdevikVersion
        {
            get { return ixdevikVersion; }
            set { ixdevikVersion = value; }
        }

        public string ComputerId
        {
            get { return computerId; }
            set { computerId = value; }
        }

        public string Fingerprint
        {
            get { return fingerprint; }
            set { fingerprint = value; }
        }

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        public string ApplicationHash
        {
            get { return applicationHash; }
            set { applicationHash = value; }
        }

        //Data contains error messages for certain types of events
        public string Data
        {
            get
            {
                return data;
            }

            set
            {
                data = value;
            }
        }

        public string NamedUser
        {
            get { return namedUser; }
            set { namedUser = value; }
        }

        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        public string ComputerId2
        {
            get { return computerId2; }
            set { computerId2 = value; }
        }

        public string ComputerId3
        {
            get { return computerId3; }
            set { computerId3 = value; }
        }
    }
}
