/*
 * Builds a LicenseContent from a Lease. License options, expiry, close reason, company and
 * reference are copied, and the licensee's contact fields are mapped onto an Installateur with an
 * Adres. Undo recording is suspended while the lease is read and written.
 */
using System;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;

internal static class LicenseContentExtensions
{
    public static LicenseContent ToLicenseContent(this Lease lease)
    {
        // Returns null when the lease, its License or its Licensee is missing, before undo
        // recording is touched.
        if (lease == null || lease.License == null || lease.Licensee == null) return null;
        // Suspension is paired with ResumeRecord in the finally block, so recording resumes even
        // if building the content throws.
        Globals.UndoEngine?.SuspendRecord();
        try
        {
            lease.Licensee = lease.Licensee ?? new Licensee();
            lease.License = lease.License ?? new License();
            // Options is the only part that can still be null here. A missing set is replaced with
            // a fresh LicenseOptions and stored back on the lease.
            lease.License.Options = lease.License.Options ?? new LicenseOptions();
            // A null Expires becomes DateTime.MaxValue, so a license without a date never reaches
            // its expiry.
            LicenseContent lc = new LicenseContent
    {
                EducationOnly = lease.License.Options.EducationOnly,
                AllowRemoteSessions = lease.License.Options.AllowRemoteSessions,
                ExpiryDate = lease.License.Expires ?? DateTime.MaxValue,
                CloseReason = lease.License.CloseReason,
                CompanyId = lease.License.CompanyID,
                Installateur = new Installateur
                {
                    Adres = new Adres
                    {
                        Gemeente = lease.Licensee.City,
                        Land = lease.Licensee.Country,
                        Postcode = lease.Licensee.PostalCode,
                        Straat = lease.Licensee.Street
                    },
                    Email = lease.Licensee.Email,
                    Gsm = lease.Licensee.Mobile,
                    Naam = lease.Licensee.Name,
                    Ondernemingsnummer = lease.Licensee.Vat,
                    Telefoon = lease.Licensee.Phone
                },
                Reference = lease.License.Id,
                ValidFromVersion = lease.License.ValidFromVersion
            };
            // The licensee's name becomes the single named user. The same name is also stored as
            // the Installateur's Naam.
            lc.NamedUsers.Add(lease.Licensee.Name);
            return lc;
        }
        finally
        {
            Globals.UndoEngine?.ResumeRecord();
        }
    }
}
