/*
 * Wires up the elements of one settings section as each one is built. Each Connect method receives
 * a freshly created element and does the same steps in order. It stores the element in a numbered
 * component field on __that and, for the two scroll panels, also registers it by name and keeps it
 * in a named field. It then attaches bindings whose values come from the screen's
 * TryGetInstance_xBind_N helpers and whose two-way write-backs go through TrySetInstance_xBind_N,
 * applies a style where there is one, sets the base URI and finally calls CreationComplete. Both
 * __that and RootScreen must be assigned before any Connect method runs, because every method
 * dereferences __that and the panel methods also read RootScreen.__nameScope.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class SettingsScreen : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
    {
        /// <summary>
        /// Holds no state of its own beyond the two screen references, so one instance can connect
        /// any number of elements. Each method only touches the element it is given plus fields on
        /// the screen, which means the methods can be called in any order relative to each other.
        /// </summary>
        private sealed class ComponentBinder
        {
            /// <summary>
            /// Target for all component and named-field assignments, and the source object handed
            /// to BindingApply. The binding providers only yield a value when the binding context
            /// is a SettingsScreen, so this must be a live screen instance.
            /// </summary>
            public SettingsScreen __that;
            /// <summary>
            /// Used only for its __nameScope, where the two scroll panels are registered by name. A
            /// null value here makes the two panel Connect methods throw before their bindings are
            /// set.
            /// </summary>
            public SettingsScreen RootScreen;
            /// <summary>
            /// Sets up the first of two scroll panels whose visibility is derived from the same
            /// source value. It is registered by name so it can be found by name lookup, and it is
            /// kept in m_panelControleOrganisme for direct code access.
            /// </summary>
            internal void ConnectOrganismePanel(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
            {
                __that._component_67 = __p1;
                // Registers the panel by name before any binding is set, so the name resolves even
                // if a later step fails. Registering the same name twice in one scope would
                // collide, so this method should run once per element.
                RootScreen.__nameScope.RegisterName(ResourceStrings.GetString(-1795080504), __p1);
                __that.m_panelControleOrganisme = __p1;
                // OneTime binding: the automation id is read once and passes a null path array, so
                // nothing is watched for later changes. If the context is not a SettingsScreen or
                // TryGetInstance_xBind_86 returns false, the provider yields (false, default) and
                // the property keeps its current value.
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_86(___TypedDataContext, out var value) ? (true, value) : (false, default), null, null)));
                // Vertical scrolling appears only when the content is taller than the panel;
                // horizontal settings are left at the ScrollViewer defaults.
                global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
                // OneWay visibility through a converter resolved once from static resources and
                // cast to IValueConverter. This panel and the single-line diagram panel watch the
                // same path key and use the same converter, differing only in ConverterParameter.
                // As a result, one source value decides both panels' visibility, and each panel
                // passes the converter its own parameter.
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.UIElement.VisibilityProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795080607), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), ConverterParameter = ResourceStrings.GetString(-1794915059) }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_87(___TypedDataContext, out var value) ? (true, value) : (false, default), null, new string[] { ResourceStrings.GetString(-1795045032) })));
                // Every element in this section gets the same base URI, so relative resource
                // references on these elements are resolved against one location.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                // Called last so the element is finalized only after its name, fields, bindings
                // and properties are all in place; moving it earlier would finalize a
                // half-configured element.
                __p1.CreationComplete();
            }
            /// <summary>
            /// Heading text of the section, bound OneWay so it follows changes on its watched path.
            /// It shares its style key with ConnectLabelText, so both render alike.
            /// </summary>
            internal void ConnectHeaderText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_68 = __p1;
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_88(___TypedDataContext, out var value) ? (true, value) : (false, default), null, new string[] { ResourceStrings.GetString(-1795046236) })));
                // Applies the style as a plain static resource lookup (not a theme resource) with
                // hot reload disabled, so a theme switch does not reapply it through this call.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121730), isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Secondary heading, bound OneWay; its style key is shared with ConnectValueText.
            /// </summary>
            internal void ConnectSubHeaderText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_69 = __p1;
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_89(___TypedDataContext, out var value) ? (true, value) : (false, default), null, new string[] { ResourceStrings.GetString(-1795046057) })));
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795047015), isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Detail line bound OneWay; its style key is shared with ConnectUnitText.
            /// </summary>
            internal void ConnectDetailText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_70 = __p1;
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_90(___TypedDataContext, out var value) ? (true, value) : (false, default), null, new string[] { ResourceStrings.GetString(-1795046137) })));
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795106983), isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Slider with a OneTime automation id and a TwoWay Value binding.
            /// </summary>
            internal void ConnectZoomSlider(global::Microsoft.UI.Xaml.Controls.Slider __p1)
            {
                __that._component_71 = __p1;
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_91(___TypedDataContext, out var value) ? (true, value) : (false, default), null, null)));
                // TwoWay: reads come from TryGetInstance_xBind_92 and user changes are pushed back
                // through the setter lambda, which calls TrySetInstance_xBind_92. If the context
                // is not a SettingsScreen, the lambda does nothing and the moved value is dropped.
                // The watched path key equals the one the insert-point preview uses for its pixel
                // size. For example, dragging the slider writes the new value back, and if that
                // path then reports a change, both the slider and the preview re-read it.
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_92(___TypedDataContext, out var value) ? (true, value) : (false, default), static (___ctx, __value) => { if (___ctx is SettingsScreen ___TypedDataContext) TrySetInstance_xBind_92(___TypedDataContext, __value); }, new string[] { ResourceStrings.GetString(-1795046092) })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Preview control whose InsertPointPixelSize follows the same path as the zoom
            /// slider's value.
            /// </summary>
            internal void ConnectInsertPointPreview(global::Valdator.Ixdevik.UnoPlatform.Controls.InsertPointPreview __p1)
            {
                __that._component_72 = __p1;
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_93(___TypedDataContext, out var value) ? (true, value) : (false, default), null, null)));
                // OneWay into a custom dependency property: the preview only receives values and
                // never writes back, so resizing happens solely through the watched path changing,
                // for instance when the slider writes its value.
                __p1.SetBinding(
                    global::Valdator.Ixdevik.UnoPlatform.Controls.InsertPointPreview.InsertPointPixelSizeProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_94(___TypedDataContext, out var value) ? (true, value) : (false, default), null, new string[] { ResourceStrings.GetString(-1795046092) })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Border with a style and no bindings, so its look is fixed once the style is applied.
            /// </summary>
            internal void ConnectBorder2(global::Microsoft.UI.Xaml.Controls.Border __p1)
            {
                __that._component_73 = __p1;
                // Unlike the text elements, this style key is used by no other element in this
                // section.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795046978), isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Second scroll panel, set up exactly like the organisme panel but under its own name,
            /// its own field m_panelSingleLineDiagram and its own binding helpers 95 and 96.
            /// </summary>
            internal void ConnectSingleLineDiagramPanel(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
            {
                __that._component_74 = __p1;
                // Uses a different registered name from the organisme panel, so both can live in
                // the same name scope without clashing.
                RootScreen.__nameScope.RegisterName(ResourceStrings.GetString(-1795080471), __p1);
                __that.m_panelSingleLineDiagram = __p1;
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_95(___TypedDataContext, out var value) ? (true, value) : (false, default), null, null)));
                global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
                // Same converter and same watched path as the organisme panel's visibility, with
                // only ConverterParameter differing. A change on that path therefore re-evaluates
                // both panels together.
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.UIElement.VisibilityProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795080607), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), ConverterParameter = ResourceStrings.GetString(-1794915035) }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_96(___TypedDataContext, out var value) ? (true, value) : (false, default), null, new string[] { ResourceStrings.GetString(-1795045032) })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Label for a value and unit row, bound OneWay with the same style as the heading.
            /// </summary>
            internal void ConnectLabelText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_75 = __p1;
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_97(___TypedDataContext, out var value) ? (true, value) : (false, default), null, new string[] { ResourceStrings.GetString(-1795045911) })));
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121730), isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Value text bound OneWay, styled like the secondary heading so the number reads as
            /// secondary content.
            /// </summary>
            internal void ConnectValueText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_76 = __p1;
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_98(___TypedDataContext, out var value) ? (true, value) : (false, default), null, new string[] { ResourceStrings.GetString(-1795046000) })));
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795047015), isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Unit text bound OneWay, styled like the detail line.
            /// </summary>
            internal void ConnectUnitText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_77 = __p1;
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_99(___TypedDataContext, out var value) ? (true, value) : (false, default), null, new string[] { ResourceStrings.GetString(-1795046844) })));
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795106983), isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Check box with three bindings: TwoWay IsChecked, OneTime automation id and OneWay
            /// Content.
            /// </summary>
            internal void ConnectCheckBox(global::Microsoft.UI.Xaml.Controls.CheckBox __p1)
            {
                __that._component_78 = __p1;
                // IsChecked is TwoWay: ticking or unticking calls the setter lambda, which
                // forwards the new value to TrySetInstance_xBind_100 only when the context is a
                // SettingsScreen. IsChecked is nullable, so a third state value can also reach
                // that setter if the box allows it.
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_100(___TypedDataContext, out var value) ? (true, value) : (false, default), static (___ctx, __value) => { if (___ctx is SettingsScreen ___TypedDataContext) TrySetInstance_xBind_100(___TypedDataContext, __value); }, new string[] { ResourceStrings.GetString(-1795046786) })));
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_101(___TypedDataContext, out var value) ? (true, value) : (false, default), null, null)));
                // The label text is bound OneWay into Content, so it can change while the checked
                // state binding stays independent of it.
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static ___ctx => ___ctx is SettingsScreen ___TypedDataContext && TryGetInstance_xBind_102(___TypedDataContext, out var value) ? (true, value) : (false, default), null, new string[] { ResourceStrings.GetString(-1795046878) })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                // Finalizes the check box after all three bindings are attached.
                __p1.CreationComplete();
            }
        }
    }
}
