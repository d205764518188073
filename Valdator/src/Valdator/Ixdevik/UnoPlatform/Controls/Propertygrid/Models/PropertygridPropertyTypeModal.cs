using System;
using System.ComponentModel;
using System.Threading.Tasks;

using CommunityToolkit.Mvvm.Input;

using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

/// <summary>
/// Wrapper for properties that use a custom modal / dialog editor.
/// Takes the editor (an IPropertyEditor), opens it
/// when the user invokes OpenEditorCommand (bound to the popout
/// button), and persists a successfully edited result back to the
/// source object.
/// </summary>
internal class PropertygridPropertyTypeModal : PropertygridPropertyBase
{
    private readonly IPropertyEditor _factory;

    public PropertygridPropertyTypeModal(
        object objectToEdit,
        PropertyDescriptor property,
        IPropertyEditor factory)
        : base(
            objectToEdit,
            property,
            PropertyEditorType.ModalEditor)
    {
        _factory = factory ?? throw new ArgumentNullException(nameof(factory));
        OpenEditorCommand = new AsyncRelayCommand(OpenEditorAsync);
    }

    /// <summary>
    /// Display text shown in the cell: the value's ToString(), or an
    /// empty string when there is no value.
    /// </summary>
    public string PropertyValueAsText => RawPropertyValue?.ToString() ?? string.Empty;

    /// <summary>
    /// Command bound to the popout button in the cell control.
    /// </summary>
    public System.Windows.Input.ICommand OpenEditorCommand { get; }

    private async Task OpenEditorAsync()
    {
        try
        {
            // The editor returns whether the edit was accepted; when it was not, the source object
            // is left as it was.
            var (success, newValue) = await _factory.EditAsync(RawPropertyValue, m_descriptor);
            if (success)
            {
                m_descriptor.SetValue(m_objectToEdit, newValue);
                OnPropertyChanged("RawPropertyValue");
                OnPropertyChanged("PropertyValueAsText");
            }
        }
        catch (Exception e)
        {
            // Failures from the editor or from the write are reported with the current, unchanged
            // value's text, not the attempted one.
            OnSetValueFailed(RawPropertyValue?.ToString() ?? string.Empty, e);
        }
    }
}
