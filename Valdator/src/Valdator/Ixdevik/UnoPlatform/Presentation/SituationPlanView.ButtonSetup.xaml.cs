/*
 * Wires up twelve elements of the SituationPlanView layout, one Setup method per element on the
 * nested ComponentBinder: four buttons, three paths, three text blocks, a rectangle and a check
 * box. Each method follows the same order. It stores the element in a numbered field of __that
 * (_component_26 through _component_37), then resolves its style, geometry or fill from static
 * resources by key. Next it attaches bindings whose values come from TryGetInstance_xBind_30
 * through _45, points the element's base URI at the view's XAML file, and ends with
 * CreationComplete. Every binding is OneTime except the check box's IsChecked, which is OneWay.
 */
namespace Valdator.Ixdevik.UnoPlatform.Presentation;
#nullable enable
public sealed partial class SituationPlanView : UserControl
{
    private sealed partial class ComponentBinder
    {
        /// <summary>
        /// Gives the primary button the shared button style and three OneTime bindings:
        /// AutomationId, tooltip and Command, read from TryGetInstance_xBind_30, _31 and _32. It is
        /// the only button in this set that gets a tooltip binding.
        /// </summary>
        internal void SetupPrimaryButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Stores the button before anything else is applied. Each Setup method writes its own
            // field, so calling the same method again replaces the earlier element held in that
            // field.
            __that._component_26 = __p1;
            // The style is looked up by the key exactly as spelled, in the parse context of
            // GlobalStaticResources. The false flags make this a plain static lookup rather than a
            // theme resource, with no hot-reload support. All four buttons use this same key.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ForgroundButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            // The provider lambda yields (true, value) only when the binding context is a
            // SituationPlanView and TryGetInstance_xBind_30 succeeds. Otherwise it returns (false,
            // null), reporting no value. Because the mode is OneTime, the AutomationId is read
            // once and does not follow later changes of the source.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_30(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            // Same provider pattern, with TryGetInstance_xBind_31 supplying the tooltip that
            // ToolTipService attaches to the button.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_31(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            // The command comes from TryGetInstance_xBind_32. Since the binding is OneTime,
            // replacing the command object on the source afterwards does not reach this button.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_32(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            // Every Setup method sets this same XAML file as the element's base URI, so relative
            // URIs on the element resolve against that file.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-resource:///Files/Presentation/SituationPlanView.xaml");
            // Called last, once the style and bindings are in place, to tell the element its setup
            // is complete. Each Setup method ends with this call.
            __p1.CreationComplete();
        }

        /// <summary>
        /// Configures a path that has no bindings. Its geometry and fill come only from static
        /// resources: "arrowGeometry" for Data and "ForegroundPathBorderStyle" for Fill. The path
        /// is kept in _component_27.
        /// </summary>
        internal void SetupPath(global::Microsoft.UI.Xaml.Shapes.Path __p1)
        {
            __that._component_27 = __p1;
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "arrowGeometry", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            // All three paths and the rectangle take their Fill from this one key, so they all
            // draw with the same resource.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "ForegroundPathBorderStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-resource:///Files/Presentation/SituationPlanView.xaml");
            __p1.CreationComplete();
        }

        /// <summary>
        /// Binds only the text, once, from TryGetInstance_xBind_33 and keeps the element in
        /// _component_28. No style resource is applied to this text block here.
        /// </summary>
        internal void SetupTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
            __that._component_28 = __p1;
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_33(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-resource:///Files/Presentation/SituationPlanView.xaml");
            __p1.CreationComplete();
        }

        /// <summary>
        /// Works like the primary button but without a tooltip. It applies the shared style, binds
        /// AutomationId from TryGetInstance_xBind_34 and Command from _35, and stores the button in
        /// _component_29.
        /// </summary>
        internal void SetupSecondaryButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            __that._component_29 = __p1;
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ForgroundButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_34(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_35(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-resource:///Files/Presentation/SituationPlanView.xaml");
            __p1.CreationComplete();
        }

        /// <summary>
        /// Identical to SetupPath except for the Data key "activeArrowGeometry" and the target
        /// field _component_30. The three path methods differ only in these two values.
        /// </summary>
        internal void SetupIconPath(global::Microsoft.UI.Xaml.Shapes.Path __p1)
        {
            __that._component_30 = __p1;
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "activeArrowGeometry", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "ForegroundPathBorderStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-resource:///Files/Presentation/SituationPlanView.xaml");
            __p1.CreationComplete();
        }

