/*
 * Boolean row that edits either a plain bool property or a JaNee property. On read, JaNee.Ja maps
 * to true and any other JaNee value to false; on write, true becomes Ja and false becomes Nee.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

internal class PropertygridPropertyTypeBoolean : AbstractPropertygridProperty<bool>
{
	public override string PropertyValueAsText
	{
		get
		{
			// Text comes from the converter's standard values in the base list; when none matches
			// the current model value the text is null.
			var val = m_allowedValues.FirstOrDefault(v => v.TypeValue.Equals(m_descriptor.GetValue(m_objectToEdit)))?.DisplayValue;
			return val;
		}
	}

	/// <summary>
	/// Ctor
	/// </summary>
	/// <param name="objectToEdit">The object the property to be edited belongs to.</param>
	/// <param name="property">The PropertyDescriptor for the property to edit.</param>
	public PropertygridPropertyTypeBoolean(object objectToEdit, PropertyDescriptor property)
		: base(
			objectToEdit,
			property,
			Editors.PropertyEditorType.BoolEditor)
	{
		GetFunc = () => GetValue(m_descriptor);
		SetAction = val => SetValue(m_descriptor, val);
	}

	private bool GetValue(PropertyDescriptor propDesc)
	{
		if (propDesc.PropertyType == typeof(JaNee))
		{
			return ((JaNee)propDesc.GetValue(m_objectToEdit)).Equals(JaNee.Ja);
		}
		else
		{
			return (bool)propDesc.GetValue(m_objectToEdit);
		}
	}

	/// <summary>
	/// Always reports success; an exception from the descriptor's SetValue is not caught here and
	/// propagates to the PropertyValue setter.
	/// </summary>
	private (bool success, object typedValue) SetValue(PropertyDescriptor propDesc, bool value)
	{
		if (propDesc.PropertyType == typeof(JaNee))
		{
			JaNee result = value == true ? JaNee.Ja : JaNee.Nee;
			propDesc.SetValue(m_objectToEdit, result);
			OnPropertyChanged("RawPropertyValue");
			return (true, result);
		}
		else
		{
			propDesc.SetValue(m_objectToEdit, value);
			OnPropertyChanged("RawPropertyValue");
			return (true, value);
		}
	}
}
