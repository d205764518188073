/*
 * Colour row over a Drawing.Color or Drawing.Color? property. The model value is exposed as a
 * nullable colour, as #RRGGBB text, and as a WinUI Color for a picker. Writes through any of these
 * paths land in SetColorValue, which stores the value and reports failures through SetValueFailed.
 */
using System;
using System.ComponentModel;
using Windows.UI;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

using Drawing = Valdator.Drawing;

internal class PropertygridPropertyTypeColor : AbstractPropertygridProperty<Drawing.Color?>
{
	public PropertygridPropertyTypeColor(object objectToEdit, PropertyDescriptor property)
		: base(
			objectToEdit,
			property,
			Editors.PropertyEditorType.ColorEditor)
	{
		GetFunc = () => GetColorValue(m_descriptor);
		SetAction = val => SetColorValue(m_descriptor, val);
	}

	public bool IsNullable => m_descriptor.PropertyType == typeof(Drawing.Color?);

	public override string PropertyValueAsText
	{
		get
		{
			var val = PropertyValue;
			if (!val.HasValue)
			{
				return string.Empty;
			}

			// Alpha is left out: R=255, G=128, B=0 gives "#FF8000".
			return $"#{val.Value.R:X2}{val.Value.G:X2}{val.Value.B:X2}";
		}
	}

	public Color WinUIColor
	{
		get
		{
			Drawing.Color c = Drawing.Color.ValueOrBlack(PropertyValue);
			return Color.FromArgb(c.A, c.R, c.G, c.B);
		}
		set
		{
			// Each WinUI byte channel, alpha included, is widened to int for
			// Drawing.Color.FromArgb.
			PropertyValue = Drawing.Color.FromArgb((int)value.A, (int)value.R, (int)value.G, (int)value.B);
			OnPropertyChanged(nameof(WinUIColor));
		}
	}

	public override void RefreshFromModel()
	{
		base.RefreshFromModel();
		OnPropertyChanged(nameof(WinUIColor));
	}

	private Drawing.Color? GetColorValue(PropertyDescriptor propDesc)
	{
		var val = propDesc.GetValue(m_objectToEdit);
		// Any value that is not a Drawing.Color, null included, reads as null.
		if (val is Drawing.Color)
		{
			Drawing.Color color = (Drawing.Color)val;
			return color;
		}

		return null;
	}

	private (bool success, object typedValue) SetColorValue(PropertyDescriptor propDesc, Drawing.Color? value)
	{
		// Clearing a non-nullable colour is refused before the descriptor is touched, so the model
		// keeps its old value.
		if (!value.HasValue && !IsNullable)
		{
			return (false, null);
		}

		try
		{
			if (IsNullable)
			{
				propDesc.SetValue(m_objectToEdit, value);
			}
			else
			{
				propDesc.SetValue(m_objectToEdit, value.Value);
			}

			OnPropertyChanged("RawPropertyValue");
			OnPropertyChanged("WinUIColor");
			OnPropertyChanged("PropertyValueAsText");

			return (true, value);
		}
		catch (Exception e)
		{
			OnSetValueFailed(value?.ToString() ?? string.Empty, e);

			return (false, null);
		}
	}
}
