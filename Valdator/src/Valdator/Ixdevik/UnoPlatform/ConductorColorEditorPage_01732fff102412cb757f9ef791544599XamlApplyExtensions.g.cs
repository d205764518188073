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
	internal static class ConductorColorEditorPage_01732fff102412cb757f9ef791544599XamlApplyExtensions
	{
		public delegate void XamlApplyHandler0(global::Microsoft.UI.Xaml.Controls.RowDefinition instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.RowDefinition ConductorColorEditorPage_01732fff102412cb757f9ef791544599_XamlApply(this global::Microsoft.UI.Xaml.Controls.RowDefinition instance, ConductorColorEditorPage_01732fff102412cb757f9ef791544599XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler1(global::Microsoft.UI.Xaml.Controls.StackLayout instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.StackLayout ConductorColorEditorPage_01732fff102412cb757f9ef791544599_XamlApply(this global::Microsoft.UI.Xaml.Controls.StackLayout instance, ConductorColorEditorPage_01732fff102412cb757f9ef791544599XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler2(global::Microsoft.UI.Xaml.Controls.ItemsRepeater instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.ItemsRepeater ConductorColorEditorPage_01732fff102412cb757f9ef791544599_XamlApply(this global::Microsoft.UI.Xaml.Controls.ItemsRepeater instance, ConductorColorEditorPage_01732fff102412cb757f9ef791544599XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler3(global::Microsoft.UI.Xaml.Controls.ScrollViewer instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.ScrollViewer ConductorColorEditorPage_01732fff102412cb757f9ef791544599_XamlApply(this global::Microsoft.UI.Xaml.Controls.ScrollViewer instance, ConductorColorEditorPage_01732fff102412cb757f9ef791544599XamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler4(global::Microsoft.UI.Xaml.Controls.Button instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Button ConductorColorEditorPage_01732fff102412cb757f9ef791544599_XamlApply(this global::Microsoft.UI.Xaml.Controls.Button instance, ConductorColorEditorPage_01732fff102412cb757f9ef791544599XamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler5(global::Microsoft.UI.Xaml.Controls.StackPanel instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.StackPanel ConductorColorEditorPage_01732fff102412cb757f9ef791544599_XamlApply(this global::Microsoft.UI.Xaml.Controls.StackPanel instance, ConductorColorEditorPage_01732fff102412cb757f9ef791544599XamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler6(global::Microsoft.UI.Xaml.Controls.Grid instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Grid ConductorColorEditorPage_01732fff102412cb757f9ef791544599_XamlApply(this global::Microsoft.UI.Xaml.Controls.Grid instance, ConductorColorEditorPage_01732fff102412cb757f9ef791544599XamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler7(global::Microsoft.UI.Xaml.Controls.Page instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Page ConductorColorEditorPage_01732fff102412cb757f9ef791544599_XamlApply(this global::Microsoft.UI.Xaml.Controls.Page instance, ConductorColorEditorPage_01732fff102412cb757f9ef791544599XamlApplyExtensions.XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}
		public delegate void XamlApplyHandler8(global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorRowControl instance);
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorRowControl ConductorColorEditorPage_01732fff102412cb757f9ef791544599_XamlApply(this global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorRowControl instance, ConductorColorEditorPage_01732fff102412cb757f9ef791544599XamlApplyExtensions.XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
