/*
 * Licence data that round-trips through XmlSerializer. It holds flags, limits, dates, customer
 * details and a list of named users. FromXml builds an instance from text and ToXml turns one back
 * into text. Both log any failure and return null instead of throwing. Two getters, ExpiryDate and
 * FloatingUsers, can report a value other than the stored one. Because XmlSerializer reads through
 * public getters, ToXml writes those derived values, so a round trip can change the stored data.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using log4net;

using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik
{
    public sealed class LicenseContent
    {
        #region Logging
        private static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        #endregion

        bool allowChangeInstallateur = false;
        public bool AllowChangeInstallateur
        {
            get { return allowChangeInstallateur; }
            set { allowChangeInstallateur = value; }
        }

        bool educationOnly = false;
        public bool EducationOnly
        {
            get { return educationOnly; }
            set { educationOnly = value; }
        }

        bool allowRemoteSessions = false;
        public bool AllowRemoteSessions
        {
            get { return allowRemoteSessions; }
            set { allowRemoteSessions = value; }
        }

        DateTime expiryDate;
        public DateTime ExpiryDate
        {
            get {
                // Only the exact value DateTime.MaxValue passes this test. For example, an
                // education-only licence stored with MaxValue reads back as the fixed date below.
                // A non-education licence, or any other date, is returned unchanged.
                if (educationOnly && expiryDate >= DateTime.MaxValue)
                    return new DateTime(2012, 9, 30);

                return expiryDate; 
            }
            set { expiryDate = value; }
        }

        string closeReason;
        public string CloseReason
        {
            get { return closeReason; }
            set { closeReason = value; }
        }

        long? companyId = null;
        public long? CompanyId
        {
            get { return companyId; }
            set { companyId = value; }
        }

        string factuurNaam;
        public string FactuurNaam
        {
            get { return factuurNaam; }
            set { factuurNaam = value; }
        }

        int? floatingUsers = null;
        public int? FloatingUsers
        {
            get
            {
                // The match is case-sensitive and ordinal. A Reference of "ABC [KETEN]" always
                // yields 30, whatever was stored, and ToXml then writes 30. A null Reference falls
                // through to the stored value.
                if (reference != null && reference.Contains("[KETEN]"))
                    return 30;

                return floatingUsers;
            }
            set { floatingUsers = value; }
        }

        int? computers = null;
        public int? Computers
        {
            get { return computers; }
            set { computers = value; }
        }

        Installateur installateur = new Installateur();
        public Installateur Installateur
        {
            get { return installateur; }
            set { installateur = value; }
        }

        /// <summary>
        /// Get-only, like NodeInfos. The deserializer adds entries to this same list, and FromXml
        /// relies on that to detect an empty list afterwards.
        /// </summary>
        private readonly System.Collections.Generic.List<string> namedUsers = new System.Collections.Generic.List<string>();

        [XmlArray]
        public System.Collections.Generic.List<string> NamedUsers
        {
            get { return namedUsers; }
        }

        string reference;
        public string Reference
        {
            get { return reference; }
            set { reference = value; }
        }

        /// <summary>
        /// MinValue marks a release date that was never set. XmlSerializer writes it like any other
        /// date.
        /// </summary>
        DateTime releaseDate = DateTime.MinValue;
        public DateTime ReleaseDate
        {
            get { return releaseDate; }
            set { releaseDate = value; }
        }

        bool unlimitedUsers = false;
        public bool UnlimitedUsers
        {
            get { return unlimitedUsers; }
            set { unlimitedUsers = value; }
        }

        string validFromVersion;
        public string ValidFromVersion
        {
            get { return validFromVersion; }
            set { validFromVersion = value; }
        }

        string partnerId;
        public string PartnerId
        {
            get { return partnerId; }
            set { partnerId = value; }
        }

        bool drawLooseNodesOnFloorPlan = false;
        public bool DrawLooseNodesOnFloorPlan
        {
            get { return drawLooseNodesOnFloorPlan; }
            set { drawLooseNodesOnFloorPlan = value; }
        }

        bool largePaperSizes = false;
        public bool LargePaperSizes
        {
            get { return largePaperSizes; }
            set { largePaperSizes = value; }
        }

        bool noPaymentReminder = false;
        public bool NoPaymentReminder
        {
            get { return noPaymentReminder; }
            set { noPaymentReminder = value; }
        }

        #region Static

        /// <summary>
        /// Deserialiseert xml naar een <see cref="LicenseContent"/>
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static LicenseContent FromXml(string xml)
        {
            try
            {
                using (StringReader sR = new StringReader(xml))
                using (XmlTextReader xmlR = new XmlTextReader(sR))
                {
                    // A DOCTYPE in the input makes the reader throw. The catch below then logs the
                    // error and returns null.
                    xmlR.DtdProcessing = DtdProcessing.Prohibit;
                    XmlSerializer xS = new XmlSerializer(typeof(LicenseContent));
                    var result =  (LicenseContent)xS.Deserialize(xmlR); ;

                    // A licence with no named users gets the invoice name as its single user. If
                    // FactuurNaam was absent, that entry is null.
                    if (result.NamedUsers.Count == 0) 
                        result.NamedUsers.Add(result.FactuurNaam);

                    return result;
                }
            }
            catch (Exception ex)
            {
                // Any parse or type error ends here. Callers must treat a null result as an
                // unreadable licence.
                logger.Error($"Fout bij het deserialiseren van een licentie ({Environment.NewLine}{ex.ToString()}");
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Serialiseert deze <see cref="LicenseContent" /> naar xml.
        /// </summary>
        /// <returns></returns>
        public string ToXml()
        {
            try
            {
                System.Text.StringBuilder sB = new StringBuilder();
                using (StringWriter sW = new StringWriter(sB))
                using (XmlTextWriter xml = new XmlTextWriter(sW))
                {
                    XmlSerializer sX = new XmlSerializer(typeof(LicenseContent));
                    // Serialization goes through the public getters, so the derived ExpiryDate and
                    // FloatingUsers values are what gets written.
                    sX.Serialize(xml, this);
                }

                return sB.ToString();
            }
            catch (Exception ex)
            {
                logger.Error($"Fout bij het serialiseren van een licentie ({Environment.NewLine}{ex.ToString()}");
                // As with FromXml, a failure yields null rather than an exception, so callers must
                // check the result.
                return null;
            }

        }

    }
}
