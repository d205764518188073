/*
 * Finishes setting up individual MainPage elements after construction. Each Build method takes one
 * element that already exists, stores it on the page through __that in its own numbered
 * _component_ field (3 through 14), and applies static resources such as styles, icon geometry and
 * brushes. It also attaches bindings whose values come from the page's TryGetInstance_xBind_
 * helpers. Every method ends the same way: it stamps the MainPage.xaml base URI and then calls
 * CreationComplete, so an element is marked complete only after its resources and bindings are
 * set. The methods share only the page reference and the static parse context, and each one
 * touches only its own element and field.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.IO;
using Uno.UI.Xaml;
using Windows.UI;
using Color = Windows.UI.Color;
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class MainPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
    {
        private sealed partial class ComponentInitializer
        {
            /// <summary>
            /// Sets up the one button in this class that gets no style here. Its visibility,
            /// command and background all come from bindings on the page.
            /// </summary>
            internal void BuildVisibilityButton(global::Microsoft.UI.Xaml.Controls.Button __p7)
            {
                // Storing the button through __that keeps a page-level reference to it. Each of
                // the three bindings below finds its source through a provider lambda. The lambda
                // returns (true, value) only when the binding context is a MainPage and the
                // matching TryGetInstance_xBind_ call succeeds; these are numbers 4, 5 and 6, in
                // the order Visibility, Command, Background. In every other case it returns
                // (false, default). Visibility goes through the DevOnly converter and Background
                // through ColorConverter, and both are resolved as IValueConverter resources.
                __that._component_3 = __p7;
                ((global::Microsoft.UI.Xaml.UIElement)__p7).SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DevOnly", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_)}, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_4(ctx, out var result) ? (true, result) : (false, default), default, new string[]{"set_ViewModel"}))));
                ((global::Microsoft.UI.Xaml.UIElement)__p7).SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_5(ctx, out var result) ? (true, result) : (false, default), default, new string[]{"set_ViewModel"}))));
                ((global::Microsoft.UI.Xaml.UIElement)__p7).SetBinding(global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ColorConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_)}, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_6(ctx, out var result) ? (true, result) : (false, default), default, new string[]{"set_ViewModel"}))));
                // The base URI ties the element to MainPage.xaml. It is set after all bindings so
                // that the CreationComplete call, which always comes last in these methods, finds
                // a fully configured element.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p7, "ms-appx:///Presentation/MainPage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p7).CreationComplete();
            }
            /// <summary>
            /// Sets up the first icon path. Geometry and fill both come from static resource
            /// lookups, and this element gets no bindings.
            /// </summary>
            internal void BuildPathIcon(global::Microsoft.UI.Xaml.Shapes.Path __p8)
            {
                // This path goes into _component_4, the field right after the visibility button's
                // field.
                __that._component_4 = __p8;
                // PlayIcon supplies the path's Data geometry. Passing isThemeResourceExtension
                // false makes this a plain static lookup rather than a theme resource, and hot
                // reload is disabled for it.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p8, Microsoft.UI.Xaml.Shapes.Path.DataProperty, "PlayIcon", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);;
                // Brush_White fills this path, and the other three icon paths in this class use it
                // too. A different brush here would make this icon look different from its
                // siblings.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p8, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "Brush_White", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);;
                // The icon gets the same MainPage.xaml base URI as every other element here, just
                // before it is marked complete.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p8, "ms-appx:///Presentation/MainPage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p8).CreationComplete();
            }
            /// <summary>
            /// Sets up the first AnimeButtonStyle button. Its AutomationId, Command and ToolTip
            /// come from TryGetInstance_xBind_7, 8 and 9, in that order.
            /// </summary>
            internal void BuildStyledActionButton(global::Microsoft.UI.Xaml.Controls.Button __p9)
            {
                // The button is kept in _component_5, between the two icon paths that surround it
                // in field order.
                __that._component_5 = __p9;
                // The style is applied before the bindings. In XAML value precedence a local
                // binding outranks a style setter, so the bound AutomationId, Command and ToolTip
                // take priority over any values AnimeButtonStyle sets for them. The AutomationId
                // binding is OneTime and passes default instead of a member list. Command and
                // ToolTip are OneWay and pass a list that names set_ViewModel.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p9, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "AnimeButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);;
                ((global::Microsoft.UI.Xaml.UIElement)__p9).SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_7(ctx, out var result) ? (true, result) : (false, default), default, default))));
                ((global::Microsoft.UI.Xaml.UIElement)__p9).SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_8(ctx, out var result) ? (true, result) : (false, default), default, new string[]{"set_ViewModel"}))));
                ((global::Microsoft.UI.Xaml.UIElement)__p9).SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_9(ctx, out var result) ? (true, result) : (false, default), default, new string[]{"set_ViewModel"}))));
                // The URI is stamped only after all three bindings are attached, which keeps the
                // same order as the other Build methods.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p9, "ms-appx:///Presentation/MainPage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p9).CreationComplete();
            }
            /// <summary>
            /// Sets up the second icon path. It has the same shape as BuildPathIcon, but its
            /// geometry comes from PauseIcon.
            /// </summary>
            internal void BuildPathIconSecond(global::Microsoft.UI.Xaml.Shapes.Path __p10)
            {
                // This element is kept in _component_6.
                __that._component_6 = __p10;
                // Only the geometry key separates this icon from the first one. The fill lookup
                // below is identical.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p10, Microsoft.UI.Xaml.Shapes.Path.DataProperty, "PauseIcon", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);;
                // Uses the same shared white fill as the other icon paths.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p10, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "Brush_White", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);;
                // The base URI is followed by CreationComplete as the final step.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p10, "ms-appx:///Presentation/MainPage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p10).CreationComplete();
            }
            /// <summary>
            /// Sets up the second AnimeButtonStyle button. It follows BuildStyledActionButton step
            /// for step, but its bindings read TryGetInstance_xBind_10, 11 and 12.
            /// </summary>
            internal void BuildStyledActionButtonSecond(global::Microsoft.UI.Xaml.Controls.Button __p11)
            {
                // The button is kept in _component_7.
                __that._component_7 = __p11;
                // The style comes first, so the local bindings that follow take priority over its
                // setters. The AutomationId binding is OneTime with no member list. The Command
                // and ToolTip bindings are OneWay and list set_ViewModel.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p11, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "AnimeButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);;
                ((global::Microsoft.UI.Xaml.UIElement)__p11).SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_10(ctx, out var result) ? (true, result) : (false, default), default, default))));
                ((global::Microsoft.UI.Xaml.UIElement)__p11).SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_11(ctx, out var result) ? (true, result) : (false, default), default, new string[]{"set_ViewModel"}))));
                ((global::Microsoft.UI.Xaml.UIElement)__p11).SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_12(ctx, out var result) ? (true, result) : (false, default), default, new string[]{"set_ViewModel"}))));
                // Base URI, then completion, once every binding is attached.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p11, "ms-appx:///Presentation/MainPage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p11).CreationComplete();
            }
            /// <summary>
            /// Sets up the third icon path. Its geometry comes from PreviousIcon and its fill from
            /// the shared white brush.
            /// </summary>
            internal void BuildPathIconThird(global::Microsoft.UI.Xaml.Shapes.Path __p12)
            {
                // This path is kept in _component_8.
                __that._component_8 = __p12;
                // PreviousIcon is looked up as a static resource, with no theme tracking and no
                // hot reload.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p12, Microsoft.UI.Xaml.Shapes.Path.DataProperty, "PreviousIcon", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);;
                // The same white fill as the other icons keeps this path consistent with them.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p12, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "Brush_White", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);;
                // As in every method here, the base URI comes before CreationComplete.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p12, "ms-appx:///Presentation/MainPage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p12).CreationComplete();
            }
            /// <summary>
            /// Sets up the first text label. Its Text property is its only binding, and no style or
            /// resource is applied here.
            /// </summary>
            internal void BuildTextLabel(global::Microsoft.UI.Xaml.Controls.TextBlock __p13)
            {
                // The label is kept in _component_9. Its Text binding is OneWay, reads
                // TryGetInstance_xBind_13 through a MainPage context, and passes a list that names
                // set_ViewModel.
                __that._component_9 = __p13;
                ((global::Microsoft.UI.Xaml.UIElement)__p13).SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_13(ctx, out var result) ? (true, result) : (false, default), default, new string[]{"set_ViewModel"}))));
                // The label gets the MainPage.xaml base URI and then completes.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p13, "ms-appx:///Presentation/MainPage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p13).CreationComplete();
            }
            /// <summary>
            /// Sets up the first PlayButtonStyle button. It has the same three bindings as the
            /// AnimeButtonStyle buttons, sourced from TryGetInstance_xBind_14, 15 and 16.
            /// </summary>
            internal void BuildStyledActionButtonThird(global::Microsoft.UI.Xaml.Controls.Button __p14)
            {
                // The button is kept in _component_10.
                __that._component_10 = __p14;
                // PlayButtonStyle is applied before the bindings, so the bound AutomationId,
                // Command and ToolTip take priority over its setters. AutomationId is OneTime with
                // a default member list, while Command and ToolTip are OneWay.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p14, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PlayButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);;
                ((global::Microsoft.UI.Xaml.UIElement)__p14).SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_14(ctx, out var result) ? (true, result) : (false, default), default, default))));
                ((global::Microsoft.UI.Xaml.UIElement)__p14).SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_15(ctx, out var result) ? (true, result) : (false, default), default, new string[]{"set_ViewModel"}))));
                ((global::Microsoft.UI.Xaml.UIElement)__p14).SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_16(ctx, out var result) ? (true, result) : (false, default), default, new string[]{"set_ViewModel"}))));
                // Once all bindings are attached, the element gets its base URI and is marked
                // complete.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p14, "ms-appx:///Presentation/MainPage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p14).CreationComplete();
            }
            /// <summary>
            /// Sets up the fourth icon path. Its geometry comes from LockSquare and its fill from
            /// the shared white brush.
            /// </summary>
            internal void BuildPathIconFourth(global::Microsoft.UI.Xaml.Shapes.Path __p15)
            {
                // This path is kept in _component_11.
                __that._component_11 = __p15;
                // LockSquare supplies the Data geometry through a static lookup with hot reload
                // off.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p15, Microsoft.UI.Xaml.Shapes.Path.DataProperty, "LockSquare", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);;
                // The fill matches the other three icons through the same Brush_White key.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p15, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "Brush_White", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);;
                // Base URI first, completion last, as everywhere else in this class.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p15, "ms-appx:///Presentation/MainPage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p15).CreationComplete();
            }
            /// <summary>
            /// Sets up the second text label. Like BuildTextLabel, it binds only Text, here from
            /// TryGetInstance_xBind_17.
            /// </summary>
            internal void BuildTextLabelSecond(global::Microsoft.UI.Xaml.Controls.TextBlock __p16)
            {
                // The label is kept in _component_12. Its OneWay Text binding supplies a value
                // only when the context is a MainPage and the lookup succeeds; otherwise the
                // provider returns (false, default).
                __that._component_12 = __p16;
                ((global::Microsoft.UI.Xaml.UIElement)__p16).SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_17(ctx, out var result) ? (true, result) : (false, default), default, new string[]{"set_ViewModel"}))));
                // The label is stamped with the base URI and then marked complete.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p16, "ms-appx:///Presentation/MainPage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p16).CreationComplete();
            }
            /// <summary>
            /// Sets up the second PlayButtonStyle button. Its AutomationId, Command and ToolTip
            /// come from TryGetInstance_xBind_18, 19 and 20, in that order.
            /// </summary>
            internal void BuildStyledActionButtonFourth(global::Microsoft.UI.Xaml.Controls.Button __p17)
            {
                // The button is kept in _component_13.
                __that._component_13 = __p17;
                // The style is set before the bindings, so those local values take priority over
                // PlayButtonStyle setters for AutomationId, Command and ToolTip. Only the
                // AutomationId binding is OneTime.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p17, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PlayButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);;
                ((global::Microsoft.UI.Xaml.UIElement)__p17).SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_18(ctx, out var result) ? (true, result) : (false, default), default, default))));
                ((global::Microsoft.UI.Xaml.UIElement)__p17).SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_19(ctx, out var result) ? (true, result) : (false, default), default, new string[]{"set_ViewModel"}))));
                ((global::Microsoft.UI.Xaml.UIElement)__p17).SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, ((global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, (___ctx) => ___ctx is MainPage ctx && TryGetInstance_xBind_20(ctx, out var result) ? (true, result) : (false, default), default, new string[]{"set_ViewModel"}))));
                // Base URI, then completion, after the last binding.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p17, "ms-appx:///Presentation/MainPage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p17).CreationComplete();
            }
            /// <summary>
            /// Sets up a border whose only configured property is its background, taken from a
            /// static resource. It has no bindings.
            /// </summary>
            internal void BuildBorderPanel(global::Microsoft.UI.Xaml.Controls.Border __p18)
            {
                // The border is kept in _component_14, the highest-numbered field set in this
                // class.
                __that._component_14 = __p18;
                // Brush_Arena_Bg_Alt is applied to the border's Background as a static, non-theme
                // lookup with hot reload off.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p18, Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, "Brush_Arena_Bg_Alt", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);;
                // The border gets the MainPage.xaml base URI before CreationComplete, the same
                // closing order as every other element here.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p18, "ms-appx:///Presentation/MainPage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p18).CreationComplete();
            }
        }

    }
}
