/*
 * Six contact kinds numbered 0 to 5. Each GlobalDescription key joins the enum name, an underscore
 * and the member name.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum BeveiligingscontactType
{
    /// <summary>
    /// Magneetcontact is zero, so an unset BeveiligingscontactType field reads as this member.
    /// </summary>
    [GlobalDescription("BeveiligingscontactType_Magneetcontact")]
    Magneetcontact = 0,
    [GlobalDescription("BeveiligingscontactType_MechanischContact")]
    MechanischContact = 1,
    [GlobalDescription("BeveiligingscontactType_Schootcontact")]
    Schootcontact = 2,
    [GlobalDescription("BeveiligingscontactType_Trilcontact")]
    Trilcontact = 3,
    [GlobalDescription("BeveiligingscontactType_Drukmat")]
    Drukmat = 4,
    [GlobalDescription("BeveiligingscontactType_Afneemcontact")]
    Afneemcontact = 5
}
