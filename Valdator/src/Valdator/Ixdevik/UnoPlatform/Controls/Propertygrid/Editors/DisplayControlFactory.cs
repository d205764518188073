/*
 * Builds the read-only control that shows a property's value, chosen by its display type;
 * EditorFactory calls it for read-only properties.
 */
using Microsoft.UI.Xaml;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.GeleiderKleuren;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.StringCollection;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;

static class DisplayControlFactory
{
	public static FrameworkElement GetDisplayControl(PropertyDisplayControlType displayType)
	{
		// Any display type without its own case falls back to the plain read-only control.
		return displayType switch
		{
			PropertyDisplayControlType.ColorSwatch => new PropertyGridColorSwatch(),
			PropertyDisplayControlType.GeleiderKleuren => new GeleiderKleurenDisplayControl(),
			PropertyDisplayControlType.StringCollection => new StringCollectionDisplayControl(),
			_ => new PropertyGridReadOnly()
		};
	}
}
