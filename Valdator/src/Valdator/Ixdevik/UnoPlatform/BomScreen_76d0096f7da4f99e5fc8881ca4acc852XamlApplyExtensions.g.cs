using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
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
	internal static class BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions
	{
		public delegate void XamlApplyHandler0(global::Microsoft.UI.Xaml.Controls.RowDefinition instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.RowDefinition BomScreen_76d0096f7da4f99e5fc8881ca4acc852_XamlApply(this global::Microsoft.UI.Xaml.Controls.RowDefinition instance, BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler1(global::Microsoft.UI.Xaml.Shapes.Path instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Shapes.Path BomScreen_76d0096f7da4f99e5fc8881ca4acc852_XamlApply(this global::Microsoft.UI.Xaml.Shapes.Path instance, BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler2(global::Microsoft.UI.Xaml.Controls.TextBlock instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.TextBlock BomScreen_76d0096f7da4f99e5fc8881ca4acc852_XamlApply(this global::Microsoft.UI.Xaml.Controls.TextBlock instance, BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler3(global::Microsoft.UI.Xaml.Controls.StackPanel instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.StackPanel BomScreen_76d0096f7da4f99e5fc8881ca4acc852_XamlApply(this global::Microsoft.UI.Xaml.Controls.StackPanel instance, BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler4(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton BomScreen_76d0096f7da4f99e5fc8881ca4acc852_XamlApply(this global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton instance, BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler5(global::Microsoft.UI.Xaml.Controls.Border instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Border BomScreen_76d0096f7da4f99e5fc8881ca4acc852_XamlApply(this global::Microsoft.UI.Xaml.Controls.Border instance, BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler6(global::Microsoft.UI.Xaml.Controls.Button instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Button BomScreen_76d0096f7da4f99e5fc8881ca4acc852_XamlApply(this global::Microsoft.UI.Xaml.Controls.Button instance, BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler7(global::Microsoft.UI.Xaml.Controls.ColumnDefinition instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.ColumnDefinition BomScreen_76d0096f7da4f99e5fc8881ca4acc852_XamlApply(this global::Microsoft.UI.Xaml.Controls.ColumnDefinition instance, BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions.XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler8(global::Microsoft.UI.Xaml.Controls.Grid instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Grid BomScreen_76d0096f7da4f99e5fc8881ca4acc852_XamlApply(this global::Microsoft.UI.Xaml.Controls.Grid instance, BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions.XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler9(global::Microsoft.UI.Xaml.Setter instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Setter BomScreen_76d0096f7da4f99e5fc8881ca4acc852_XamlApply(this global::Microsoft.UI.Xaml.Setter instance, BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions.XamlApplyHandler9 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler10(global::Microsoft.UI.Xaml.Style instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Style BomScreen_76d0096f7da4f99e5fc8881ca4acc852_XamlApply(this global::Microsoft.UI.Xaml.Style instance, BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions.XamlApplyHandler10 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler11(global::Microsoft.UI.Xaml.Controls.ListView instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.ListView BomScreen_76d0096f7da4f99e5fc8881ca4acc852_XamlApply(this global::Microsoft.UI.Xaml.Controls.ListView instance, BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions.XamlApplyHandler11 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler12(global::Microsoft.UI.Xaml.Controls.UserControl instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.UserControl BomScreen_76d0096f7da4f99e5fc8881ca4acc852_XamlApply(this global::Microsoft.UI.Xaml.Controls.UserControl instance, BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions.XamlApplyHandler12 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler13(global::Microsoft.UI.Xaml.Controls.Image instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Image BomScreen_76d0096f7da4f99e5fc8881ca4acc852_XamlApply(this global::Microsoft.UI.Xaml.Controls.Image instance, BomScreen_76d0096f7da4f99e5fc8881ca4acc852XamlApplyExtensions.XamlApplyHandler13 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
