using System.ComponentModel;

/// <summary>
/// Offers another fixed list of three values in the property grid.
/// </summary>
internal sealed class AlternateThreeChoiceListConverter
	: StringConverter
{
	/// <summary>
	/// Constructor
	/// </summary>
	public AlternateThreeChoiceListConverter() { }

	/// <inheritdoc/>
	public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;

	/// <inheritdoc/>
	public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) => new StandardValuesCollection(new string[] { null, ResourceStringLoader.GetString(12664038), ResourceStringLoader.GetString(12664044), ResourceStringLoader.GetString(12650538) });
}
