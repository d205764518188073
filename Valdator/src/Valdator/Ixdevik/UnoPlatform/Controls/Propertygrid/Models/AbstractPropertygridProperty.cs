/*
 * Typed layer over the property base: derived classes assign GetFunc and SetAction in their
 * constructors, and PropertyValue routes all reads and edits through them and notifies bindings.
 */
using System;
using System.ComponentModel;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

internal abstract class AbstractPropertygridProperty<T>(
	object objectToEdit,
	PropertyDescriptor property,
	PropertyEditorType editorType)
	: PropertygridPropertyBase(objectToEdit, property, editorType)
{
	public virtual string PropertyValueAsText
		=> PropertyValue?.ToString()
			?? null;

	public T PropertyValue
	{
		get => GetFunc();
		set
		{
			// Equal values end here with no notifications; otherwise the text and raw
			// notifications fire even when SetAction reports failure.
			if (Equals(GetFunc(), value)) return;

			if (SetAction(value).success)
				OnPropertyChanged("PropertyValue");

			OnPropertyChanged("PropertyValueAsText");
			OnPropertyChanged("RawPropertyValue");
		}
	}

	public override void RefreshFromModel()
	{
		base.RefreshFromModel();
		OnPropertyChanged("PropertyValueAsText");
	}

	protected Func<T> GetFunc { get; init; }
	protected Func<T, (bool success, object typedValue)> SetAction { get; init; }
}
