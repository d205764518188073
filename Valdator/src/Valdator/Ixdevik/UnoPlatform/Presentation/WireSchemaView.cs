/*
 * Builds the view's element tree in code: a toolbar row above a content grid, each element getting
 * its resources and bindings before being added to its parent.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Text;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;
public sealed partial class WireSchemaView : Microsoft.UI.Xaml.Controls.UserControl
{
	/// <summary>
	/// Sets the named fields such as RenderTargetControl and Root, then creates Bindings and hooks
	/// the Loading and Unloaded handlers last.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
	private void InitializeComponent()
	{
		global::Microsoft.UI.Xaml.NameScope.SetNameScope(this, __nameScope);
		var __that = this;
		base.IsParsing = true;
		this.Resources[ResourceStrings.GetString(-1795124301)] = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<Valdator.Ixdevik.UnoPlatform.Util.BooleanToVisibilityConverter>(new Valdator.Ixdevik.UnoPlatform.Util.BooleanToVisibilityConverter() {});
		global::Microsoft.UI.Xaml.Controls.Grid rootGrid = new global::Microsoft.UI.Xaml.Controls.Grid();
		((global::Microsoft.UI.Xaml.FrameworkElement)rootGrid).IsParsing = true;
		rootGrid.RowDefinitions.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() {
			Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
		}));
		rootGrid.RowDefinitions.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() {
			Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)
		}));
		global::Microsoft.UI.Xaml.Controls.UIElementCollection rootGridChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)rootGrid).Children;
		global::Microsoft.UI.Xaml.Controls.Border toolbarBorder = new global::Microsoft.UI.Xaml.Controls.Border() {
			IsParsing = true,
			BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 1),
			Padding = new global::Microsoft.UI.Xaml.Thickness(12, 8, 12, 8)
		};
		global::Microsoft.UI.Xaml.Controls.StackPanel toolbarPanel = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)toolbarPanel).IsParsing = true;
		toolbarPanel.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
		toolbarPanel.Spacing = 6;
		((global::Microsoft.UI.Xaml.FrameworkElement)toolbarPanel).VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
		((global::Microsoft.UI.Xaml.FrameworkElement)toolbarPanel).HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection toolbarPanelChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)toolbarPanel).Children;
		global::Microsoft.UI.Xaml.Controls.StackPanel wireToolsHost = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)wireToolsHost).IsParsing = true;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection wireToolsHostChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)wireToolsHost).Children;
		global::Microsoft.UI.Xaml.Controls.StackPanel wireToolsPanel = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)wireToolsPanel).IsParsing = true;
		wireToolsPanel.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
		wireToolsPanel.Spacing = 2;
		((global::Microsoft.UI.Xaml.FrameworkElement)wireToolsPanel).Height = 68;
		((global::Microsoft.UI.Xaml.FrameworkElement)wireToolsPanel).VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection wireToolsPanelChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)wireToolsPanel).Children;

		global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton firstWireToggle = new global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton() {
			IsParsing = true
		};
		global::Microsoft.UI.Xaml.Controls.StackPanel firstWireContent = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)firstWireContent).IsParsing = true;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection firstWireContentChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)firstWireContent).Children;
		global::Microsoft.UI.Xaml.Shapes.Path firstWireIcon = new global::Microsoft.UI.Xaml.Shapes.Path() {
			IsParsing = true,
			Width = 22,
			Height = 22,
			HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
			Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 2),
			Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
		};
		firstWireContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(firstWireIcon.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler1(__p1 =>
		{
			__that._component_0 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795099410), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		firstWireContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(new global::Microsoft.UI.Xaml.Controls.TextBlock()
		{
			IsParsing = true,
			HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
			TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Center,
			TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.Wrap,
			LineHeight = 14,
			FontSize = 11,
			FontWeight = global::Microsoft.UI.Text.FontWeights.SemiBold,
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler2(__p1 =>
		{
			__that._component_1 = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_1(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		((global::Microsoft.UI.Xaml.Controls.ContentControl)firstWireToggle).Content = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(firstWireContent.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		})));
		wireToolsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton>(firstWireToggle.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler4(__p1 =>
		{
			__that._component_2 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795120392), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_2(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_3(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));

		global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton secondWireToggle = new global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton() {
			IsParsing = true
		};
		global::Microsoft.UI.Xaml.Controls.StackPanel secondWireContent = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)secondWireContent).IsParsing = true;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection secondWireContentChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)secondWireContent).Children;
		global::Microsoft.UI.Xaml.Shapes.Path secondWireIcon = new global::Microsoft.UI.Xaml.Shapes.Path() {
			IsParsing = true,
			Width = 22,
			Height = 22,
			HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
			Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 2),
			Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
		};
		secondWireContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(secondWireIcon.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler1(__p1 =>
		{
			__that._component_3 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795147895), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		secondWireContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(new global::Microsoft.UI.Xaml.Controls.TextBlock()
		{
			IsParsing = true,
			HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
			TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Center,
			TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.Wrap,
			LineHeight = 14,
			FontSize = 11,
			FontWeight = global::Microsoft.UI.Text.FontWeights.SemiBold,
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler2(__p1 =>
		{
			__that._component_4 = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_4(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		((global::Microsoft.UI.Xaml.Controls.ContentControl)secondWireToggle).Content = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(secondWireContent.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		})));
		wireToolsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton>(secondWireToggle.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler4(__p1 =>
		{
			__that._component_5 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795120392), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_5(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_6(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));

		global::Microsoft.UI.Xaml.Controls.StackPanel ringButtonsPanel = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)ringButtonsPanel).IsParsing = true;
		ringButtonsPanel.Spacing = 4;
		((global::Microsoft.UI.Xaml.FrameworkElement)ringButtonsPanel).VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection ringButtonsPanelChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)ringButtonsPanel).Children;

		global::Microsoft.UI.Xaml.Controls.Button firstRingButton = new global::Microsoft.UI.Xaml.Controls.Button();
		((global::Microsoft.UI.Xaml.FrameworkElement)firstRingButton).IsParsing = true;
		((global::Microsoft.UI.Xaml.FrameworkElement)firstRingButton).HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
		global::Microsoft.UI.Xaml.Controls.StackPanel firstRingContent = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)firstRingContent).IsParsing = true;
		firstRingContent.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
		firstRingContent.Spacing = 5;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection firstRingContentChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)firstRingContent).Children;
		global::Microsoft.UI.Xaml.Shapes.Path firstRingIcon = new global::Microsoft.UI.Xaml.Shapes.Path() {
			IsParsing = true,
			Width = 14,
			Height = 14,
			VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
			Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
		};
		firstRingContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(firstRingIcon.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler1(__p1 =>
		{
			__that._component_6 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795121679), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		firstRingContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(new global::Microsoft.UI.Xaml.Controls.TextBlock()
		{
			IsParsing = true,
			FontSize = 11,
			FontWeight = global::Microsoft.UI.Text.FontWeights.SemiBold,
			VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler2(__p1 =>
		{
			__that._component_7 = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_7(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		((global::Microsoft.UI.Xaml.Controls.ContentControl)firstRingButton).Content = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(firstRingContent.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		})));
		ringButtonsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(firstRingButton.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler5(__p1 =>
		{
			__that._component_8 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795126097), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_8(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));

		global::Microsoft.UI.Xaml.Controls.Button secondRingButton = new global::Microsoft.UI.Xaml.Controls.Button();
		((global::Microsoft.UI.Xaml.FrameworkElement)secondRingButton).IsParsing = true;
		((global::Microsoft.UI.Xaml.FrameworkElement)secondRingButton).HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
		global::Microsoft.UI.Xaml.Controls.StackPanel secondRingContent = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)secondRingContent).IsParsing = true;
		secondRingContent.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
		secondRingContent.Spacing = 5;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection secondRingContentChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)secondRingContent).Children;
		global::Microsoft.UI.Xaml.Shapes.Path secondRingIcon = new global::Microsoft.UI.Xaml.Shapes.Path() {
			IsParsing = true,
			Width = 14,
			Height = 14,
			VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
			Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
		};
		secondRingContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(secondRingIcon.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler1(__p1 =>
		{
			__that._component_9 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795125093), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		secondRingContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(new global::Microsoft.UI.Xaml.Controls.TextBlock()
		{
			IsParsing = true,
			FontSize = 11,
			FontWeight = global::Microsoft.UI.Text.FontWeights.SemiBold,
			VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler2(__p1 =>
		{
			__that._component_10 = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_9(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		((global::Microsoft.UI.Xaml.Controls.ContentControl)secondRingButton).Content = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(secondRingContent.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		})));
		ringButtonsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(secondRingButton.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler5(__p1 =>
		{
			__that._component_11 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795126097), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_10(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));

		global::Microsoft.UI.Xaml.Controls.Button thirdRingButton = new global::Microsoft.UI.Xaml.Controls.Button();
		((global::Microsoft.UI.Xaml.FrameworkElement)thirdRingButton).IsParsing = true;
		((global::Microsoft.UI.Xaml.FrameworkElement)thirdRingButton).HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
		global::Microsoft.UI.Xaml.Controls.StackPanel thirdRingContent = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)thirdRingContent).IsParsing = true;
		thirdRingContent.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
		thirdRingContent.Spacing = 5;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection thirdRingContentChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)thirdRingContent).Children;
		global::Microsoft.UI.Xaml.Shapes.Path thirdRingIcon = new global::Microsoft.UI.Xaml.Shapes.Path() {
			IsParsing = true,
			Width = 14,
			Height = 14,
			VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
			Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
		};
		thirdRingContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(thirdRingIcon.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler1(__p1 =>
		{
			__that._component_12 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795149534), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		thirdRingContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(new global::Microsoft.UI.Xaml.Controls.TextBlock()
		{
			IsParsing = true,
			FontSize = 11,
			FontWeight = global::Microsoft.UI.Text.FontWeights.SemiBold,
			VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler2(__p1 =>
		{
			__that._component_13 = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_11(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		((global::Microsoft.UI.Xaml.Controls.ContentControl)thirdRingButton).Content = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(thirdRingContent.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		})));
		ringButtonsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(thirdRingButton.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler5(__p1 =>
		{
			__that._component_14 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795126097), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_12(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		wireToolsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(ringButtonsPanel.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));

		global::Microsoft.UI.Xaml.Controls.Button firstLargeButton = new global::Microsoft.UI.Xaml.Controls.Button();
		((global::Microsoft.UI.Xaml.FrameworkElement)firstLargeButton).IsParsing = true;
		global::Microsoft.UI.Xaml.Controls.StackPanel firstLargeContent = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)firstLargeContent).IsParsing = true;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection firstLargeContentChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)firstLargeContent).Children;
		global::Microsoft.UI.Xaml.Shapes.Path firstLargeIcon = new global::Microsoft.UI.Xaml.Shapes.Path() {
			IsParsing = true,
			Width = 22,
			Height = 22,
			HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
			Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 2),
			Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
		};
		firstLargeContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(firstLargeIcon.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler1(__p1 =>
		{
			__that._component_15 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795151539), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		firstLargeContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(new global::Microsoft.UI.Xaml.Controls.TextBlock()
		{
			IsParsing = true,
			HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
			TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Center,
			TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.Wrap,
			LineHeight = 14,
			FontSize = 11,
			FontWeight = global::Microsoft.UI.Text.FontWeights.SemiBold,
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler2(__p1 =>
		{
			__that._component_16 = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_13(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		((global::Microsoft.UI.Xaml.Controls.ContentControl)firstLargeButton).Content = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(firstLargeContent.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		})));
		wireToolsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(firstLargeButton.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler5(__p1 =>
		{
			__that._component_17 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795120310), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_14(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));

		global::Microsoft.UI.Xaml.Controls.StackPanel secondButtonsPanel = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)secondButtonsPanel).IsParsing = true;
		secondButtonsPanel.Spacing = 4;
		((global::Microsoft.UI.Xaml.FrameworkElement)secondButtonsPanel).VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection secondButtonsPanelChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)secondButtonsPanel).Children;

		global::Microsoft.UI.Xaml.Controls.Button fourthRingButton = new global::Microsoft.UI.Xaml.Controls.Button();
		((global::Microsoft.UI.Xaml.FrameworkElement)fourthRingButton).IsParsing = true;
		((global::Microsoft.UI.Xaml.FrameworkElement)fourthRingButton).HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
		global::Microsoft.UI.Xaml.Controls.StackPanel fourthRingContent = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)fourthRingContent).IsParsing = true;
		fourthRingContent.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
		fourthRingContent.Spacing = 5;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection fourthRingContentChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)fourthRingContent).Children;
		global::Microsoft.UI.Xaml.Shapes.Path fourthRingIcon = new global::Microsoft.UI.Xaml.Shapes.Path() {
			IsParsing = true,
			Width = 14,
			Height = 14,
			VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
			Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
		};
		fourthRingContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(fourthRingIcon.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler1(__p1 =>
		{
			__that._component_18 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795151967), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		fourthRingContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(new global::Microsoft.UI.Xaml.Controls.TextBlock()
		{
			IsParsing = true,
			FontSize = 11,
			FontWeight = global::Microsoft.UI.Text.FontWeights.SemiBold,
			VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler2(__p1 =>
		{
			__that._component_19 = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_15(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		((global::Microsoft.UI.Xaml.Controls.ContentControl)fourthRingButton).Content = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(fourthRingContent.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		})));
		secondButtonsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(fourthRingButton.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler5(__p1 =>
		{
			__that._component_20 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795126097), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_16(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));

		global::Microsoft.UI.Xaml.Controls.Button fifthRingButton = new global::Microsoft.UI.Xaml.Controls.Button();
		((global::Microsoft.UI.Xaml.FrameworkElement)fifthRingButton).IsParsing = true;
		((global::Microsoft.UI.Xaml.FrameworkElement)fifthRingButton).HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
		global::Microsoft.UI.Xaml.Controls.StackPanel fifthRingContent = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)fifthRingContent).IsParsing = true;
		fifthRingContent.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
		fifthRingContent.Spacing = 5;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection fifthRingContentChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)fifthRingContent).Children;
		global::Microsoft.UI.Xaml.Shapes.Path fifthRingIcon = new global::Microsoft.UI.Xaml.Shapes.Path() {
			IsParsing = true,
			Width = 14,
			Height = 14,
			VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
			Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
		};
		fifthRingContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(fifthRingIcon.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler1(__p1 =>
		{
			__that._component_21 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795152505), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		fifthRingContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(new global::Microsoft.UI.Xaml.Controls.TextBlock()
		{
			IsParsing = true,
			FontSize = 11,
			FontWeight = global::Microsoft.UI.Text.FontWeights.SemiBold,
			VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler2(__p1 =>
		{
			__that._component_22 = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_17(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		((global::Microsoft.UI.Xaml.Controls.ContentControl)fifthRingButton).Content = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(fifthRingContent.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		})));
		secondButtonsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(fifthRingButton.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler5(__p1 =>
		{
			__that._component_23 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795126097), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_18(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		wireToolsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(secondButtonsPanel.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));

		global::Microsoft.UI.Xaml.Controls.Button secondLargeButton = new global::Microsoft.UI.Xaml.Controls.Button();
		((global::Microsoft.UI.Xaml.FrameworkElement)secondLargeButton).IsParsing = true;
		global::Microsoft.UI.Xaml.Controls.StackPanel secondLargeContent = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)secondLargeContent).IsParsing = true;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection secondLargeContentChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)secondLargeContent).Children;
		global::Microsoft.UI.Xaml.Shapes.Path secondLargeIcon = new global::Microsoft.UI.Xaml.Shapes.Path() {
			IsParsing = true,
			Width = 22,
			Height = 22,
			HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
			Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 2),
			Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
		};
		secondLargeContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(secondLargeIcon.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler1(__p1 =>
		{
			__that._component_24 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795121861), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		secondLargeContentChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(new global::Microsoft.UI.Xaml.Controls.TextBlock()
		{
			IsParsing = true,
			HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
			TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Center,
			TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.Wrap,
			LineHeight = 14,
			FontSize = 11,
			FontWeight = global::Microsoft.UI.Text.FontWeights.SemiBold,
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler2(__p1 =>
		{
			__that._component_25 = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_19(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		((global::Microsoft.UI.Xaml.Controls.ContentControl)secondLargeButton).Content = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(secondLargeContent.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		})));
		wireToolsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(secondLargeButton.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler5(__p1 =>
		{
			__that._component_26 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795120310), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_20(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));

		wireToolsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.CheckBox>(new global::Microsoft.UI.Xaml.Controls.CheckBox() {
			IsParsing = true,
			VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler6(__p1 =>
		{
			__that._component_27 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795106886), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_21(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_22(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, static (___ctx, __value) => { if(___ctx is WireSchemaView ctx) TrySetInstance_xBind_22(ctx, __value); }, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_23(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		wireToolsHostChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(wireToolsPanel.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		toolbarPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(wireToolsHost.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		toolbarPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
			IsParsing = true,
			Width = 1,
			VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
			Margin = new global::Microsoft.UI.Xaml.Thickness(2, 6, 2, 6)
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler7(__p1 =>
		{
			__that._component_28 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120478), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));

		global::Microsoft.UI.Xaml.Controls.StackPanel viewToolsHost = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)viewToolsHost).IsParsing = true;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection viewToolsHostChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)viewToolsHost).Children;
		global::Microsoft.UI.Xaml.Controls.StackPanel viewToolsPanel = new global::Microsoft.UI.Xaml.Controls.StackPanel();
		((global::Microsoft.UI.Xaml.FrameworkElement)viewToolsPanel).IsParsing = true;
		viewToolsPanel.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
		viewToolsPanel.Spacing = 6;
		((global::Microsoft.UI.Xaml.FrameworkElement)viewToolsPanel).Height = 68;
		((global::Microsoft.UI.Xaml.FrameworkElement)viewToolsPanel).VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
		global::Microsoft.UI.Xaml.Controls.UIElementCollection viewToolsPanelChildren = ((global::Microsoft.UI.Xaml.Controls.Panel)viewToolsPanel).Children;
		global::Microsoft.UI.Xaml.Controls.Button sliderLeftButton = new global::Microsoft.UI.Xaml.Controls.Button();
		((global::Microsoft.UI.Xaml.FrameworkElement)sliderLeftButton).IsParsing = true;
		((global::Microsoft.UI.Xaml.FrameworkElement)sliderLeftButton).VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
		global::Microsoft.UI.Xaml.Shapes.Path sliderLeftIcon = new global::Microsoft.UI.Xaml.Shapes.Path() {
			IsParsing = true,
			Width = 14,
			Height = 14,
			Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
		};
		((global::Microsoft.UI.Xaml.Controls.ContentControl)sliderLeftButton).Content = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(sliderLeftIcon.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler1(__p1 =>
		{
			__that._component_29 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795128146), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		})));
		viewToolsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(sliderLeftButton.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler5(__p1 =>
		{
			__that._component_30 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795126097), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_24(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_25(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		viewToolsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Slider>(new global::Microsoft.UI.Xaml.Controls.Slider() {
			IsParsing = true,
			TickFrequency = 10,
			VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
			Width = 60
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler8(__p1 =>
		{
			__that._component_31 = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.MinimumProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_26(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.MaximumProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_27(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_28(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, static (___ctx, __value) => { if(___ctx is WireSchemaView ctx) TrySetInstance_xBind_28(ctx, __value); }, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		global::Microsoft.UI.Xaml.Controls.Button sliderRightButton = new global::Microsoft.UI.Xaml.Controls.Button();
		((global::Microsoft.UI.Xaml.FrameworkElement)sliderRightButton).IsParsing = true;
		((global::Microsoft.UI.Xaml.FrameworkElement)sliderRightButton).VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
		global::Microsoft.UI.Xaml.Shapes.Path sliderRightIcon = new global::Microsoft.UI.Xaml.Shapes.Path() {
			IsParsing = true,
			Width = 14,
			Height = 14,
			Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
		};
		((global::Microsoft.UI.Xaml.Controls.ContentControl)sliderRightButton).Content = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(sliderRightIcon.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler1(__p1 =>
		{
			__that._component_32 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795127987), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		})));
		viewToolsPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(sliderRightButton.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler5(__p1 =>
		{
			__that._component_33 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795126097), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_29(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_30(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		viewToolsHostChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(viewToolsPanel.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		toolbarPanelChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(viewToolsHost.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		toolbarBorder.Child = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(toolbarPanel.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler3(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		})));
		rootGridChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(toolbarBorder.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler9(__p1 =>
		{
			__that._component_34 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, ResourceStrings.GetString(-1795120278), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, ResourceStrings.GetString(-1795120478), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));

		global::Microsoft.UI.Xaml.Controls.Grid contentGrid = new global::Microsoft.UI.Xaml.Controls.Grid();
		((global::Microsoft.UI.Xaml.FrameworkElement)contentGrid).IsParsing = true;
		((global::Microsoft.UI.Xaml.FrameworkElement)contentGrid).Name = ResourceStrings.GetString(-1795102646);
		contentGrid.ColumnDefinitions.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition().WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler10(__p1 =>
		{
			__that._component_35 = __p1;
			__nameScope.RegisterName(ResourceStrings.GetString(-1795083701), __p1);
			__that.MenuColumn = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ColumnDefinition.WidthProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_31(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			return;
		}))));
		contentGrid.ColumnDefinitions.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {
			Width = new global::Microsoft.UI.Xaml.GridLength(5, global::Microsoft.UI.Xaml.GridUnitType.Pixel)
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler10(__p1 =>
		{
			__nameScope.RegisterName(ResourceStrings.GetString(-1795083686), __p1);
			__that.SpacerColumn = __p1;
			return;
		}))));
		contentGrid.ColumnDefinitions.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition().WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler10(__p1 =>
		{
			__that._component_36 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ColumnDefinition.WidthProperty, ResourceStrings.GetString(-1795086806), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			return;
		}))));
		contentGrid.ColumnDefinitions.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {
			Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)
		}));
		contentGrid.RowDefinitions.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() {
			Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)
		}));
		contentGrid.RowDefinitions.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() {
			Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
		}));
		contentGrid.Children.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget>(new global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget() {
			IsParsing = true,
			Name = ResourceStrings.GetString(-1795083541),
			HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler11(__p1 =>
		{
			__that._component_38 = __p1;
			__nameScope.RegisterName(ResourceStrings.GetString(-1795083541), __p1);
			__that.RenderTargetControl = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.DataContextProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_32(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.DrawingModeProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_33(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.InsertPointPixelWidthProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_34(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.MinimumRenderScaleProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_35(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.MaximumRenderScaleProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_36(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.DefaultRenderScaleProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_37(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.RenderScaleProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_38(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, static (___ctx, __value) => { if(___ctx is WireSchemaView ctx) TrySetInstance_xBind_38(ctx, __value); }, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.WorldAreaProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_39(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.NodeForPropertyMenuProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_40(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, static (___ctx, __value) => { if(___ctx is WireSchemaView ctx) TrySetInstance_xBind_40(ctx, __value); }, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
			global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 2);
			var _bus = Microsoft.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
			_bus.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior>(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior().WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler12(c =>
			{
				__that._component_39 = c;
				(c as global::Microsoft.Xaml.Interactivity.Behavior)!.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior.CommandProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
				{
					Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
				}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					var ctx = ___ctx as WireSchemaView;
					if (ctx is null)
					{
						return (false, null);
					}

					if (!TryGetInstance_xBind_41(ctx, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				return;
			}))));
			_bus.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior>(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior().WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler13(d =>
			{
				__that._component_40 = d;
				(d as global::Microsoft.Xaml.Interactivity.Behavior)!.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior.CommandProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
				{
					Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
				}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					var ctx = ___ctx as WireSchemaView;
					if (ctx is null)
					{
						return (false, null);
					}

					if (!TryGetInstance_xBind_42(ctx, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				return;
			}))));
			_bus.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerReleasedCommandBehavior>(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerReleasedCommandBehavior().WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler14(e =>
			{
				__that._component_41 = e;
				(e as global::Microsoft.Xaml.Interactivity.Behavior)!.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerReleasedCommandBehavior.CommandProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
				{
					Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
				}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					var ctx = ___ctx as WireSchemaView;
					if (ctx is null)
					{
						return (false, null);
					}

					if (!TryGetInstance_xBind_43(ctx, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				return;
			}))));
			_bus.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedDoubleTappedCommandBehavior>(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedDoubleTappedCommandBehavior().WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler15(f =>
			{
				__that._component_42 = f;
				(f as global::Microsoft.Xaml.Interactivity.Behavior)!.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedDoubleTappedCommandBehavior.CommandProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
				{
					Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
				}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					var ctx = ___ctx as WireSchemaView;
					if (ctx is null)
					{
						return (false, null);
					}

					if (!TryGetInstance_xBind_44(ctx, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				return;
			}))));
			_bus.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.PreviewKeyDownCommandBehaviour>(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.PreviewKeyDownCommandBehaviour().WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler16(g =>
			{
				__that._component_43 = g;
				(g as global::Microsoft.Xaml.Interactivity.Behavior)!.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.PreviewKeyDownCommandBehaviour.CommandProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
				{
					Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
				}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					var ctx = ___ctx as WireSchemaView;
					if (ctx is null)
					{
						return (false, null);
					}

					if (!TryGetInstance_xBind_45(ctx, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				return;
			}))));
			_bus.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.FocusOnLoadedBehaviour>(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.FocusOnLoadedBehaviour() {}));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		contentGrid.Children.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Controls.CustomizableCursorGrid>(new global::Valdator.Ixdevik.UnoPlatform.Controls.CustomizableCursorGrid() {
			IsParsing = true,
			Background = (new global::Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.DarkGray))
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler17(__p1 =>
		{
			__that._component_44 = __p1;
			global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
			__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.IsHitTestVisibleProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_46(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			(__p1).PointerEntered += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(new global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.__WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef.__UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiEnt_PointerEntered_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference).Invoke);
			(__p1).PointerPressed += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(new global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.__WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef.__UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiPre_PointerPressed_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference).Invoke);
			(__p1).PointerMoved += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(new global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.__WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef.__UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiMov_PointerMoved_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference).Invoke);
			(__p1).PointerReleased += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(new global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.__WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef.__UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiRel_PointerReleased_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference).Invoke);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		contentGrid.Children.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid>(new global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid() {
			IsParsing = true
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler18(__p1 =>
		{
			__that._component_45 = __p1;
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid.SelectedObjectProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_47(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
				Converter = ((global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795124301), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_))!,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_48(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		contentGrid.Children.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu>(new global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu() {
			IsParsing = true,
			HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler19(__p1 =>
		{
			__that._component_46 = __p1;
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.ItemsSourceProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_49(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.SelectedNodeProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_50(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, static (___ctx, __value) => { if(___ctx is WireSchemaView ctx) TrySetInstance_xBind_50(ctx, __value); }, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.SelectedCategoryIndexProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_51(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, static (___ctx, __value) => { if(___ctx is WireSchemaView ctx) TrySetInstance_xBind_51(ctx, __value); }, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.LooseNodeSelectorProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_52(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.ToolboxBindeableProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_53(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.ImportSymbolCommandProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_54(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.ImportSymbolTextProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_55(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
				ElementNameSubject = _RootSubject,
				Converter = ((global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795124301), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_))!,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_56(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.IsFlyOutOpenProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_57(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, static (___ctx, __value) => { if(___ctx is WireSchemaView ctx) TrySetInstance_xBind_57(ctx, __value); }, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_58(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 3);
			global::Microsoft.UI.Xaml.Controls.Grid.SetRowSpan(__p1, 2);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		contentGrid.Children.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.CheckBox>(new global::Microsoft.UI.Xaml.Controls.CheckBox() {
			IsParsing = true,
			HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
			Margin = new global::Microsoft.UI.Xaml.Thickness(0, 4, 4, 4)
		}.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler6(__p1 =>
		{
			__that._component_47 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795106886), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_59(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_60(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, static (___ctx, __value) => { if(___ctx is WireSchemaView ctx) TrySetInstance_xBind_60(ctx, __value); }, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
			global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
			global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 2);
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty,
			global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
			{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
			}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
			{
				var ctx = ___ctx as WireSchemaView;
				if (ctx is null)
				{
					return (false, null);
				}

				if (!TryGetInstance_xBind_61(ctx, out var __value))
				{
					return (false, null);
				}
				return (true, __value);
			}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		rootGridChildren.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(contentGrid.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler20(__p1 =>
		{
			__that._component_37 = __p1;
			__nameScope.RegisterName(ResourceStrings.GetString(-1795102646), __p1);
			__that.CoordinateRef = __p1;
			global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
			(__p1).SizeChanged += new global::Microsoft.UI.Xaml.SizeChangedEventHandler(new global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.__WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef.__UseConΞ0_GriΞ1_Gri_SizCha_SizeChanged_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference).Invoke);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}))));
		base.Content = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(rootGrid.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler20(__p1 =>
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		})));
		((global::Microsoft.UI.Xaml.Controls.UserControl)this).WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler21(__p1 =>
		{
			((global::Microsoft.UI.Xaml.FrameworkElement)__p1).Name = ResourceStrings.GetString(-1795120445);
			return;
		})).WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler21(__p1 =>
		{
			__nameScope.RegisterName(ResourceStrings.GetString(-1795120445), __p1);
			__that.Root = __p1;
			global::Microsoft.Xaml.Interactivity.Interaction.GetBehaviors(__p1).Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.ControlLoadedCommandBehaviour>(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.ControlLoadedCommandBehaviour().WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler22(a =>
			{
				__that._component_48 = a;
				(a as global::Microsoft.Xaml.Interactivity.Behavior)!.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.ControlLoadedCommandBehaviour.CommandProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
				{
					Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
				}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					var ctx = ___ctx as WireSchemaView;
					if (ctx is null)
					{
						return (false, null);
					}

					if (!TryGetInstance_xBind_62(ctx, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}, default, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				return;
			}))));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
			__p1.CreationComplete();
			return;
		}));
		Bindings = new WireSchemaView_Bindings(this);
		Loading += __UpdateBindingsAndResources;
		Unloaded += __StopTracking;
	}
}
