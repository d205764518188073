using System.ComponentModel;

/// <summary>
/// Offers a fixed list of four values in the property grid.
/// </summary>
internal sealed class FourChoiceListConverter
	: StringConverter
{
	/// <summary>
	/// Constructor
	/// </summary>
	public FourChoiceListConverter() { }

	/// <inheritdoc/>
	public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;

	/// <inheritdoc/>
	public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) => new StandardValuesCollection(new string[] { null, ResourceStringLoader.GetString(12649089), ResourceStringLoader.GetString(12649114), ResourceStringLoader.GetString(12649079), ResourceStringLoader.GetString(12649042) });
}
