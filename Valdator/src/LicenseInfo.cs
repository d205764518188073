/*
 * Holds license data mapped to JSON under lower-camel-case names: an expiry, an optional warning
 * start, and licensee, license and device records.
 */
using System;
using System.Text.Json.Serialization;

public sealed class LicenseInfo
{
    public LicenseInfo()
    {
    }

    [JsonPropertyName("expires")]
    public DateTime Expires { get; set; }

    /// <summary>
    /// Null when the JSON carries no startWarning value.
    /// </summary>
    [JsonPropertyName("startWarning")]
    public DateTime? StartWarning { get; set; }

    [JsonPropertyName("licensee")]
    public ContactInfo Licensee { get; set; }

    [JsonPropertyName("license")]
    public LicenseInfo2 License { get; set; }

    [JsonPropertyName("device")]
    public KeyInfo Device { get; set; }
}
