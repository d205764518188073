/*
 * Two boolean settings, serialized under the camel-case JSON names set here.
 */
using System.Text.Json.Serialization;

public sealed class SessionOptions
{
	[JsonPropertyName("educationOnly")]
	public bool EducationOnly { get; set; }

	[JsonPropertyName("allowRemoteSessions")]
	public bool AllowRemoteSessions { get; set; }
}
