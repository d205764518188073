/*
 * Holds licence terms and the licensee's installer details, read from and written to XML with
 * XmlSerializer. FromXml parses with DTDs prohibited and no resolver, fills NamedUsers from
 * FactuurNaam when the list is empty, and logs and returns null on any failure. ToXml logs and
 * returns null the same way. Two getters replace stored values: ExpiryDate for education-only
 * licences that have no expiry, and FloatingUsers for references containing a fixed marker.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Valdator.Ixdevik.Model;
using log4net;

namespace Valdator.Ixdevik.Authorization
{
    public class LicenseContent
    {
        #region Fields

        /// <summary>
        /// Logger named after the declaring type.
        /// </summary>
        private static readonly ILog s_log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private bool m_allowChangeInstallateur;
        private bool m_educationOnly;
        private bool m_allowRemoteSessions;
        private DateTime m_expiryDate;
        private string m_closeReason;
        private string m_factuurNaam;
        private long? m_companyId;
        private int? m_floatingUsers;
        private int? m_computers;
        /// <summary>
        /// Starts as an empty installer, but the setter accepts null.
        /// </summary>
        private Installateur m_installateur = new Installateur();
        /// <summary>
        /// The list is get-only, so XmlSerializer and ConvertToLicenseContent add items to this
        /// same instance instead of replacing it.
        /// </summary>
        private readonly List<string> m_namedUsers = new List<string>();
        private string m_reference;
        private DateTime m_releaseDate;
        private bool m_unlimitedUsers;
        private string m_validFromVersion;
        private string m_partnerId;
        private bool m_drawLooseNodesOnFloorPlan;
        private bool m_largePaperSizes;
        private bool m_noPaymentReminder;

        public bool AllowChangeInstallateur
        {
            get { return m_allowChangeInstallateur; }
            set { m_allowChangeInstallateur = value; }
        }

        public string PartnerId
        {
            get { return m_partnerId; }
            set { m_partnerId = value; }
        }

        public bool DrawLooseNodesOnFloorPlan
        {
            get { return m_drawLooseNodesOnFloorPlan; }
            set { m_drawLooseNodesOnFloorPlan = value; }
        }

        public bool LargePaperSizes
        {
            get { return m_largePaperSizes; }
            set { m_largePaperSizes = value; }
        }

        /// <summary>
        /// Marker searched for in Reference. The paired constant is the user count FloatingUsers
        /// returns for it.
        /// </summary>
        private const string SOLNETORCERTIGOVZW = "SOLNETORCERTIGOVZW";
        private const int SOLNETORCERTIGOVZW_USERS = 30;

        public bool EducationOnly
        {
            get { return m_educationOnly; }
            set { m_educationOnly = value; }
        }

        public bool AllowRemoteSessions
        {
            get { return m_allowRemoteSessions; }
            set { m_allowRemoteSessions = value; }
        }

        public DateTime ExpiryDate
        {
            get
            {
                // Education-only licences stored with no expiry (DateTime.MaxValue) report a fixed
                // finite date instead. Its day value reuses the user-count constant.
                if (m_educationOnly && m_expiryDate >= DateTime.MaxValue)
                    return new DateTime(2012, 9, SOLNETORCERTIGOVZW_USERS);
                else
                    return m_expiryDate;
            }
            set { m_expiryDate = value; }
        }

        public string CloseReason
        {
            get { return m_closeReason; }
            set { m_closeReason = value; }
        }

        public long? CompanyId
        {
            get { return m_companyId; }
            set { m_companyId = value; }
        }

        public string FactuurNaam
        {
            get { return m_factuurNaam; }
            set { m_factuurNaam = value; }
        }

        public int? FloatingUsers
        {
            get 
            {
                // Case-sensitive substring test. For example, a reference containing the marker
                // returns 30 even when 5 was stored.
                if (m_reference != null && m_reference.Contains(SOLNETORCERTIGOVZW))
                    return SOLNETORCERTIGOVZW_USERS;

                return m_floatingUsers; 
            }
            set { m_floatingUsers = value; }
        }

        public int? Computers
        {
            get { return m_computers; }
            set { m_computers = value; }
        }

        public Model.Installateur Installateur
        {
            get { return m_installateur; }
            set { m_installateur = value; }
        }

        [XmlArray]
        public List<string> NamedUsers
        {
            get { return m_namedUsers; }
        }

        public string Reference
        {
            get { return m_reference; }
            set { m_reference = value; }
        }

        public DateTime ReleaseDate
        {
            get { return m_releaseDate; }
            set { m_releaseDate = value; }
        }

        public bool UnlimitedUsers
        {
            get { return m_unlimitedUsers; }
            set { m_unlimitedUsers = value; }
        }

        public string ValidFromVersion
        {
            get { return m_validFromVersion; }
            set { m_validFromVersion = value; }
        }

        public bool NoPaymentReminder
        {
            get { return m_noPaymentReminder; }
            set { m_noPaymentReminder = value; }
        }

        #endregion

        public static LicenseContent FromXml(string xml)
        {
            try
            {
                LicenseContent licenseContent;
                using (var stringReader = new StringReader(xml))
                using (var reader = new XmlTextReader(stringReader))
                {
                    // A DOCTYPE makes the reader throw, and a null resolver loads no external
                    // resources. Either failure ends up as a logged null result.
                    reader.DtdProcessing = DtdProcessing.Prohibit;
                    reader.XmlResolver = null;
                    var xmlSerializer = new XmlSerializer(typeof(LicenseContent));
                    licenseContent = (LicenseContent)xmlSerializer.Deserialize(reader);
                }

                // Documents without named users get FactuurNaam as the single user. If FactuurNaam
                // is absent, a null entry is added.
                if (licenseContent.NamedUsers.Count == 0)
                {
                    licenseContent.NamedUsers.Add(licenseContent.FactuurNaam);
                }
                return licenseContent;
            }
            catch (Exception ex)
            {
                // Any failure, including null input, is logged with the full exception and
                // reported as null.
                s_log.Error("FromXml - Failed to load LicenseContent from xml: " + ex.ToString());
                return null;
            }
        }

        public string ToXml()
        {
            try
            {
                var stringBuilder = new StringBuilder();
                using (var stringWriter = new StringWriter(stringBuilder))
                using (var xmlTextWriter = new XmlTextWriter(stringWriter))
                {
                    var xmlSerializer = new XmlSerializer(typeof(LicenseContent));
                    // Values are read through the getters, so the ExpiryDate and FloatingUsers
                    // substitutions are written instead of the stored field values.
                    xmlSerializer.Serialize(xmlTextWriter, this);
                }
                return stringBuilder.ToString();
            }
            catch (Exception ex)
            {
                s_log.Error("ToXml - Failed to serialize LicenseContent to XML: " + ex.ToString());
                return null;
            }
        }
    }
}
