using System;
using System.ComponentModel;

using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

/// <summary>
/// Provides an implementation of PropertyGridProperty to support properties
/// that are not supported by the PropertyGrid control.
/// </summary>
internal class PropertygridPropertyNotSupported : AbstractPropertygridProperty<object>
{
	/// <summary>
	/// Ctor
	/// </summary>
	/// <param name="objectToEdit">The object the property to be edited belongs to.</param>
	/// <param name="property">The PropertyDescriptor for the property to be edited.</param>
	public PropertygridPropertyNotSupported(
		object objectToEdit,
		PropertyDescriptor property)
		: base(
			objectToEdit,
			property,
			PropertyEditorType.NotSupported)
	{
		// Reading works normally, so the cell can still show the current value.
		GetFunc = () => GetValue(m_descriptor);
		// Any attempt to write throws NotSupportedException instead of returning failure, because
		// the setter does not catch it.
		SetAction = val => SetValue(m_descriptor, val);
	}

	private object GetValue(PropertyDescriptor propDesc)
	{
		return propDesc.GetValue(m_objectToEdit);
	}

	private (bool success, object typedValue) SetValue(PropertyDescriptor propDesc, object value)
	{
		throw new NotSupportedException();
	}
}
