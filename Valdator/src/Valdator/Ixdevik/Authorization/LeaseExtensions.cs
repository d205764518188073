/*
 * Converts a lease DTO into LicenseContent, copying licence options, expiry, ids, version and the
 * licensee's contact details into Installateur and Adres. The result is null unless the lease, its
 * License and its Licensee are all present. Undo recording is suspended while the model objects
 * are built and resumed in a finally block, even if an exception occurs.
 */
using System;
using Valdator.Ixdevik.Authorization.Online.Dto;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Authorization;

public static class LeaseExtensions
{
    public static LicenseContent ConvertToLicenseContent(this Lease lease)
    {
        // The property pattern also fails for a null lease, so calling this on null returns null.
        if (lease is { License: not null, Licensee: not null })
        {
            // UndoEngine may be null, in which case suspend and resume are both skipped.
            Globals.UndoEngine?.SuspendRecord();
            try
            {
                lease.Licensee ??= new Licensee();
                lease.License ??= new License();
                // A missing Options object is replaced on the lease itself, so the caller's lease
                // is modified.
                lease.License.Options ??= new LicenseOptions();
                
                var licenseContent = new LicenseContent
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
                    ValidFromVersion = lease.License.ValidFromVersion,
                };

                // The licensee name becomes the only named user.
                licenseContent.NamedUsers.Add(lease.Licensee.Name);

                return licenseContent;
            }
            finally
            {
                Globals.UndoEngine?.ResumeRecord();
            }
        }

        return null;
    }
}
