/*
 * Configures the elements of WireSchemaView that arrive already constructed. Each Initialize
 * method records its element in the view's matching _component field through __that. It then
 * applies static resources by key and attaches bindings whose values come from
 * TryGetInstance_xBind accessors on the view. Next it sets the element's base URI to
 * Presentation/WireSchemaView.xaml, and it calls CreationComplete last. The elements come as five
 * Path, TextBlock and Button triples, one per curve resource, followed by a CheckBox, a Rectangle
 * and a marker Path. The accessor numbers run from 11 to 23, one per binding, and the CheckBox's
 * two-way binding uses 22 for both reading and writing.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class WireSchemaView : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        private sealed partial class ComponentBinder
        {
            /// <summary>
            /// Configures the Path for the WireSchemaConnectionDefaultCurve geometry. The Path is
            /// created by the caller, so this method only sets it up and records it.
            /// </summary>
            internal void InitializeDataPath12(global::Microsoft.UI.Xaml.Shapes.Path __p1)
            {
                // The field number always matches the method's suffix, so InitializeDataPath12
                // fills _component_12 and InitializeButton26 fills _component_26. Renumbering one
                // side without the other would leave the view holding a different element in that
                // field.
                __that._component_12 = __p1;
                // Data comes from the resource keyed WireSchemaConnectionDefaultCurve. Because
                // isThemeResourceExtension is false, the key is resolved with StaticResource
                // semantics and is not re-resolved when the theme changes.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "WireSchemaConnectionDefaultCurve", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                // Every Path in this set takes its Fill from WireSchemaConnectionDefaultBrush, so
                // the curve Paths differ only in their Data key.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "WireSchemaConnectionDefaultBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                // Relative ms-appx references resolved for this element are taken relative to the
                // view's XAML file.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                // Runs after every resource and binding is applied, so the element is reported
                // complete only once its setup is finished. Moving it above the ApplyResource
                // calls would signal completion with Data and Fill still unset.
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the TextBlock for the first triple, whose text follows
            /// FromConnectionLabel.
            /// </summary>
            internal void InitializeTextBlock13(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_13 = __p1;
                // The provider casts the binding context to WireSchemaView. If the cast fails, or
                // TryGetInstance_xBind_11 returns false, it yields (false, default) and the
                // binding gets no value. Otherwise it yields (true, value). The setter argument is
                // default because the binding is OneWay, so text edits never flow back to the
                // view.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) => { return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!((___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView) is { } instance)) { return (false, default); } if (!(TryGetInstance_xBind_11(instance, out var value))) { return (false, default); } return (true, value); }, default, new[]{"FromConnectionLabel"}); }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the button of the first triple with a literal style key and a bound
            /// Command.
            /// </summary>
            internal void InitializeButton14(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
                __that._component_14 = __p1;
                // MoreProjectItemButtonStyle is shared with InitializeButton20 and
                // InitializeButton23. InitializeButton17 and InitializeButton26 use a looked-up
                // key instead.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "MoreProjectItemButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                // Command is read through TryGetInstance_xBind_12 under the path
                // ConnectionMoreCommand. When that accessor returns false, the provider reports no
                // value, so the button gets no command from this binding.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) => { return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!((___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView) is { } instance)) { return (false, default); } if (!(TryGetInstance_xBind_12(instance, out var value))) { return (false, default); } return (true, value); }, default, new[]{"ConnectionMoreCommand"}); }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Matches InitializeDataPath12 step for step, except for the Data key,
            /// WireSchemaConnectionSelectedCurve.
            /// </summary>
            internal void InitializeDataPath15(global::Microsoft.UI.Xaml.Shapes.Path __p1)
            {
                __that._component_15 = __p1;
                // Only this key differs from InitializeDataPath12. Fill stays on the shared
                // default brush, so a selected curve differs from the default one in geometry, not
                // in colour.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "WireSchemaConnectionSelectedCurve", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "WireSchemaConnectionDefaultBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the TextBlock of the second triple, bound one way to ToConnectionLabel.
            /// </summary>
            internal void InitializeTextBlock16(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_16 = __p1;
                // Uses the same provider shape as InitializeTextBlock13, but reads through
                // TryGetInstance_xBind_13, one index higher, because each binding has its own
                // accessor.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) => { return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!((___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView) is { } instance)) { return (false, default); } if (!(TryGetInstance_xBind_13(instance, out var value))) { return (false, default); } return (true, value); }, default, new[]{"ToConnectionLabel"}); }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the button of the second triple. Both its style key and its command path
            /// are fetched at run time rather than written inline.
            /// </summary>
            internal void InitializeButton17(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
                __that._component_17 = __p1;
                // The style key comes from ResourceStrings.GetString. InitializeButton26 passes
                // the same argument, so these two buttons always resolve the same key.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, global::ResourceStrings.GetString(-1795120310), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                // The property path handed to the provider is also fetched from ResourceStrings,
                // while the value itself is read through TryGetInstance_xBind_14.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) => { return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!((___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView) is { } instance)) { return (false, default); } if (!(TryGetInstance_xBind_14(instance, out var value))) { return (false, default); } return (true, value); }, default, new[]{global::ResourceStrings.GetString(-1795084528)}); }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the third curve Path, which uses the
            /// WireSchemaConnectionSelectedMonitorCurve geometry.
            /// </summary>
            internal void InitializeDataPath18(global::Microsoft.UI.Xaml.Shapes.Path __p1)
            {
                __that._component_18 = __p1;
                // Only this Data key separates this Path from the ones in InitializeDataPath12 and
                // InitializeDataPath15.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "WireSchemaConnectionSelectedMonitorCurve", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "WireSchemaConnectionDefaultBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the TextBlock of the third triple, bound to ConnectionMonitorLabel.
            /// </summary>
            internal void InitializeTextBlock19(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_19 = __p1;
                // Reads through TryGetInstance_xBind_15. A failed cast or a false result leaves
                // the text without a value from this binding.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) => { return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!((___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView) is { } instance)) { return (false, default); } if (!(TryGetInstance_xBind_15(instance, out var value))) { return (false, default); } return (true, value); }, default, new[]{"ConnectionMonitorLabel"}); }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the button of the third triple. Its style is the literal
            /// MoreProjectItemButtonStyle, and its command path is looked up.
            /// </summary>
            internal void InitializeButton20(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
                __that._component_20 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "MoreProjectItemButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                // The command path comes from ResourceStrings.GetString with its own argument, and
                // the value is read through TryGetInstance_xBind_16.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) => { return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!((___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView) is { } instance)) { return (false, default); } if (!(TryGetInstance_xBind_16(instance, out var value))) { return (false, default); } return (true, value); }, default, new[]{global::ResourceStrings.GetString(-1795084328)}); }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the fourth curve Path, which uses the
            /// WireSchemaConnectionSelectedDebuggerCurve geometry.
            /// </summary>
            internal void InitializeDataPath21(global::Microsoft.UI.Xaml.Shapes.Path __p1)
            {
                __that._component_21 = __p1;
                // As in the other curve Paths, Data is the only resource that differs here.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "WireSchemaConnectionSelectedDebuggerCurve", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "WireSchemaConnectionDefaultBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the TextBlock of the fourth triple, bound one way to
            /// ConnectionDebuggerLabel.
            /// </summary>
            internal void InitializeTextBlock22(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_22 = __p1;
                // Reads through TryGetInstance_xBind_17. The view is reached only through the cast
                // context, never through __that, inside the provider.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) => { return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!((___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView) is { } instance)) { return (false, default); } if (!(TryGetInstance_xBind_17(instance, out var value))) { return (false, default); } return (true, value); }, default, new[]{"ConnectionDebuggerLabel"}); }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the button of the fourth triple, following the same pattern as
            /// InitializeButton20.
            /// </summary>
            internal void InitializeButton23(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
                __that._component_23 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "MoreProjectItemButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                // The value is read through TryGetInstance_xBind_18, and the path is looked up
                // with its own ResourceStrings argument.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) => { return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!((___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView) is { } instance)) { return (false, default); } if (!(TryGetInstance_xBind_18(instance, out var value))) { return (false, default); } return (true, value); }, default, new[]{global::ResourceStrings.GetString(-1795084375)}); }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the fifth curve Path, which uses the
            /// WireSchemaConnectionConditionalBreakpointCurve geometry.
            /// </summary>
            internal void InitializeDataPath24(global::Microsoft.UI.Xaml.Shapes.Path __p1)
            {
                __that._component_24 = __p1;
                // Completes the five curve geometries: DefaultCurve, SelectedCurve,
                // SelectedMonitorCurve, SelectedDebuggerCurve and ConditionalBreakpointCurve.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "WireSchemaConnectionConditionalBreakpointCurve", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "WireSchemaConnectionDefaultBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the TextBlock of the fifth triple, bound to ConnectionConditionalLabel.
            /// </summary>
            internal void InitializeTextBlock25(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_25 = __p1;
                // Reads through TryGetInstance_xBind_19, using the same (false, default) fallback
                // as the other text bindings.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) => { return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!((___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView) is { } instance)) { return (false, default); } if (!(TryGetInstance_xBind_19(instance, out var value))) { return (false, default); } return (true, value); }, default, new[]{"ConnectionConditionalLabel"}); }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the button of the last triple, following the same pattern as
            /// InitializeButton17.
            /// </summary>
            internal void InitializeButton26(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
                __that._component_26 = __p1;
                // Uses the same ResourceStrings argument as the style in InitializeButton17, so
                // the two buttons share one style key.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, global::ResourceStrings.GetString(-1795120310), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                // The command is read through TryGetInstance_xBind_20, and its path comes from yet
                // another ResourceStrings argument.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) => { return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!((___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView) is { } instance)) { return (false, default); } if (!(TryGetInstance_xBind_20(instance, out var value))) { return (false, default); } return (true, value); }, default, new[]{global::ResourceStrings.GetString(-1795085191)}); }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the CheckBox, the only element here with three bindings. The bindings set
            /// its content, its checked state and whether it is enabled.
            /// </summary>
            internal void InitializeCheckBox27(global::Microsoft.UI.Xaml.Controls.CheckBox __p1)
            {
                __that._component_27 = __p1;
                // The style comes from the resource keyed WireSchemaConnectionMarkerCheckBoxStyle.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "WireSchemaConnectionMarkerCheckBoxStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                // Content is read one way through TryGetInstance_xBind_21 from
                // ConnectionMarkerLabel.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) => { return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!((___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView) is { } instance)) { return (false, default); } if (!(TryGetInstance_xBind_21(instance, out var value))) { return (false, default); } return (true, value); }, default, new[]{"ConnectionMarkerLabel"}); }));
                // This is the only TwoWay binding. Reads go through TryGetInstance_xBind_22, and
                // the setter lambda passes each new IsChecked value to TrySetInstance_xBind_22.
                // For example, a click that sets IsChecked to true calls
                // TrySetInstance_xBind_22(instance, true). If the context is not a WireSchemaView,
                // the write is dropped without error.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) => { return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!((___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView) is { } instance)) { return (false, default); } if (!(TryGetInstance_xBind_22(instance, out var value))) { return (false, default); } return (true, value); }, (___ctx, __value) => { if (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView is { } instance) { TrySetInstance_xBind_22(instance, __value); } }, new[]{"ConnectionMarkerIsChecked"}); }));
                // IsEnabled follows CanEditWires through TryGetInstance_xBind_23. While it is
                // false, the CheckBox is disabled, so user clicks cannot drive the write-back in
                // the binding above.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) => { return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!((___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView) is { } instance)) { return (false, default); } if (!(TryGetInstance_xBind_23(instance, out var value))) { return (false, default); } return (true, value); }, default, new[]{"CanEditWires"}); }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the Rectangle, which sets only Fill and has no bindings.
            /// </summary>
            internal void InitializeRectangle28(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
            {
                __that._component_28 = __p1;
                // Fill comes from WireSchemaConnectionMarkerFillWhenDisabled, which is resolved
                // once with static semantics like the other keys.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "WireSchemaConnectionMarkerFillWhenDisabled", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configures the marker Path. It is set up like the curve Paths but takes its geometry
            /// from a separate marker key.
            /// </summary>
            internal void InitializeDataPath29(global::Microsoft.UI.Xaml.Shapes.Path __p1)
            {
                __that._component_29 = __p1;
                // Data comes from WireSchemaConnectionBreakpointMarkerPath, while Fill below
                // reuses the shared default brush.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "WireSchemaConnectionBreakpointMarkerPath", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "WireSchemaConnectionDefaultBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
                __p1.CreationComplete();
            }
        }
    }
}
