using System;
using System.ComponentModel;

using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

/// <summary>
/// Provides an implementation of PropertyGridProperty to support properties
/// that are read-only and could not otherwise be shown in a PropertyGrid.
/// </summary>
internal class PropertygridPropertyReadOnly : AbstractPropertygridProperty<object>
{
    /// <summary>
    /// Ctor
    /// </summary>
    /// <param name="objectToEdit">The object the property to be edited belongs to.</param>
    /// <param name="property">The PropertyDescriptor for the property to be edited.</param>
    public PropertygridPropertyReadOnly(
        object objectToEdit,
        PropertyDescriptor property)
        : base(
            objectToEdit,
            property,
            PropertyEditorType.ReadOnly)
    {
        // The value is read straight from the descriptor on every access; it is not cached.
        GetFunc = () => GetValue(m_descriptor);
        // This wires the setter to SetValue, which always throws, so PropertyValue must not be
        // assigned on this type; only the display reads are expected.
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
