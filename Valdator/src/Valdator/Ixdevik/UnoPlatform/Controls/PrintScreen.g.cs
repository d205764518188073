using System;
using System.Runtime.CompilerServices;
using global::System.Globalization;
using global::Uno.UI.Helpers.Xaml;
using global::Uno.UI.Xaml;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Documents;
using global::Microsoft.UI.Xaml.Input;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Dispatching;
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class PrintScreen : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		private sealed class ComponentBinder
		{
			public global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen __that;
			public global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen Screen;
			public ComponentBinder(){}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void BuildShapePath( global::Microsoft.UI.Xaml.Shapes.Path __p1)
			{
				// _component_0
				__that._component_0 = __p1;
				// _component_0.Data
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "BlueIcon", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.GlobalStaticResources.__ParseContext_);
				// _component_0.Fill
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "SecondaryBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.GlobalStaticResources.__ParseContext_);
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
					__p1.CreationComplete();
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void BuildTextBinding( global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// _component_1
				__that._component_1 = __p1;
				// _component_1.Text [Binding]
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime },
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => ___ctx is PrintScreen ___screen && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_1(___screen, out var __x) ? (true, __x) : (false, default), null, null)
					));
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
					__p1.CreationComplete();
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void BuildButton( global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				// _component_2
				__that._component_2 = __p1;
				// _component_2.Style
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.GlobalStaticResources.__ParseContext_);
				// _component_2.AutomationId [Binding]
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime },
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => ___ctx is PrintScreen ___screen && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_2(___screen, out var __x) ? (true, __x) : (false, default), null, null)
					));
				// _component_2.Command [Binding]
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime },
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => ___ctx is PrintScreen ___screen && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_3(___screen, out var __x) ? (true, __x) : (false, default), null, null)
					));
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
					__p1.CreationComplete();
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void BuildIconPath( global::Microsoft.UI.Xaml.Shapes.Path __p1)
			{
				// _component_3
				__that._component_3 = __p1;
				// _component_3.Data
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "RedIcon", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.GlobalStaticResources.__ParseContext_);
				// _component_3.Fill
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "SecondaryBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.GlobalStaticResources.__ParseContext_);
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
					__p1.CreationComplete();
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void BuildLabelText( global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// _component_4
				__that._component_4 = __p1;
				// _component_4.Text [Binding]
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime },
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => ___ctx is PrintScreen ___screen && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_4(___screen, out var __x) ? (true, __x) : (false, default), null, null)
					));
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
					__p1.CreationComplete();
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void BuildActionButton( global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				// _component_5
				__that._component_5 = __p1;
				// _component_5.Style
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.GlobalStaticResources.__ParseContext_);
				// _component_5.AutomationId [Binding]
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime },
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => ___ctx is PrintScreen ___screen && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_5(___screen, out var __x) ? (true, __x) : (false, default), null, null)
					));
				// _component_5.Command [Binding]
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime },
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => ___ctx is PrintScreen ___screen && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_6(___screen, out var __x) ? (true, __x) : (false, default), null, null)
					));
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
					__p1.CreationComplete();
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void BuildHeaderBorder( global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				// _component_6
				__that._component_6 = __p1;
				// Grid.Row
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
				// _component_6.Background
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, "AltHighBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.GlobalStaticResources.__ParseContext_);
				// _component_6.BorderBrush
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "AltMediumBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.GlobalStaticResources.__ParseContext_);
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
					__p1.CreationComplete();
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void BuildTitleText( global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// _component_7
				__that._component_7 = __p1;
				// _component_7.Text [Binding]
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime },
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => ___ctx is PrintScreen ___screen && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_7(___screen, out var __x) ? (true, __x) : (false, default), null, null)
					));
				// _component_7.Style
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.GlobalStaticResources.__ParseContext_);
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
					__p1.CreationComplete();
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void BuildOptionGroup( global::Microsoft.UI.Xaml.Controls.RadioButtons __p1)
			{
				// _component_8
				__that._component_8 = __p1;
				// _component_8.ItemsSource [Binding]
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.RadioButtons.ItemsSourceProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay },
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => ___ctx is PrintScreen ___screen && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_8(___screen, out var __x) ? (true, __x) : (false, default), null, new[] { "using:Valdator.Ixdevik.UnoPlatform.ViewModel" })
					));
				// _component_8.AutomationId [Binding]
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime },
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => ___ctx is PrintScreen ___screen && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_9(___screen, out var __x) ? (true, __x) : (false, default), null, null)
					));
				// _component_8.SelectedItem [Binding]
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.RadioButtons.SelectedItemProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay },
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => ___ctx is PrintScreen ___screen && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_10(___screen, out var __x) ? (true, __x) : (false, default), (___ctx, __value) => { if (___ctx is Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen cast) { Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TrySetInstance_xBind_10(cast, __value); } }, new[] { "grid.{x:Bind Selected}" })
					));
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
					__p1.CreationComplete();
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void BuildFooterBorder( global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				// _component_9
				__that._component_9 = __p1;
				// Grid.Row
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
				// _component_9.Style
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "AltDividerBorderStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.GlobalStaticResources.__ParseContext_);
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
					__p1.CreationComplete();
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void BuildStatusText( global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// _component_10
				__that._component_10 = __p1;
				// _component_10.Text [Binding]
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime },
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => ___ctx is PrintScreen ___screen && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_11(___screen, out var __x) ? (true, __x) : (false, default), null, null)
					));
				// _component_10.Style
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.GlobalStaticResources.__ParseContext_);
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
					__p1.CreationComplete();
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void BuildToggleBox( global::Microsoft.UI.Xaml.Controls.CheckBox __p1)
			{
				// _component_11
				__that._component_11 = __p1;
				// _component_11.Style
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "CheckBoxWithIconStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.GlobalStaticResources.__ParseContext_);
				// _component_11.AutomationId [Binding]
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime },
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => ___ctx is PrintScreen ___screen && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_12(___screen, out var __x) ? (true, __x) : (false, default), null, null)
					));
				// _component_11.IsChecked [Binding]
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay },
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => ___ctx is PrintScreen ___screen && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_13(___screen, out var __x) ? (true, __x) : (false, default), (___ctx, __value) => { if (___ctx is Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen cast) { Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TrySetInstance_xBind_13(cast, __value); } }, new[] { "Checkbox" })
					));
				// _component_11.Content [Binding]
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime },
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => ___ctx is PrintScreen ___screen && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_14(___screen, out var __x) ? (true, __x) : (false, default), null, null)
					));
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
					__p1.CreationComplete();
				}
			}

		}
	}
}
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class PrintScreen : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		[global::System.Serializable]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
		private sealed class XamlBindingCache
		{
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void ConfigureColumnZero(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				// _A.Column
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
				__p1.CreationComplete();
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void ConfigureRowOne(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				// _A.Row
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
				__p1.CreationComplete();
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void ConfigureBaseUri(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
				__p1.CreationComplete();
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void ConfigureRowOneGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
				__p1.CreationComplete();
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void ConfigureBaseUriSecond(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
				__p1.CreationComplete();
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void ConfigureBaseUriThird(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
				__p1.CreationComplete();
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void ConfigureEmptyControl(global::Microsoft.UI.Xaml.Controls.UserControl __p1)
			{
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Generated code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification="Generated code.")]
			internal void ConfigureControlBaseUri(global::Microsoft.UI.Xaml.Controls.UserControl __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/PrintScreen.xaml");
				__p1.CreationComplete();
			}
		}
	}
}
