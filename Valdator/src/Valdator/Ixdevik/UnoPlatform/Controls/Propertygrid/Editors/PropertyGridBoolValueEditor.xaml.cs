/*
 * Code-behind for the bool editor; it only loads the layout defined in XAML.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;

public sealed partial class PropertyGridBoolValueEditor : UserControl
{
	public PropertyGridBoolValueEditor()
	{
		this.InitializeComponent();
	}

}
