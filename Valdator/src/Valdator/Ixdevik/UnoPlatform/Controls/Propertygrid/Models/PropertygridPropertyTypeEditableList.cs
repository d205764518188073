/*
 * Text row that lets the user type any string or pick a suggestion. Suggestions come from the
 * converter's standard values, and DisplayText holds the edit box text separately from the model.
 * SetValue turns typed text into the property's type through the converter before writing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

internal class PropertygridPropertyTypeEditableList : AbstractPropertygridProperty<string>
{
	private readonly List<string> m_suggestions;
	private string m_displayText;

	public IReadOnlyList<string> AllowedValues => m_suggestions;

	public override string PropertyValueAsText => PropertyValue;

	public string DisplayText
	{
		get => m_displayText;
		set
		{
			if (m_displayText != value)
			{
				m_displayText = value;
				OnPropertyChanged(nameof(DisplayText));
			}
		}
	}

	public PropertygridPropertyTypeEditableList(object objectToEdit, PropertyDescriptor property)
		: base(
			objectToEdit,
			property,
			Editors.PropertyEditorType.EditableListEditor)
	{
		m_suggestions = new List<string>();
		// Standard values are converted with ToString, and a null entry becomes an empty
		// suggestion; with no converter or no values the list stays empty.
		var standardValues = property.Converter?.GetStandardValues(null);
		if (standardValues is not null)
		{
			foreach (var value in standardValues)
				m_suggestions.Add(value?.ToString() ?? string.Empty);
		}

		GetFunc = () => GetValue(m_descriptor);
		SetAction = val => SetValue(m_descriptor, val);

		// Read once here; after that, within this class only RefreshFromModel copies the model
		// back into DisplayText.
		m_displayText = GetValue(property);
	}

	public override void RefreshFromModel()
	{
		base.RefreshFromModel();
		DisplayText = GetFunc();
	}

	private string GetValue(PropertyDescriptor propDesc)
		=> propDesc.GetValue(m_objectToEdit)?.ToString() ?? string.Empty;

	private (bool success, object typedValue) SetValue(PropertyDescriptor propDesc, string value)
	{
		object typedValue = value;
		var converter = m_descriptor?.Converter;
		// Without a converter that accepts strings, the raw text is written as is, so "42" stays a
		// string.
		if (converter is not null && converter.CanConvertFrom(typeof(string)))
		{
			try
			{
				typedValue = converter.ConvertFrom(value);
			}
			catch (Exception e)
			{
				OnSetValueFailed(value, e);
				return (true, value);
			}
		}

		try
		{
			propDesc.SetValue(m_objectToEdit, typedValue);
		}
		catch (Exception e)
		{
			OnSetValueFailed(value, e);
			return (false, null);
		}

		OnPropertyChanged("PropertyValue");
		return (true, typedValue);
	}
}
