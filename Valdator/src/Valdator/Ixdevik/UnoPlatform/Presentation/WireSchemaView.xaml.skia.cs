    /*
     * Sets up the elements of a wire schema view as each one is created. Every Apply method
     * receives one element and records it in a field of the owning view. It then pulls styles,
     * brushes, geometry or widths from shared resources by key and attaches bindings whose getters
     * and setters go through static accessor methods on WireSchemaView. The nested binder reaches
     * the view through __that and the name scope through RootView, so both must be set before
     * these methods run. The render target method also attaches input behaviors, and each of those
     * is set up by a further method here that binds its command.
     */
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;

    using Valdator.Ixdevik.UnoPlatform.Controls;

#pragma warning disable CS0169
#pragma warning disable CS0649
    namespace Valdator.Ixdevik.UnoPlatform.Presentation
    {
        public sealed partial class WireSchemaView : UserControl
        {
            private sealed partial class ComponentBinder
            {
                /// <summary>
                /// Sets up a button that shows a tooltip and runs a command. The element is
                /// recorded, styled, bound, given a base URI and then marked complete. Both
                /// bindings are OneTime, so this button reads the tooltip and the command once and
                /// does not pick up later changes.
                /// </summary>
                internal void ApplyToolTipButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
                {
                    // The button is stored in its numbered component field first, so the view
                    // holds it before any resource or binding is applied.
                    this.__that._component_30 = __p1;
                    // The style comes from a shared resource looked up by key. ApplyCommandButton
                    // uses the same key, so both buttons share one style. Theme tracking and hot
                    // reload are switched off for this lookup.
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795126097), isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
                    // The provider lambda yields a value only when the binding context is a
                    // WireSchemaView and TryGetInstance_xBind_24 succeeds. Otherwise it returns
                    // (false, default), which reports that no value is available instead of
                    // supplying null. The null setter makes the binding read-only.
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___ctx_instance_24 && global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.TryGetInstance_xBind_24(___ctx_instance_24, out var ___res_24) ? (true, ___res_24) : (false, default), null, new[] { ResourceStrings.GetString(-1795085165) })));
                    // The command binding follows the same pattern through accessor 25. Only the
                    // context check and the accessor number differ from the tooltip binding.
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___ctx_instance_25 && global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.TryGetInstance_xBind_25(___ctx_instance_25, out var ___res_25) ? (true, ___res_25) : (false, default), null, new[] { ResourceStrings.GetString(-1795085130) })));
                    // Every element that this binder finalizes gets this same base URI string.
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
                    // Called last, after the style and both bindings, so the button is marked
                    // complete only once all its setup is done.
                    __p1.CreationComplete();
                }

                /// <summary>
                /// Sets up a slider whose range is read once and whose position stays in step with
                /// the view in both directions.
                /// </summary>
                internal void ApplySliderRange(global::Microsoft.UI.Xaml.Controls.Slider __p1)
                {
                    this.__that._component_31 = __p1;
                    // Minimum and Maximum are both OneTime, through accessors 26 and 27. They are
                    // attached before Value.
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.MinimumProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___ctx_instance_26 && global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.TryGetInstance_xBind_26(___ctx_instance_26, out var ___res_26) ? (true, ___res_26) : (false, default), null, new[] { ResourceStrings.GetString(-1795084959) })));
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.MaximumProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___ctx_instance_27 && global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.TryGetInstance_xBind_27(___ctx_instance_27, out var ___res_27) ? (true, ___res_27) : (false, default), null, new[] { ResourceStrings.GetString(-1795085026) })));
                    // Value is bound after the range. The slider keeps Value within
                    // Minimum..Maximum, so a value of 50 checked against a range of 0 to 10 would
                    // end up as 10. Keeping this order attaches the range first.
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        // TwoWay adds the setter lambda below. When the slider's value changes,
                        // the new value goes to TrySetInstance_xBind_28, but only if the context
                        // is a WireSchemaView. In any other context the value is dropped without
                        // error.
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay
                    } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___ctx_instance_28 && global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.TryGetInstance_xBind_28(___ctx_instance_28, out var ___res_28) ? (true, ___res_28) : (false, default), (___ctx, __value) => { if(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___ctx_instance_28) global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.TrySetInstance_xBind_28(___ctx_instance_28, __value); }, new[] { ResourceStrings.GetString(-1795084853) })));
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
                    // The slider is marked complete only after all three range bindings are
                    // attached.
                    __p1.CreationComplete();
                }

                /// <summary>
                /// Builds a path entirely from shared resources. Its geometry and its fill each
                /// come from a keyed lookup, and it has no bindings.
                /// </summary>
                internal void ApplyPathData(global::Microsoft.UI.Xaml.Shapes.Path __p1)
                {
                    this.__that._component_32 = __p1;
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795127987), isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401), isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
                    // Called after both resources are applied, so the shape is complete with both
                    // data and fill set.
                    __p1.CreationComplete();
                }

                /// <summary>
                /// Same setup as ApplyToolTipButton, but recorded in field 33 and bound through
                /// accessors 29 and 30. The two buttons share a style yet get their own tooltip and
                /// command.
                /// </summary>
                internal void ApplyCommandButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
                {
                    this.__that._component_33 = __p1;
                    // Same style key as the tooltip button.
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795126097), isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___ctx_instance_29 && global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.TryGetInstance_xBind_29(___ctx_instance_29, out var ___res_29) ? (true, ___res_29) : (false, default), null, new[] { ResourceStrings.GetString(-1795084807) })));
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___ctx_instance_30 && global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.TryGetInstance_xBind_30(___ctx_instance_30, out var ___res_30) ? (true, ___res_30) : (false, default), null, new[] { ResourceStrings.GetString(-1795084899) })));
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
                    __p1.CreationComplete();
                }

                /// <summary>
                /// Colours a border from two shared brush resources: the background and the border
                /// brush, each looked up by its own key.
                /// </summary>
                internal void ApplyBorderBrushes(global::Microsoft.UI.Xaml.Controls.Border __p1)
                {
                    this.__that._component_34 = __p1;
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, ResourceStrings.GetString(-1795120278), isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, ResourceStrings.GetString(-1795120478), isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
                    // Both brushes are applied before completion, just as in the other finalized
                    // elements.
                    __p1.CreationComplete();
                }

                /// <summary>
                /// Sets up the menu column. It is registered by name in the root name scope so it
                /// can be found by that name, exposed through the view's MenuColumn field and given
                /// a width that is bound once. Unlike the controls above, it gets no base URI and
                /// no completion call.
                /// </summary>
                internal void ApplyMenuColumn(global::Microsoft.UI.Xaml.Controls.ColumnDefinition __p1)
                {
                    this.__that._component_35 = __p1;
                    // Registration uses RootView's name scope, not __that, so RootView must
                    // already be set when this runs.
                    this.RootView.__nameScope.RegisterName(ResourceStrings.GetString(-1795083701), __p1);
                    this.__that.MenuColumn = __p1;
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ColumnDefinition.WidthProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        // This is the only binding here whose trailing array carries two resolved
                        // strings instead of one. The width provider goes through accessor 31.
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___ctx_instance_31 && global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.TryGetInstance_xBind_31(___ctx_instance_31, out var ___res_31) ? (true, ___res_31) : (false, default), null, new[] { ResourceStrings.GetString(-1795081930), ResourceStrings.GetString(-1795085751) })));
                }

                /// <summary>
                /// Only names the spacer column and exposes it through SpacerColumn. It is not
                /// stored in a numbered component field and gets no binding, resource, width or
                /// completion call here.
                /// </summary>
                internal void ApplySpacerColumn(global::Microsoft.UI.Xaml.Controls.ColumnDefinition __p1)
                {
                    this.RootView.__nameScope.RegisterName(ResourceStrings.GetString(-1795083686), __p1);
                    this.__that.SpacerColumn = __p1;
                }

                /// <summary>
                /// Takes a column's width from a shared resource instead of a binding. Unlike the
                /// menu and spacer columns, it registers no name.
                /// </summary>
                internal void ApplyColumnWidth(global::Microsoft.UI.Xaml.Controls.ColumnDefinition __p1)
                {
                    this.__that._component_36 = __p1;
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ColumnDefinition.WidthProperty, ResourceStrings.GetString(-1795086806), isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
                }

                /// <summary>
                /// Sets up the drawing surface, the most involved element here. It is named and
                /// exposed as RenderTargetControl, bound to nine properties, placed in the grid and
                /// given six behaviors, and it is marked complete only after all of that.
                /// </summary>
                internal void ApplyRenderTarget(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget __p1)
                {
                    this.__that._component_38 = __p1;
                    // The name is registered before the field is assigned and before any binding,
                    // matching the order in ApplyMenuColumn.
                    this.RootView.__nameScope.RegisterName(ResourceStrings.GetString(-1795083541), __p1);
                    this.__that.RenderTargetControl = __p1;
                    // The binding setters here come from BindingDelegateCache. Each one is created
                    // on first use and kept in a static slot, so later views reuse the same
                    // delegate instead of building a new lambda each time.
                    __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, BindingDelegateCache.BindingSetter082 ?? (BindingDelegateCache.BindingSetter082 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingDelegateCache.Instance.CreateXBindProvider32))));
                    __p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.DrawingModeProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, BindingDelegateCache.BindingSetter084 ?? (BindingDelegateCache.BindingSetter084 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingDelegateCache.Instance.CreateXBindProvider33))));
                    __p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.InsertPointPixelWidthProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, BindingDelegateCache.BindingSetter086 ?? (BindingDelegateCache.BindingSetter086 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingDelegateCache.Instance.CreateXBindProvider34))));
                    // The three scale bounds, minimum, maximum and default, are all bound once.
                    // They are attached before the two-way RenderScale binding.
                    __p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.MinimumRenderScaleProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, BindingDelegateCache.BindingSetter088 ?? (BindingDelegateCache.BindingSetter088 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingDelegateCache.Instance.CreateXBindProvider35))));
                    __p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.MaximumRenderScaleProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, BindingDelegateCache.BindingSetter090 ?? (BindingDelegateCache.BindingSetter090 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingDelegateCache.Instance.CreateXBindProvider36))));
                    __p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.DefaultRenderScaleProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, BindingDelegateCache.BindingSetter092 ?? (BindingDelegateCache.BindingSetter092 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingDelegateCache.Instance.CreateXBindProvider37))));
                    // RenderScale is TwoWay and uses the cached two-way provider, so scale values
                    // that the control sets are written back to the view.
                    __p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.RenderScaleProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay
                    } , __that, BindingDelegateCache.BindingSetter095 ?? (BindingDelegateCache.BindingSetter095 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingDelegateCache.Instance.CreateTwoWayXBindProvider38))));
                    // WorldArea is read once, like the bounds above.
                    __p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.WorldAreaProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, BindingDelegateCache.BindingSetter097 ?? (BindingDelegateCache.BindingSetter097 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingDelegateCache.Instance.CreateXBindProvider39))));
                    // NodeForPropertyMenu is also TwoWay, so a value set on the control flows back
                    // to the view through provider 40.
                    __p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget.NodeForPropertyMenuProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay
                    } , __that, BindingDelegateCache.BindingSetter100 ?? (BindingDelegateCache.BindingSetter100 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingDelegateCache.Instance.CreateTwoWayXBindProvider40))));
                    // Column 2 with a span of 2 places the surface in the third and fourth grid
                    // columns, counting from zero.
                    global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
                    global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 2);
                    // Behaviors are added in order. Each typed behavior passes through XamlApply
                    // with a handler that is stored in an ApplyHandler field on first use, and
                    // that handler binds the behavior's command.
                    global::Microsoft.Xaml.Interactivity.BehaviorCollection bus = global::Microsoft.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
                    // The pointer-pressed behavior's handler is ApplyPointerPressedBehavior,
                    // defined below.
                    bus.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior>(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior(), ApplyHandler12 ?? (ApplyHandler12 = ApplyPointerPressedBehavior))));
                    bus.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior>(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior(), ApplyHandler13 ?? (ApplyHandler13 = ApplyPointerMovedBehavior))));
                    // The released, double-tapped and key-down behaviors use
                    // BindPointerReleasedBehavior, BindDoubleTappedBehavior and
                    // BindPreviewKeyDownBehavior as their handlers, in the same cached-handler
                    // form.
                    bus.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerReleasedCommandBehavior>(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerReleasedCommandBehavior(), ApplyHandler14 ?? (ApplyHandler14 = BindPointerReleasedBehavior))));
                    bus.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedDoubleTappedCommandBehavior>(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedDoubleTappedCommandBehavior(), ApplyHandler15 ?? (ApplyHandler15 = BindDoubleTappedBehavior))));
                    bus.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.PreviewKeyDownCommandBehaviour>(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.PreviewKeyDownCommandBehaviour(), ApplyHandler16 ?? (ApplyHandler16 = BindPreviewKeyDownBehavior))));
                    // The focus behavior is created plainly, without XamlApply or a handler, so no
                    // command or other property is set on it here.
                    bus.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.FocusOnLoadedBehaviour>(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.FocusOnLoadedBehaviour()));
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795083880));
                    // Completion comes after the bindings, the grid placement and all six
                    // behaviors, so the surface is finished only with its full setup.
                    __p1.CreationComplete();
                }

                /// <summary>
                /// Records the pointer-pressed behavior in field 39 and binds its command once
                /// through accessor 41. The setter is null, so the binding only reads from the
                /// view.
                /// </summary>
                internal void ApplyPointerPressedBehavior(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior __p1)
                {
                    this.__that._component_39 = __p1;
                    // The context must be a WireSchemaView for a command to be produced; otherwise
                    // the provider reports no value.
                    __p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___ctx_instance_41 && global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.TryGetInstance_xBind_41(___ctx_instance_41, out var ___res_41) ? (true, ___res_41) : (false, default), null, new[] { ResourceStrings.GetString(-1795085512) })));
                }

                /// <summary>
                /// Does the same for the pointer-moved behavior, recording it in field 40 and
                /// binding through accessor 42. Neither behavior method sets a base URI or calls
                /// CreationComplete.
                /// </summary>
                internal void ApplyPointerMovedBehavior(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior __p1)
                {
                    this.__that._component_40 = __p1;
                    // A OneTime command binding with a null setter, the same as the
                    // pointer-pressed behavior uses.
                    __p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                    } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___ctx_instance_42 && global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.TryGetInstance_xBind_42(___ctx_instance_42, out var ___res_42) ? (true, ___res_42) : (false, default), null, new[] { ResourceStrings.GetString(-1795085316) })));
                }
            }
        }
    }
#pragma warning restore CS0169
#pragma warning restore CS0649
