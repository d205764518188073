/*
 * Code-behind for a XAML user control; its constructor only builds the markup.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;

public sealed partial class PropertyGridDropDownListValueEditor : UserControl
{
	public PropertyGridDropDownListValueEditor()
	{
		// Generated from the paired XAML; without it the control shows nothing.
		InitializeComponent();
	}
}
