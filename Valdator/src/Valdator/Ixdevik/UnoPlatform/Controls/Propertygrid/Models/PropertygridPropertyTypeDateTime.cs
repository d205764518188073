/*
 * Date row whose model value is read as DateTime, with DateTime.MinValue standing for no date.
 * MinValue shows as empty text and as a null PickerDate, and clearing the picker writes MinValue
 * back. A model value that is not a DateTime also reads as MinValue.
 */
using System;
using System.ComponentModel;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

/// <summary>
/// Provides an implementation of PropertyGridProperty to support
/// properties of type DateTime.
/// </summary>
internal class PropertygridPropertyTypeDateTime : AbstractPropertygridProperty<DateTime>
{
	public override string PropertyValueAsText
	{
		get
		{
			// Formats with the current culture's short date pattern, so the time of day is not
			// shown.
			if (PropertyValue != DateTime.MinValue)
			{
				return PropertyValue.ToShortDateString();
			}
			else
			{
				return string.Empty;
			}
		}
	}

	public DateTimeOffset? PickerDate
	{
		// The DateTimeOffset constructor takes the offset from the value's Kind: Utc gives a zero
		// offset, while Local and Unspecified give the local zone offset.
		get => PropertyValue == DateTime.MinValue ? null : new DateTimeOffset(PropertyValue);
		set
		{
			// A picked date keeps its clock time and drops the offset, so 2020-05-01 00:00 +02:00
			// is stored as 2020-05-01 00:00 with Kind Unspecified; a null pick stores MinValue.
			PropertyValue = value == null ? DateOnly.MinValue.ToDateTime(TimeOnly.MinValue) : value.Value.DateTime;
			OnPropertyChanged(nameof(PickerDate));
		}
	}

	/// <summary>
	/// Ctor
	/// </summary>
	/// <param name="objectToEdit">The object the property to be edited belongs to.</param>
	/// <param name="property">The PropertyDescriptor for the property to edit.</param>
	public PropertygridPropertyTypeDateTime(object objectToEdit, PropertyDescriptor property)
		: base(
			objectToEdit,
			property,
			Editors.PropertyEditorType.DateTimeEditor)
	{
		GetFunc = () => GetDateTimeValue(m_descriptor);
		SetAction = val => SetDateTimeValue(m_descriptor, val);
	}

	public override void RefreshFromModel()
	{
		base.RefreshFromModel();
		OnPropertyChanged(nameof(PickerDate));
	}

	private DateTime GetDateTimeValue(PropertyDescriptor propDesc)
	{
		object objVal = propDesc.GetValue(m_objectToEdit);
		DateTime value;
		if (objVal is DateTime)
		{
			value = (DateTime)objVal;
		}
		else
		{
			// Return won't be shown
			return DateTime.MinValue;
		}

		return value;
	}

	private (bool success, object typedValue) SetDateTimeValue(PropertyDescriptor propDesc, DateTime value)
	{
		try
		{
			propDesc.SetValue(m_objectToEdit, value);
			OnPropertyChanged("RawPropertyValue");
			OnPropertyChanged(nameof(PickerDate));

			return (true, value);
		}
		catch (Exception e)
		{
			OnSetValueFailed(value.ToString(), e);
			return (false, null);
		}
	}
}