        /// <summary>
        /// Binds the text once through TryGetInstance_xBind_36 and keeps the element in
        /// _component_31. The steps match SetupTextBlock, with a different provider index and
        /// field.
        /// </summary>
        internal void SetupStatusText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
            __that._component_31 = __p1;
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_36(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-resource:///Files/Presentation/SituationPlanView.xaml");
            __p1.CreationComplete();
        }

        /// <summary>
        /// The third button with the shared style: AutomationId from TryGetInstance_xBind_37,
        /// Command from _38, element stored in _component_32.
        /// </summary>
        internal void SetupTertiaryButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            __that._component_32 = __p1;
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ForgroundButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_37(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_38(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-resource:///Files/Presentation/SituationPlanView.xaml");
            __p1.CreationComplete();
        }

        /// <summary>
        /// A third path variant whose Data key is "succededArrowGeometry", matched exactly as
        /// written. Its Fill uses the same key as the other paths, and the element is stored in
        /// _component_33.
        /// </summary>
        internal void SetupAlertPath(global::Microsoft.UI.Xaml.Shapes.Path __p1)
        {
            __that._component_33 = __p1;
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "succededArrowGeometry", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "ForegroundPathBorderStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-resource:///Files/Presentation/SituationPlanView.xaml");
            __p1.CreationComplete();
        }

        /// <summary>
        /// Binds the text once from TryGetInstance_xBind_39 and keeps the element in _component_34.
        /// This is the last of the three text blocks.
        /// </summary>
        internal void SetupLabelText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
            __that._component_34 = __p1;
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_39(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-resource:///Files/Presentation/SituationPlanView.xaml");
            __p1.CreationComplete();
        }

        /// <summary>
        /// The fourth button with the shared style: AutomationId from TryGetInstance_xBind_40,
        /// Command from _41, element stored in _component_35. For example, this is the
        /// second-to-last provider pair in the run from 30 to 45.
        /// </summary>
        internal void SetupActionButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            __that._component_35 = __p1;
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ForgroundButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_40(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_41(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-resource:///Files/Presentation/SituationPlanView.xaml");
            __p1.CreationComplete();
        }

        /// <summary>
        /// Sets only Fill, from the same key the paths use, and stores the rectangle in
        /// _component_36. A rectangle has no Data geometry, so this is the shortest Setup here.
        /// </summary>
        internal void SetupRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
        {
            __that._component_36 = __p1;
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "ForegroundPathBorderStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-resource:///Files/Presentation/SituationPlanView.xaml");
            __p1.CreationComplete();
        }

        /// <summary>
        /// The check box takes the most bindings, four in all, through TryGetInstance_xBind_42 to
        /// _45: AutomationId, Content, IsChecked and Command. It also gets its own style key,
        /// "ForgroundCheckBoxStyle". Counting per element gives 3 for the primary button, 2 for
        /// each other button, 1 for each text block and 4 here, which totals the 16 providers from
        /// 30 to 45.
        /// </summary>
        internal void SetupCheckBox(global::Microsoft.UI.Xaml.Controls.CheckBox __p1)
        {
            __that._component_37 = __p1;
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ForgroundCheckBoxStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_42(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            // Content is bound once, like the button tooltips, so later changes on the source do
            // not update the label shown beside the box.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_43(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            // IsChecked is the only OneWay binding in this file and the only one that passes a
            // property-name list, "ViewModel", to the provider. Under OneWay the check state
            // follows later changes of the source, while the other bindings read their values
            // once. Toggling the box is not written back to the source by this binding.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_44(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, new string[]{ "ViewModel" }))));
            // The command is read once from TryGetInstance_xBind_45, the last provider index used
            // here. It is OneTime like every command binding in this set.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => (global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (global::System.Func<object, (bool, object? Value)>)(___ctx => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ___tctx && TryGetInstance_xBind_45(___tctx, out var ___value)) { return (true, ___value); } else { return (false, null); } })
, default, default))));
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-resource:///Files/Presentation/SituationPlanView.xaml");
            __p1.CreationComplete();
        }
    }
}
