using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
using Windows.UI.Text;
using System.Runtime.CompilerServices;
using Uno;
using Uno.UI;
using Microsoft.UI.Xaml.Markup;
using Uno.UI.DataBinding;


#nullable disable
#pragma warning disable 105 //Suppress CS0105 - The using directive for '...' appeared previously in this namespace. This happens when there are several XAML pages or UserControls at the root of the project.
#pragma warning disable 114 //Suppress CS0114 - '<Control>.IsEnabled' hides inherited member '<Base-Control>.IsEnabled'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword.
#pragma warning disable 108 //Supress CS0108 - '<Control>.Resources' hides inherited member 'FrameworkElement.Resources'. Use the new keyword if hiding was intended.

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions
	{
		public delegate void XamlApplyHandler0(global::Microsoft.UI.Xaml.Controls.RowDefinition instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.RowDefinition ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Controls.RowDefinition instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler1(global::Microsoft.UI.Xaml.Controls.ColumnDefinition instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.ColumnDefinition ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Controls.ColumnDefinition instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler2(global::Microsoft.UI.Xaml.Setter instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Setter ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Setter instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler3(global::Microsoft.UI.Xaml.Style instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Style ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Style instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler4(global::Microsoft.UI.Xaml.Controls.TextBlock instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.TextBlock ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Controls.TextBlock instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler5(global::Microsoft.UI.Xaml.Controls.ListViewItem instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.ListViewItem ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Controls.ListViewItem instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler6(global::Microsoft.UI.Xaml.Controls.ListView instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.ListView ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Controls.ListView instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler7(global::Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler8(global::Microsoft.UI.Xaml.Shapes.Rectangle instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Shapes.Rectangle ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Shapes.Rectangle instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler9(global::Microsoft.UI.Xaml.Controls.StackPanel instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.StackPanel ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Controls.StackPanel instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler9 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler10(global::Microsoft.UI.Xaml.Controls.Button instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Button ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Controls.Button instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler10 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler11(global::Microsoft.UI.Xaml.Controls.CheckBox instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.CheckBox ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Controls.CheckBox instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler11 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler12(global::Microsoft.UI.Xaml.Controls.TextBox instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.TextBox ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Controls.TextBox instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler12 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler13(global::Microsoft.UI.Xaml.Controls.Grid instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Grid ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Controls.Grid instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler13 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler14(global::Microsoft.UI.Xaml.Controls.ScrollViewer instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.ScrollViewer ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Controls.ScrollViewer instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler14 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler15(global::Microsoft.UI.Xaml.Controls.Page instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Page ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Microsoft.UI.Xaml.Controls.Page instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler15 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler16(global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl instance, ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler16 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
