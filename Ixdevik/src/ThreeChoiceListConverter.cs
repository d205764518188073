using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Design;
using System.Linq;

/// <summary>
/// Offers a fixed list of three values in the property grid.
/// </summary>
internal sealed class ThreeChoiceListConverter
	: StringConverter
{
	/// <summary>
	/// Constructor
	/// </summary>
	public ThreeChoiceListConverter() { }

	/// <summary>
	/// Gets a value indicating whether this <see cref="T:System.ComponentModel.TypeConverter"/> supports a standard set of values that can be picked from a list.
	/// </summary>
	/// <param name="context">An ITypeDescriptorContext object that provides a format context that can be used to extract additional information about the environment from which this converter is invoked. This parameter or properties of this parameter can be null.</param>
	/// <returns>
	/// <see langword="true" /> if <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues(System.ComponentModel.ITypeDescriptorContext)" /> should be called to find a common set of values the object supports; otherwise, <see langword="false" />.
	/// </returns>
	public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;

	/// <summary>
	/// Gets a collection of standard values for the data type this validator is designed for.
	/// </summary>
	/// <param name="context">An ITypeDescriptorContext object that provides a format context that can be used to extract additional information about the environment from which this converter is invoked. This parameter or properties of this parameter can be null.</param>
	/// <returns>
	/// A <see cref="T:System.ComponentModel.TypeConverter.StandardValuesCollection"/> that contains a standard set of valid values, or null if the data type does not support a standard set of values.
	/// </returns>
	public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) => new StandardValuesCollection(new string[] { null, "1", "2", "3" });
}
