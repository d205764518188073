/*
 * A contact record for JSON (de)serialisation with System.Text.Json. Each property maps to a
 * lowercase JSON name through JsonPropertyName, so the class's JSON shape is fixed by those
 * attributes rather than by the property names. Every field is a nullable string, so a property
 * absent from the JSON stays null.
 */
using System.Text.Json.Serialization;

public sealed class ContactInfo
{
    private string? _name;
    private string? _vatNumber;
    private string? _street;
    private string? _postalCode;
    private string? _city;
    private string? _country;
    private string? _email;
    private string? _phone;
    private string? _mobile;
    private string? _website;

    [JsonPropertyName("name")]
    public string? Name
    {
        get => _name;
        set => _name = value;
    }

    /// <summary>
    /// Serialised as "vat", not as the property name.
    /// </summary>
    [JsonPropertyName("vat")]
    public string? VatNumber
    {
        get => _vatNumber;
        set => _vatNumber = value;
    }

    [JsonPropertyName("street")]
    public string? Street
    {
        get => _street;
        set => _street = value;
    }

    [JsonPropertyName("postalCode")]
    public string? PostalCode
    {
        get => _postalCode;
        set => _postalCode = value;
    }

    [JsonPropertyName("city")]
    public string? City
    {
        get => _city;
        set => _city = value;
    }

    [JsonPropertyName("country")]
    public string? Country
    {
        get => _country;
        set => _country = value;
    }

    [JsonPropertyName("email")]
    public string? Email
    {
        get => _email;
        set => _email = value;
    }

    [JsonPropertyName("phone")]
    public string? Phone
    {
        get => _phone;
        set => _phone = value;
    }

    [JsonPropertyName("mobile")]
    public string? Mobile
    {
        get => _mobile;
        set => _mobile = value;
    }

    [JsonPropertyName("website")]
    public string? Website
    {
        get => _website;
        set => _website = value;
    }
}
