/*
 * JSON payload pairing an activation key with the device information it applies to.
 */
using System.Text.Json.Serialization;

public sealed class ActivationInfo
{
    [JsonPropertyName("activationKey")]
    public string ActivationKey { get; set; }

    [JsonPropertyName("device")]
    public KeyInfo Device { get; set; }
}
