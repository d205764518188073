/*
 * Data object for System.Text.Json: each property is bound to a fixed JSON key through
 * JsonPropertyName and stores its value without any checks or conversion.
 */
using System;
using System.Text.Json.Serialization;

public sealed class LicenseInfo2
{
	private string _id;
	private string _product;
	private string _validFromVersion;
	/// <summary>
	/// Nullable, so an absent or null expires value stays null instead of becoming
	/// DateTime.MinValue.
	/// </summary>
	private DateTime? _expires;
	private string _closeReason;
	private long _companyId;
	private SessionOptions _options;
	public LicenseInfo2 ()
	{
	}
	[JsonPropertyName("id")]
	public string Id
	{
		get { return _id; }
		set { _id = value; }
	}
	[JsonPropertyName("product")]
	public string Product
	{
		get { return _product; }
		set { _product = value; }
	}
	[JsonPropertyName("validFromVersion")]
	public string ValidFromVersion
	{
		get { return _validFromVersion; }
		set { _validFromVersion = value; }
	}
	[JsonPropertyName("expires")]
	public DateTime? Expires
	{
		get { return _expires; }
		set { _expires = value; }
	}
	[JsonPropertyName("closeReason")]
	public string CloseReason
	{
		get { return _closeReason; }
		set { _closeReason = value; }
	}
	/// <summary>
	/// The key is written companyID with a capital ID; System.Text.Json matches names
	/// case-sensitively by default, so other spellings are not bound to this property.
	/// </summary>
	[JsonPropertyName("companyID")]
	public long CompanyId
	{
		get { return _companyId; }
		set { _companyId = value; }
	}
	[JsonPropertyName("options")]
	public SessionOptions Options
	{
		get { return _options; }
		set { _options = value; }
	}
}
