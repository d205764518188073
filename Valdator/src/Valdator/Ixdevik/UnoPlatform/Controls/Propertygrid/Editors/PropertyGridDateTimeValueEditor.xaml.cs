/*
 * Sets up a date editor for the property grid. Once the XAML content loads, the outer border's
 * brush and background are bound to properties of the element named Root. The inner calendar date
 * picker's Date is bound two-way to its data context, so a picked date is written back to the
 * bound value.
 */
using System.Runtime.CompilerServices;
using Uno.UI.Xaml;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

using Valdator.Ixdevik;
namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;
public sealed partial class PropertyGridDateTimeValueEditor : UserControl
{ 
	public PropertyGridDateTimeValueEditor()
	{
		InitializeComponent();

		// The XAML content must be a Border whose child is a CalendarDatePicker, or these casts
		// throw. InitializeComponent must run first so that Content exists.
		var border = (Border)Content;
		border.SetBinding(Border.BorderBrushProperty, new Binding
		{
			Path = new PropertyPath(ResourceStrings.GetString(-1795100948)),
			ElementName = "Root"
		});
		border.SetBinding(Border.BackgroundProperty, new Binding
		{
			Path = new PropertyPath(ResourceStrings.GetString(-1795128925)),
			ElementName = "Root"
		});

		var datePicker = (CalendarDatePicker)border.Child;
		datePicker.PlaceholderText = ResourceStrings.GetString(-1795100934);
		datePicker.SetBinding(CalendarDatePicker.DateProperty, new Binding
		{
			Path = new PropertyPath(ResourceStrings.GetString(-1795101183)),
			Mode = BindingMode.TwoWay
		});
	} 
}
