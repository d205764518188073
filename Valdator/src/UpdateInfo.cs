/*
 * JSON model of an update notice; Required is nullable, so a missing field stays null instead of
 * becoming false.
 */
using System.Text.Json.Serialization;

public sealed class UpdateInfo
{
    [JsonPropertyName("version")]
    public string Version { get; set; }

    [JsonPropertyName("releaseNotesLink")]
    public string ReleaseNotesLink { get; set; }

    [JsonPropertyName("downloadLink")]
    public string DownloadLink { get; set; }

    [JsonPropertyName("customMessage")]
    public string CustomMessage { get; set; }

    [JsonPropertyName("required")]
    public bool? Required { get; set; }
}
