/*
 * Lists the editor kinds for a property; NotSupported is 0, so the default of the type is
 * NotSupported.
 */
namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors
{
    internal enum PropertyEditorType
    {
        NotSupported = 0,
        ReadOnly,
        ValueEditor,
        ListEditor,
        EditableListEditor,
        BoolEditor,
        ColorEditor,
        DateTimeEditor,
        MultilineValueEditor,
        ModalEditor
    }
}
