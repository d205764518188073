/*
 * JSON shape of a lease record: lease, leaseSignature and ticket, as plain strings with no checks.
 */
using System.Text.Json.Serialization;

public sealed class LeaseRecord
{
	[JsonPropertyName("lease")]
	public string Lease { get; set; }
	[JsonPropertyName("leaseSignature")]
	public string LeaseSignature { get; set; }
	[JsonPropertyName("ticket")]
	public string Ticket { get; set; }
}
