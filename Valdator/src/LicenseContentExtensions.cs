/*
 * Builds a LicenseContent from a LicenseInfo and returns null when the info, its License or its
 * Licensee is null. Undo recording is suspended while the objects are built and resumed in the
 * finally block, even if construction throws. The licensee's contact details fill a new
 * Installateur, and the license fields carry across as they are.
 */
using System;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;

internal static class LicenseContentExtensions
{
    public static LicenseContent? CreateLicenseContent(this LicenseInfo info)
    {
        if (info == null || info.License == null || info.Licensee == null)
        {
            return null;
        }
        // Stops recording here so creating the Installateur, Adres and options objects adds
        // nothing to the undo history.
        UndoEngineProvider.GetUndoEngine()?.SuspendRecord();
        try
        {
            info.Licensee = info.Licensee ?? new ContactInfo();
            info.License = info.License ?? new LicenseInfo2();
            // Missing options are replaced by a new SessionOptions, so both flags below then take
            // that object's default values.
            info.License.Options = info.License.Options ?? new SessionOptions();
            var content = new LicenseContent
            {
                EducationOnly = info.License.Options.EducationOnly,
                AllowRemoteSessions = info.License.Options.AllowRemoteSessions
            };
            // A license with no expiry is treated as never expiring.
            content.ExpiryDate = info.License.Expires ?? DateTime.MaxValue;
            content.CloseReason = info.License.CloseReason;
            content.CompanyId = info.License.CompanyId;
            content.Installateur = new Installateur
            {
                Adres = new Adres
                {
                    Gemeente = info.Licensee.City,
                    Land = info.Licensee.Country,
                    Postcode = info.Licensee.PostalCode,
                    Straat = info.Licensee.Street
                },
                Email = info.Licensee.Email,
                Gsm = info.Licensee.Mobile,
                Naam = info.Licensee.Name,
                Ondernemingsnummer = info.Licensee.VatNumber,
                Telefoon = info.Licensee.Phone
            };
            content.Reference = info.License.Id;
            content.ValidFromVersion = info.License.ValidFromVersion;
            // The licensee's name becomes the only named user.
            content.NamedUsers.Add(info.Licensee.Name);
            return content;
        }
        finally
        {
            UndoEngineProvider.GetUndoEngine()?.ResumeRecord();
        }
    }
}
