/*
 * Holds seven optional strings that System.Text.Json reads and writes under the names given in the
 * attributes. The class has no logic of its own, so any field missing from the JSON stays null.
 */
using System.Text.Json.Serialization;
using System.Xml.Serialization;


public sealed class StatusInfo
{
    private string shop;
    private string account;
    private string licenses;
    private string manual;
    private string controlOrganismInfo;
    private string disclaimer;
    private string privacyConsents;

    public StatusInfo()
    {
    }

    /// <summary>
    /// The JSON name for each property here is the property name in lower camel case, with one
    /// exception.
    /// </summary>
    [JsonPropertyName("shop")]
    public string Shop { get => shop; set => shop = value; }

    [JsonPropertyName("account")]
    public string Account { get => account; set => account = value; }

    [JsonPropertyName("licenses")]
    public string Licenses { get => licenses; set => licenses = value; }

    [JsonPropertyName("manual")]
    public string Manual { get => manual; set => manual = value; }

    /// <summary>
    /// The JSON key "controleOrganismenInfo" does not match the property name, so renaming either
    /// one breaks the mapping.
    /// </summary>
    [JsonPropertyName("controleOrganismenInfo")]
    public string ControlOrganismInfo { get => controlOrganismInfo; set => controlOrganismInfo = value; }

    [JsonPropertyName("disclaimer")]
    public string Disclaimer { get => disclaimer; set => disclaimer = value; }

    [JsonPropertyName("privacyConsents")]
    public string PrivacyConsents { get => privacyConsents; set => privacyConsents = value; }
}
