/// <summary>
/// Holds one string that is serialized under the JSON name "data"; it is null until set.
/// </summary>
public sealed class JsonPayload
{
	#region FIELDS...

	private string _data;

	#endregion FIELDS...

	#region CONSTRUCTORS

	public JsonPayload() { }

	#endregion CONSTRUCTORS

	#region PROPERTIES...

	[System.Text.Json.Serialization.JsonPropertyName("data")]
	public string Data
	{ get => this._data; set => this._data = value; }

	#endregion PROPERTIES...
}
