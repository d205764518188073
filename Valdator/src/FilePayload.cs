/*
 * JSON body holding one byte array, which may be null, under the key data.
 */
using System.Text.Json.Serialization;

public sealed class FilePayload
{
    [JsonPropertyName("data")]
    public byte[]? Data { get; set; }
}
