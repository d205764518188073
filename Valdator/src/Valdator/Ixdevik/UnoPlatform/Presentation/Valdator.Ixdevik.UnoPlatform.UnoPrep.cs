/*
 * Attaches the controls of a page's drawing area and toolbar to that page: a render canvas, a
 * slider and several buttons. Each Bind method takes one control that already exists and stores it
 * in its own field on __that. It then places the control in a grid cell, gives each button the
 * "Grey" style, and binds the control's properties back to the page. Last it sets the base URI and
 * marks creation complete. The methods share only __that, and none of them calls another, so the
 * only order that matters is the order of steps inside each method.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text;
using global::System.Runtime.InteropServices;
using global::Uno.Foundation;
#nullable disable
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class SignaturePage : global::Microsoft.UI.Xaml.Controls.Page
    {
        private  sealed partial class ComponentBinder
        {
            /// <summary>
            /// Configures the signature canvas. It binds three canvas properties to members of the
            /// page: FixedOffset one-way, Document two-way and RedrawToken one-way. The canvas goes
            /// in grid row 1, and no column is set here.
            /// </summary>
            internal void BindSignatureCanvas(global::Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget.RenderSignatureCanvas instance)
            {
                // The reference is stored before any binding is made, so page code that reads this
                // field sees the canvas even while its bindings are being built.
                __that._component_11 = instance;
                // Grid.SetRow is an attached property, so it only has an effect when the canvas
                // sits inside a Grid whose RowDefinitions include index 1.
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)instance, 1);
                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget.RenderSignatureCanvas.FixedOffsetProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// One-way means the page's FixedSkOffset value flows into the canvas, but
						// changes made on the canvas never go back to the page. The getter lambda
						// below casts the binding context to SignaturePage and calls
						// TryGetInstance_xBind_7. If either step fails, it yields (false, null)
						// instead of throwing. For example, a context that is not a SignaturePage
						// makes the cast produce null, the pattern match fails, and the tuple is
						// (false, null).
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_7(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, new []{"FixedSkOffset", }))
				));
                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget.RenderSignatureCanvas.DocumentProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// Two-way: the page's Document flows into the canvas, and edits made on
						// the canvas flow back through the setter lambda below. The string array
						// names Document as the member this binding tracks.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_8(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), (___ctx, __value) =>
                {
                    // The write-back only happens when the binding context really is a
                    // SignaturePage. Any other context drops the value without reporting an error,
                    // so the page's Document stays as it was.
                    if(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage ___typedCtx)
                    {
                        // TrySetInstance_xBind_8 pushes the canvas value into the page. It is the
                        // only path from the canvas back to the page's Document in this method.
                        global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TrySetInstance_xBind_8(___typedCtx, __value);
                    }
                }, new []{"Document", }))
				));
                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget.RenderSignatureCanvas.RedrawTokenProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// RedrawToken is one-way and has no setter, so the canvas only ever
						// receives this value. Like the FixedOffset binding, it yields (false,
						// null) when the context or the getter fails.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_9(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, new []{"RedrawToken", }))
				));
                // The base URI is set after the bindings, so relative resource paths on the canvas
                // resolve against the application's global base.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, global::Uno.UI.GlobalStaticResources.__baseUri);
                // CreationComplete is called as the final step, once the field, the grid position,
                // all three bindings and the base URI are in place. Moving it earlier would mark
                // the canvas complete before it is fully configured.
                instance.CreationComplete();
            }

            /// <summary>
            /// Configures the button in grid column 0. No row is set, so the attached Grid.Row
            /// keeps its default of 0. The button gets the "Grey" style, a command read once, and a
            /// tooltip that follows ClearCanvasTooltip.
            /// </summary>
            internal void BindButtonColumn0(global::Microsoft.UI.Xaml.Controls.Button instance)
            {
                // This field keeps a reference to the button separate from the fields for the
                // other buttons, so each control stays reachable on its own.
                __that._component_12 = instance;
                
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)instance, 0);

                // "Grey" is looked up by key as a static resource, not a theme resource, in the
                // global parse context. If the key does not resolve, this button and every other
                // button that uses the same key go without that style.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "Grey", isThemeResourceExtension: false, isHotReloadSupported: false
, context: GlobalStaticResources.__ParseContext_);

                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// One-time: the command is read once when the binding is applied. Both the
						// setter and the tracked-member list are null, so later changes to the
						// page's command are not picked up.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_10(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, (string[])null))
				));
                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// The tooltip is one-way and tracks ClearCanvasTooltip, so the text can be
						// updated from the page. If TryGetInstance_xBind_11 fails, the result is
						// (false, null).
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_11(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, new []{"ClearCanvasTooltip", }))
				));
                // The same finishing pair as for the canvas: base URI first, then CreationComplete
                // as the very last step.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, global::Uno.UI.GlobalStaticResources.__baseUri);
                instance.CreationComplete();
            }

            /// <summary>
            /// Configures the slider in grid column 1. Its Value is bound two-way to the page's
            /// BrushSize, so moving the slider writes back to the page and page changes move the
            /// slider.
            /// </summary>
            internal void BindSliderColumn1(global::Microsoft.UI.Xaml.Controls.Slider instance)
            {
                __that._component_13 = instance;
                
                // Only the column is set here, so the row stays at the attached-property default
                // of 0.
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)instance, 1);
                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// Two-way binding on RangeBase.Value. The slider's Minimum and Maximum are
						// not set in this method, so the value range is whatever the control
						// already has when it is passed in.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_12(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), (___ctx, __value) =>
                {
                    // As with Document, the value is written back only when the context is a
                    // SignaturePage. Otherwise the slider's new value never reaches BrushSize.
                    if(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage ___typedCtx)
                    {
                        // TrySetInstance_xBind_12 receives the slider value as an object, so any
                        // conversion to the type of BrushSize happens inside that setter.
                        global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TrySetInstance_xBind_12(___typedCtx, __value);
                    }
                }, new []{"BrushSize", }))
				));
                // The slider is finished last, after its field, column and binding, in the same
                // order as every other control in this class.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, global::Uno.UI.GlobalStaticResources.__baseUri);
                instance.CreationComplete();
            }

            /// <summary>
            /// Configures the button placed in grid column 2 with no explicit row. It has the
            /// "Grey" style, a one-time command from TryGetInstance_xBind_13 and a tooltip that
            /// tracks ClearLastTooltip.
            /// </summary>
            internal void BindButtonColumn2(global::Microsoft.UI.Xaml.Controls.Button instance)
            {
                __that._component_14 = instance;
                
                // Only the column is set. This button and the one configured by
                // BindButtonRow0Column2 both have row 0 and column 2 as their attached values, so
                // which one is shown depends on the Grid each is placed in.
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)instance, 2);

                // The same static "Grey" lookup as the other buttons. Changing that resource
                // restyles every button configured in this class.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "Grey", isThemeResourceExtension: false, isHotReloadSupported: false
, context: GlobalStaticResources.__ParseContext_);

                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// The command binding is one-time with no tracked members, so the command
						// object must already be available on the page when this runs.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_13(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, (string[])null))
				));
                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// The tooltip is one-way from ClearLastTooltip. The getter returns (false,
						// null) when the context is not a SignaturePage.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_14(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, new []{"ClearLastTooltip", }))
				));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, global::Uno.UI.GlobalStaticResources.__baseUri);
                instance.CreationComplete();
            }

            /// <summary>
            /// Configures a button with both row 0 and column 2 set explicitly. It has the "Grey"
            /// style, a one-time command from TryGetInstance_xBind_15 and a tooltip that tracks
            /// OrangeBrushTooltip.
            /// </summary>
            internal void BindButtonRow0Column2(global::Microsoft.UI.Xaml.Controls.Button instance)
            {
                __that._component_15 = instance;
                
                // The row is set here even though 0 is the default, and it is set before the
                // column. The order of these two calls makes no difference.
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)instance, 0);
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)instance, 2);

                // A style lookup identical to the one used by the other buttons in this class.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "Grey", isThemeResourceExtension: false, isHotReloadSupported: false
, context: GlobalStaticResources.__ParseContext_);

                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// The command is bound once, with no setter and no tracked members.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_15(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, (string[])null))
				));
                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// The tooltip follows OrangeBrushTooltip one-way, using getter index 16.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_16(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, new []{"OrangeBrushTooltip", }))
				));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, global::Uno.UI.GlobalStaticResources.__baseUri);
                instance.CreationComplete();
            }

            /// <summary>
            /// Configures the button at row 0, column 4, following the same pattern as the row-0
            /// buttons in columns 2, 6 and 8. It uses getters 17 and 18 and tracks
            /// GreenBrushTooltip.
            /// </summary>
            internal void BindButtonRow0Column4(global::Microsoft.UI.Xaml.Controls.Button instance)
            {
                __that._component_16 = instance;
                
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)instance, 0);
                // Because the row-0 buttons sit in the even columns 2, 4, 6 and 8, whatever Grid
                // holds them needs at least nine columns for column 8 to exist.
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)instance, 4);

                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "Grey", isThemeResourceExtension: false, isHotReloadSupported: false
, context: GlobalStaticResources.__ParseContext_);

                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// A one-time command binding from TryGetInstance_xBind_17.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_17(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, (string[])null))
				));
                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// The tooltip is one-way, tracking GreenBrushTooltip.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_18(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, new []{"GreenBrushTooltip", }))
				));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, global::Uno.UI.GlobalStaticResources.__baseUri);
                instance.CreationComplete();
            }

            /// <summary>
            /// Configures the button at row 0, column 6, using getters 19 and 20 and tracking
            /// BlueBrushTooltip.
            /// </summary>
            internal void BindButtonRow0Column6(global::Microsoft.UI.Xaml.Controls.Button instance)
            {
                __that._component_17 = instance;
                
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)instance, 0);
                // The column index 6 continues the even-column spacing used by the other row-0
                // buttons.
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)instance, 6);

                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "Grey", isThemeResourceExtension: false, isHotReloadSupported: false
, context: GlobalStaticResources.__ParseContext_);

                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// A one-time command binding from TryGetInstance_xBind_19, with no tracked
						// members.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_19(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, (string[])null))
				));
                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// The tooltip is one-way, tracking BlueBrushTooltip.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_20(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, new []{"BlueBrushTooltip", }))
				));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, global::Uno.UI.GlobalStaticResources.__baseUri);
                instance.CreationComplete();
            }

            /// <summary>
            /// Configures the button at row 0, column 8, the highest column index in this class. It
            /// uses getters 21 and 22 and tracks OsmanliRedTooltip.
            /// </summary>
            internal void BindButtonRow0Column8(global::Microsoft.UI.Xaml.Controls.Button instance)
            {
                __that._component_18 = instance;
                
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)instance, 0);
                // Column 8 only takes effect if the parent Grid defines at least nine columns. A
                // Grid with fewer columns places the button in its last column.
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)instance, 8);

                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "Grey", isThemeResourceExtension: false, isHotReloadSupported: false
, context: GlobalStaticResources.__ParseContext_);

                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// A one-time command binding from TryGetInstance_xBind_21.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_21(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, (string[])null))
				));
                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// The tooltip is one-way, tracking OsmanliRedTooltip.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_22(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, new []{"OsmanliRedTooltip", }))
				));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, global::Uno.UI.GlobalStaticResources.__baseUri);
                instance.CreationComplete();
            }

            /// <summary>
            /// Configures the button at row 2, column 0, the only control in this class placed in
            /// row 2. It has the "Grey" style, a one-time command from TryGetInstance_xBind_23 and
            /// a tooltip that tracks SaveButtonTooltip.
            /// </summary>
            internal void BindButtonRow2Column0(global::Microsoft.UI.Xaml.Controls.Button instance)
            {
                __that._component_19 = instance;
                
                // Row 2 puts this button below the canvas, which is in row 1, provided all of them
                // share one Grid with at least three rows.
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)instance, 2);
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)instance, 0);

                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "Grey", isThemeResourceExtension: false, isHotReloadSupported: false
, context: GlobalStaticResources.__ParseContext_);

                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// The command is bound once, with no setter and no tracked members, so it
						// is never re-read after this point.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_23(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, (string[])null))
				));
                ((global::Microsoft.UI.Xaml.UIElement)instance).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty
                    , global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					 new global::Microsoft.UI.Xaml.Data.Binding()
					 {
						// The tooltip is one-way, tracking SaveButtonTooltip through getter index
						// 24.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					 }
					 , 
					(object)(__that), 
					new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage) is {} ___typedCtx && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_24(___typedCtx, out var ___value) ? (true, ___value) : ((false, null)), null, new []{"SaveButtonTooltip", }))
				));
                // The base URI is set before CreationComplete, following the same finishing order
                // as every other control in this class.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, global::Uno.UI.GlobalStaticResources.__baseUri);
                // This is the last control configured here. After this call, fields _component_11
                // through _component_19 on __that each point to their configured control.
                instance.CreationComplete();
            }
        }
    }
}
