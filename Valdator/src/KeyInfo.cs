/*
 * Holds a key fingerprint and a friendly name, serialized under camel-case JSON property names.
 */
using System.Text.Json.Serialization;

public sealed class KeyInfo
{
    public KeyInfo()
    {
    }

    [JsonPropertyName("fingerprint")]
    public string Fingerprint { get; set; }

    [JsonPropertyName("friendlyName")]
    public string FriendlyName { get; set; }
}
