/*
 * Non-generic core of a grid row, wrapping one PropertyDescriptor and the object it reads from and
 * writes to. Name, read-only state and raw value come straight from the descriptor. The
 * DefaultValueAttribute value is recorded for IsDefault, and a drop-down list is built once from
 * the descriptor's type converter for derived editors. Derived classes report edits through
 * OnPropertyChanged and failed writes through OnSetValueFailed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

internal class PropertygridPropertyBase : INotifyPropertyChanged
{
	private readonly object _defaultValue;
	protected object m_objectToEdit;
	protected PropertyDescriptor m_descriptor;
	protected List<PropertyGridDropDownListItem> m_allowedValues;
	protected const string PropertyValueAsTextName = "PropertyValueAsText";

	public PropertygridPropertyBase(object objectToEdit, PropertyDescriptor property, PropertyEditorType editorType)
	{
		m_objectToEdit = objectToEdit;
		m_descriptor = property;
		EditorType = editorType;

		_defaultValue = null;

		// A missing attribute, or one whose Value is null, leaves the default at null.
		var attrib = (DefaultValueAttribute)m_descriptor.Attributes[typeof(DefaultValueAttribute)];
		if (attrib?.Value != null)
		{
			_defaultValue = attrib.Value;
		}

		m_allowedValues = GetAllowedValues(m_descriptor);
	}

	public event PropertyChangedEventHandler PropertyChanged;
	public event SetValueFailedEventHandler SetValueFailed;

	public string Name => m_descriptor.Name;

	public string DisplayName => m_descriptor.DisplayName;

	public object ObjectToEdit => m_objectToEdit;

	/// <summary>
	/// Reads the model on each access; with no default recorded this is true only while the current
	/// value is null.
	/// </summary>
	public bool IsDefault => Equals(m_descriptor.GetValue(m_objectToEdit), _defaultValue);

	public bool IsReadOnly => m_descriptor.IsReadOnly;

	public PropertyEditorType EditorType { get; private set; }

	public object RawPropertyValue => m_descriptor.GetValue(m_objectToEdit);

	public PropertyDisplayControlType DisplayType { get; internal set; }

	public virtual void RefreshFromModel()
	{
		// For derived types that implement GetFunc/SetAction: notify that
		// the underlying data may have changed externally.
		OnPropertyChanged("RawPropertyValue");
		OnPropertyChanged("PropertyValue");
		OnPropertyChanged("PropertyValueAsText");
	}

	protected void OnPropertyChanged(string propertyName)
	{
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}

	protected void OnSetValueFailed(string value, Exception exceptionThrown)
	{
		SetValueFailed?.Invoke(this, new SetValueFailedEventArgs(value, m_descriptor, exceptionThrown));
	}

	/// <summary>
	/// Returns an empty list when the descriptor has no converter or the converter offers no
	/// standard values; otherwise one item per standard value, pairing the value with the
	/// converter's string form of it.
	/// </summary>
	private List<PropertyGridDropDownListItem> GetAllowedValues(PropertyDescriptor propDesc)
	{
		List<PropertyGridDropDownListItem> lstTmp = new List<PropertyGridDropDownListItem>();

		TypeConverter converter = propDesc.Converter;
		if (converter != null)
		{
			if (converter.GetStandardValuesSupported())
			{
				foreach (object value in converter.GetStandardValues())
				{
					// The result of ConvertTo is cast to string, so the converter must produce a
					// string here.
					string strDisplay = (string)converter.ConvertTo(value, typeof(string));

					var item = new PropertyGridDropDownListItem
					{
						TypeValue = value,
						DisplayValue = strDisplay
					};

					lstTmp.Add(item);
				}
			}
		}

		return lstTmp;
	}
}
