using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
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
	internal static class ConductorColorRowControl_a15d8d4090d0f0a8907f5047ec063cbfXamlApplyExtensions
	{
		public delegate void XamlApplyHandler0(global::Microsoft.UI.Xaml.Controls.ColumnDefinition instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.ColumnDefinition ConductorColorRowControl_a15d8d4090d0f0a8907f5047ec063cbf_XamlApply(this global::Microsoft.UI.Xaml.Controls.ColumnDefinition instance, ConductorColorRowControl_a15d8d4090d0f0a8907f5047ec063cbfXamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler1(global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl ConductorColorRowControl_a15d8d4090d0f0a8907f5047ec063cbf_XamlApply(this global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl instance, ConductorColorRowControl_a15d8d4090d0f0a8907f5047ec063cbfXamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler2(global::Microsoft.UI.Xaml.Controls.Button instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Button ConductorColorRowControl_a15d8d4090d0f0a8907f5047ec063cbf_XamlApply(this global::Microsoft.UI.Xaml.Controls.Button instance, ConductorColorRowControl_a15d8d4090d0f0a8907f5047ec063cbfXamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler3(global::Microsoft.UI.Xaml.Controls.TextBox instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.TextBox ConductorColorRowControl_a15d8d4090d0f0a8907f5047ec063cbf_XamlApply(this global::Microsoft.UI.Xaml.Controls.TextBox instance, ConductorColorRowControl_a15d8d4090d0f0a8907f5047ec063cbfXamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler4(global::Microsoft.UI.Xaml.Controls.Grid instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Grid ConductorColorRowControl_a15d8d4090d0f0a8907f5047ec063cbf_XamlApply(this global::Microsoft.UI.Xaml.Controls.Grid instance, ConductorColorRowControl_a15d8d4090d0f0a8907f5047ec063cbfXamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler5(global::Microsoft.UI.Xaml.Controls.UserControl instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.UserControl ConductorColorRowControl_a15d8d4090d0f0a8907f5047ec063cbf_XamlApply(this global::Microsoft.UI.Xaml.Controls.UserControl instance, ConductorColorRowControl_a15d8d4090d0f0a8907f5047ec063cbfXamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
