#pragma warning disable 105 // Ignoring duplicate using directive
using System;

#if __IOS__
using UIKit;
#endif

using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
using Windows.System;
using Windows.UI.Core;
using Valdator.Ixdevik;
using Valdator.Ixdevik.UnoPlatform;
using Valdator.Ixdevik.UnoPlatform.Presentation;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Windowing;
using Uno.Extensions;
using Uno.Extensions.Logging;
using Uno.Extensions.Navigation;
using Uno.Extensions.Storage;
using Uno.UI;
using Uno.UI.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	/// <summary>
	/// ImportFileDialogPage
	/// </summary>
	public sealed partial class ImportFileDialogPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
	{
		private sealed partial class ComponentBinder
		{
			internal void InitializeTitleText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_0 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PageTitleTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, ___ctx => (___ctx as ImportFileDialogPage) is {} xamlCtx ? (TryGetInstance_xBind_1(xamlCtx, out var instance) ? (true, instance) : (false, default)) : default)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeHeaderBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				__that._component_1 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, "CardBackgroundFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeFileTypeSelector(global::Microsoft.UI.Xaml.Controls.ComboBox __p1)
			{
				__that._component_2 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, ___ctx => (___ctx as ImportFileDialogPage) is {} xamlCtx ? (TryGetInstance_xBind_2(xamlCtx, out var instance) ? (true, instance) : (false, default)) : default, null, new string[]{ "TimeZones" })));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedItemProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, ___ctx => (___ctx as ImportFileDialogPage) is {} xamlCtx ? (TryGetInstance_xBind_3(xamlCtx, out var instance) ? (true, instance) : (false, default)) : default, (___ctx, __value) => { if ((___ctx as ImportFileDialogPage) is {} xamlCtx) TrySetInstance_xBind_3(xamlCtx, __value); }, new string[]{ "TimeZoneId" })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeSelectorBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				__that._component_3 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, "CardBackgroundFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeDescriptionText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_4 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PageTitleTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, ___ctx => (___ctx as ImportFileDialogPage) is {} xamlCtx ? (TryGetInstance_xBind_4(xamlCtx, out var instance) ? (true, instance) : (false, default)) : default)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeFirstMenuItem(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem __p1)
			{
				__that._component_5 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, ___ctx => (___ctx as ImportFileDialogPage) is {} xamlCtx ? (TryGetInstance_xBind_5(xamlCtx, out var instance) ? (true, instance) : (false, default)) : default)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeSecondMenuItem(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem __p1)
			{
				__that._component_6 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, ___ctx => (___ctx as ImportFileDialogPage) is {} xamlCtx ? (TryGetInstance_xBind_6(xamlCtx, out var instance) ? (true, instance) : (false, default)) : default)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeLayersRepeater(global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1)
			{
				__that._component_7 = __p1;
				HostPage.__nameScope.RegisterName("LayersRepeater", (__p1));
				__that.LayersRepeater = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, ___ctx => (___ctx as ImportFileDialogPage) is {} xamlCtx ? (TryGetInstance_xBind_7(xamlCtx, out var instance) ? (true, instance) : (false, default)) : default, null, new string[]{ "Layers" })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeLayerScrollViewer(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
			{
				HostPage.__nameScope.RegisterName("LayerScrollViewer", (__p1));
				__that.LayerScrollViewer = __p1;
				global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
				global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeScrollBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				__that._component_8 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, "CardBackgroundFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeItemCheckBox(global::Microsoft.UI.Xaml.Controls.CheckBox __p1)
			{
				__that._component_9 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, ___ctx => (___ctx as ImportFileDialogPage) is {} xamlCtx ? (TryGetInstance_xBind_8(xamlCtx, out var instance) ? (true, instance) : (false, default)) : default)));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, ___ctx => (___ctx as ImportFileDialogPage) is {} xamlCtx ? (TryGetInstance_xBind_9(xamlCtx, out var instance) ? (true, instance) : (false, default)) : default, (___ctx, __value) => { if ((___ctx as ImportFileDialogPage) is {} xamlCtx) TrySetInstance_xBind_9(xamlCtx, __value); }, new string[]{ "ImportZmoProperties" })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeItemBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				__that._component_10 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BoolToColorConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, ___ctx => (___ctx as ImportFileDialogPage) is {} xamlCtx ? (TryGetInstance_xBind_10(xamlCtx, out var instance) ? (true, instance) : (false, default)) : default, null, new string[]{ "ImportZmoProperties" })));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.BorderThicknessProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, ___ctx => (___ctx as ImportFileDialogPage) is {} xamlCtx ? (TryGetInstance_xBind_11(xamlCtx, out var instance) ? (true, instance) : (false, default)) : default, null, new string[]{ "ImportZmoProperties" })));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "LayerPropertyValueBackgroundBorderBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeBrowseButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_11 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, ___ctx => (___ctx as ImportFileDialogPage) is {} xamlCtx ? (TryGetInstance_xBind_12(xamlCtx, out var instance) ? (true, instance) : (false, default)) : default)));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, ___ctx => (___ctx as ImportFileDialogPage) is {} xamlCtx ? (TryGetInstance_xBind_13(xamlCtx, out var instance) ? (true, instance) : (false, default)) : default, null, new string[]{ "ImportZmoProperties" })));
				{
					var handler = new ImportFileDialogPage.__ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9.__PagΞ0_GriΞ0_GriΞ0_BorΞ0_ScrVieΞ0_StaPanΞ7_GriΞ2_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)HostPage).WeakReference);
					__p1.Click += handler.Invoke;
				}
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeGridBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				__that._component_12 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "LayerPropertyValueBackgroundBorderBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeRowText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_13 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PageTitleTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeCommandButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_14 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, ___ctx => (___ctx as ImportFileDialogPage) is {} xamlCtx ? (TryGetInstance_xBind_14(xamlCtx, out var instance) ? (true, instance) : (false, default)) : default)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
				__p1.CreationComplete();
			}
		}
	}
}
