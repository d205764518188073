using Microsoft.UI.Xaml; 
namespace Valdator.Ixdevik.UnoPlatform.Presentation{
	public sealed partial class ConductorColorPickerPage:
		global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
	{
		private sealed partial class ComponentBinder {
			internal void ApplyFillRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) {
					 __that._component_9 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Rectangle.FillProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{ Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795120644),typeof(global::Microsoft.UI.Xaml.Data.IValueConverter),GlobalStaticResources.__ParseContext_), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_14(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
null,
new string[]{ResourceStrings.GetString(-1795038150)}
))); global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406) ); ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				
				internal void ApplyStyledTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
					 __that._component_10 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_15(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
null,
new string[]{ResourceStrings.GetString(-1795037977)}
))); global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.StyleProperty, ResourceStrings.GetString(-1795099922), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_); global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406) ); ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				
				internal void ApplyActionButton(global::Microsoft.UI.Xaml.Controls.Button __p1) {
					 __that._component_11 = __p1;
global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1,0);
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1,1);
__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_16(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
null)));
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_17(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
null,
new string[]{ResourceStrings.GetString(-1795038073)}
))); global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406) ); ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				
				internal void ApplyLabelRowOne(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
					 __that._component_12 = __p1;
global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1,1);
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1,0);
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_18(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
null,
new string[]{ResourceStrings.GetString(-1795038033)}
))); global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.StyleProperty, ResourceStrings.GetString(-1795106846), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_); global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406) ); ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				
				internal void ApplyColorSwatch(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) {
					 __that._component_13 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Rectangle.FillProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{ Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795120644),typeof(global::Microsoft.UI.Xaml.Data.IValueConverter),GlobalStaticResources.__ParseContext_), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_19(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
null,
new string[]{ResourceStrings.GetString(-1795037884)}
))); global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406) ); ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				
				internal void ApplyValueTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
					 __that._component_14 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_20(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
null,
new string[]{ResourceStrings.GetString(-1795037977)}
))); global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.StyleProperty, ResourceStrings.GetString(-1795099922), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_); global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406) ); ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				
				internal void ApplyCommandButton(global::Microsoft.UI.Xaml.Controls.Button __p1) {
					 __that._component_15 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_21(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
null,
new string[]{ResourceStrings.GetString(-1795037855)}
)));
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_22(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
null,
new string[]{ResourceStrings.GetString(-1795037929)}
))); global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406) ); ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				
				internal void ApplyCheckBox(global::Microsoft.UI.Xaml.Controls.CheckBox __p1) {
					 __that._component_16 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{ Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795106404),typeof(global::Microsoft.UI.Xaml.Data.IValueConverter),GlobalStaticResources.__ParseContext_), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_23(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
(___ctx, __value) => { if(___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance ) ConductorColorPickerPage.TrySetInstance_xBind_23(ConductorColorPickerPage_TargetInstance, __value); },
new string[]{ResourceStrings.GetString(-1795037929)}
)));
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_24(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
null,
new string[]{ResourceStrings.GetString(-1795037903)}
))); global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406) ); ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				
				internal void ApplyCaptionTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
					 __that._component_17 = __p1;
global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1,2);
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1,0);
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_25(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
null,
new string[]{ResourceStrings.GetString(-1795037739)}
))); global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.StyleProperty, ResourceStrings.GetString(-1795106846), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_); global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406) ); ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				
				internal void ApplyHexTextBox(global::Microsoft.UI.Xaml.Controls.TextBox __p1) {
					 __that._component_18 = __p1;
global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1,2);
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1,1);
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_26(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
(___ctx, __value) => { if(___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance ) ConductorColorPickerPage.TrySetInstance_xBind_26(ConductorColorPickerPage_TargetInstance, __value); },
new string[]{ResourceStrings.GetString(-1795037717)}
))); global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406) ); ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				
				internal void ApplyScrollViewer(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1) {
					 __that._component_19 = __p1;
Owner13.__nameScope.RegisterName(ResourceStrings.GetString(-1795038611),__p1);
 __that.ComposePanel  = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{ Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795120148),typeof(global::Microsoft.UI.Xaml.Data.IValueConverter),GlobalStaticResources.__ParseContext_), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_27(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
null,
new string[]{ResourceStrings.GetString(-1795037804)}
))); global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406) ); ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				
				internal void ApplyCancelButton(global::Microsoft.UI.Xaml.Controls.Button __p1) {
					 __that._component_20 = __p1;
Owner13.__nameScope.RegisterName(ResourceStrings.GetString(-1795125942),__p1);
 __that.CancelButton  = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
___ctx => (___ctx is ConductorColorPickerPage ConductorColorPickerPage_TargetInstance && ConductorColorPickerPage.TryGetInstance_xBind_28(ConductorColorPickerPage_TargetInstance, out var xBindInstance)) ? (true, xBindInstance) : (false, (object)default),
null,
new string[]{ResourceStrings.GetString(-1795037668)}
))); ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(new global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage.__ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2.__PagΞ0_GriΞ1_StaPanΞ0_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner13).WeakReference).Invoke);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406) ); ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				
		}
	}
}
