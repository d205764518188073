using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

/// <summary>
/// Provides an implementation of PropertyGridProperty to support
/// bool, string, int and enum properties.
/// </summary>
internal class PropertygridPropertyTypeList : AbstractPropertygridProperty<PropertyGridDropDownListItem>
{
	public override string PropertyValueAsText
	{
		get
		{
			// Equals with the static form lets null values match null entries.
			var val = m_allowedValues.FirstOrDefault(v => Equals(v.TypeValue, m_descriptor.GetValue(m_objectToEdit)))?.DisplayValue;
			return val;
		}
	}

	public List<PropertyGridDropDownListItem> AllowedValues => m_allowedValues;

	/// <summary>
	/// Ctor
	/// </summary>
	/// <param name="objectToEdit">The object the property to be edited belongs to.</param>
	/// <param name="property">The PropertyDescriptor for the property to edit.</param>
	public PropertygridPropertyTypeList(object objectToEdit, PropertyDescriptor property)
		: base(
			objectToEdit,
			property,
			PropertyEditorType.ListEditor)
	{
		GetFunc = () => GetValue(m_descriptor);
		SetAction = val => SetValue(m_descriptor, val);
	}

	private PropertyGridDropDownListItem GetValue(PropertyDescriptor propDesc)
	{
		var propValue = propDesc.GetValue(m_objectToEdit);
		// A value that is not in the standard list gives null, and the list shows no selection.
		return AllowedValues.FirstOrDefault(v =>
			(v.TypeValue == null && propValue == null) ||
			(v.TypeValue != null && v.TypeValue.Equals(propValue)));
	}

	private (bool success, object typedValue) SetValue(PropertyDescriptor propDesc, PropertyGridDropDownListItem value)
	{
		// A null selection is refused without writing, and no failure event is raised.
		if (value == null)
		{
			return (false, null);
		}

		propDesc.SetValue(m_objectToEdit, value.TypeValue);
		return (true, value.TypeValue);
	}
}
