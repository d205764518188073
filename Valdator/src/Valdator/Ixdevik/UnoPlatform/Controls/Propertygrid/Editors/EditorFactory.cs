/*
 * Picks the control for a property grid row from the property's editor type and returns a new
 * instance on each call. Read-only properties are passed on to DisplayControlFactory, which
 * chooses by the property's display type instead.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;

static class EditorFactory
{
	public static FrameworkElement GetEditor(PropertygridPropertyBase prop)
	{
		// An editor type with no case gets a TextBlock with a fixed message rather than an
		// exception, so the row still receives an element.
		return prop.EditorType switch
		{
			PropertyEditorType.ValueEditor => new PropertyGridValueEditor(),
			PropertyEditorType.BoolEditor => new PropertyGridBoolValueEditor(),
			PropertyEditorType.ListEditor => new PropertyGridDropDownListValueEditor(),
			PropertyEditorType.EditableListEditor => new PropertyGridEditableDropDownListValueEditor(),
			PropertyEditorType.ColorEditor => new PropertyGridColorValueEditor(),
			PropertyEditorType.DateTimeEditor => new PropertyGridDateTimeValueEditor(),
			PropertyEditorType.MultilineValueEditor => new PropertyGridMultilineValueEditor(),
			PropertyEditorType.ModalEditor => new PropertyGridModalValueEditor(),
			PropertyEditorType.ReadOnly => DisplayControlFactory.GetDisplayControl(prop.DisplayType),
			_ => new TextBlock() { Text = "no editor for this type" },
		};
	}
}
