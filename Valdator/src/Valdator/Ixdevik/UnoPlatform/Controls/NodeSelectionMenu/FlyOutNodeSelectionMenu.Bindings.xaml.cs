/*
 * Connects the FlyOutNodeSelectionMenu control's named elements to their bindings, resources and
 * pointer handlers. The ElementBinder Configure methods each take one created element and store it
 * in a _component_N field, a named field or both. They set its grid placement, attach bindings
 * that read their values from the control's static TryGetInstance_xBind_N methods, hook pointer
 * events through weak-reference wrappers, and finish with CreationComplete.
 * FlyOutNodeSelectionMenu_Bindings then walks those same _component_N fields to apply, refresh or
 * suspend the bindings as a group. Each field must therefore be assigned by its Configure method
 * before Update, UpdateResources or StopTracking reads it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Uno.UI.Xaml;
using static Uno.UI.Xaml.BindingHelper;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
    public sealed partial class FlyOutNodeSelectionMenu : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Implements the control's binding interface by fanning each request out over the owner's
        /// _component_N fields. It holds no binding state of its own, only the owner reference, so
        /// the owner's fields are the single source of which elements take part.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        private class FlyOutNodeSelectionMenu_Bindings :
            global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.IFlyOutNodeSelectionMenu_Bindings
        {
            /// <summary>
            /// The owner is fixed here and read by every interface method below, so an instance is
            /// tied to exactly one control.
            /// </summary>
            public FlyOutNodeSelectionMenu_Bindings(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu owner)
            {
                Owner = owner;
            }

            /// <summary>
            /// Each method copies this into a local before walking the fields, so every call in one
            /// pass works on the same control.
            /// </summary>
            private global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu Owner { get; set; }

            void global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.IFlyOutNodeSelectionMenu_Bindings.NotifyXLoad(string name)
            {
            }

            void global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.IFlyOutNodeSelectionMenu_Bindings.Initialize()
            {

            }

            /// <summary>
            /// Runs ApplyXBind over sixteen components: 1 through 14, then 16 and 17. _component_15
            /// is left out because ConfigureDragBlockedIcon gives that element resource values only
            /// and no bindings. _component_0 is left out as well. StopTracking walks exactly this
            /// same list, so an element added to one must also be added to the other to keep
            /// suspend and resume symmetric.
            /// </summary>
            void global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.IFlyOutNodeSelectionMenu_Bindings.Update()
            {
                var owner = Owner;
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_1);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_2);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_3);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_4);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_5);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_6);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_7);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_8);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_9);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_10);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_11);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_12);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_13);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_14);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_16);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_17);
            }

            /// <summary>
            /// Unlike Update, this covers every component from 0 to 17, including _component_15,
            /// whose Data and Fill come from named resources. The first call is the only one that
            /// passes two arguments, _component_0 together with _component_1.
            /// </summary>
            void global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.IFlyOutNodeSelectionMenu_Bindings.UpdateResources()
            {
                var owner = Owner;
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_0, owner._component_1);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_1);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_2);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_3);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_4);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_5);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_6);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_7);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_8);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_9);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_10);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_11);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_12);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_13);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_14);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_15);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_16);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_17);
            }

            /// <summary>
            /// Mirrors Update field for field, so a binding suspended here is the same one Update
            /// applies again.
            /// </summary>
            void global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.IFlyOutNodeSelectionMenu_Bindings.StopTracking()
            {
                var owner = Owner;
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_1);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_2);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_3);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_4);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_5);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_6);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_7);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_8);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_9);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_10);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_11);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_12);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_13);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_14);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_16);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_17);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
        private partial class __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5
        {
            public __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5()
            {
            }

            #region Event handler wrappers for runtime binding

            /// <summary>
            /// Forwards a pointer-canceled event to the control's Root_PointerReleased method. The
            /// target is stored as a ManagedWeakReference, so subscribing this wrapper to an
            /// element's event does not by itself keep the control reachable.
            /// </summary>
            public class __UseConΞ0_Gri_PoiCan_PointerCanceled_Handler
            {
                /// <summary>
                /// Filled once by the constructor and never replaced. If the control has been
                /// collected, Target yields null.
                /// </summary>
                private global::Uno.UI.DataBinding.ManagedWeakReference canceledTarget;
                public __UseConΞ0_Gri_PoiCan_PointerCanceled_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
                {
                    canceledTarget = target;
                }

                /// <summary>
                /// The as-cast followed by the null-conditional call turns two cases into a silent
                /// no-op: a collected target and a target of another type.
                /// </summary>
                public void Invoke(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
                {
                    (canceledTarget.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.Root_PointerReleased(sender, e);
                }
            }
            /// <summary>
            /// Forwards PointerCaptureLost to Root_PointerCaptureLost through the same
            /// weak-reference pattern as the canceled handler.
            /// </summary>
            public class __UseConΞ0_Gri_PoiCapLos_PointerCaptureLost_Handler
            {
                private global::Uno.UI.DataBinding.ManagedWeakReference captureLostTarget;
                public __UseConΞ0_Gri_PoiCapLos_PointerCaptureLost_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
                {
                    captureLostTarget = target;
                }

                /// <summary>
                /// Does nothing when the weak target is gone or is not a FlyOutNodeSelectionMenu.
                /// </summary>
                public void Invoke(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
                {
                    (captureLostTarget.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.Root_PointerCaptureLost(sender, e);
                }
            }
            /// <summary>
            /// Forwards PointerExited to Root_PointerExited. ConfigureContainer subscribes this
            /// wrapper.
            /// </summary>
            public class __UseConΞ0_Gri_PoiExi_PointerExited_Handler
            {
                private global::Uno.UI.DataBinding.ManagedWeakReference exitedTarget;
                public __UseConΞ0_Gri_PoiExi_PointerExited_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
                {
                    exitedTarget = target;
                }

                /// <summary>
                /// Same null-tolerant forwarding as the other wrappers: no target means no call and
                /// no exception.
                /// </summary>
                public void Invoke(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
                {
                    (exitedTarget.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.Root_PointerExited(sender, e);
                }
            }
            public partial class __UseConΞ0_Gri_PoiMov_PointerMoved_Handler
            {
                /// <summary>
                /// Weak reference to the control for the pointer-moved wrapper. ConfigureContainer
                /// builds this wrapper from Owner7's WeakReference.
                /// </summary>
                private global::Uno.UI.DataBinding.ManagedWeakReference movedTarget;
            }
            #endregion
        }

        private sealed partial class ElementBinder
        {
            /// <summary>
            /// Sets up the grid in column 2 as _component_13. It gets a one-way Visibility binding,
            /// a one-time AutomationId binding and entered, moved and exited pointer handlers.
            /// </summary>
            internal void ConfigureColumnGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
            {
                __that._component_13 = __p1;
                // Column 2 puts this grid to the right of the rectangle in column 1. The caption
                // border and caption rectangle both span columns 0 to 2, so they overlap it.
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
                // One-way binding on Visibility. The string array names Visibility as the property
                // path that the binding provider is told about.
                __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding()
                    {
                        Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
                    },
                    __that,
                    static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
                        ___b,
                        ___t,
                        ___ctx =>
                        {
                            // The context is type-checked because the provider lambda receives it
                            // as object.
                            var typedSelf = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu;
                            if (typedSelf is null)
                            {
                                // Returning false tells the provider that no value is available,
                                // instead of passing through a default Visibility as if it were
                                // real.
                                return (false, default);
                            }

                            // The static lookup reports success through its bool result. Only on
                            // true is its out value handed back, as (true, o). Otherwise the
                            // result is (false, default).
                            return global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.TryGetInstance_xBind_16(typedSelf, out var o) ? (true , o) : (false, default!);
                        },
                        null,
                        new string[]
                        {
                            "Visibility"
                        })));
                // AutomationId is bound one-time, so its value is read once and not tracked
                // afterwards. This is also the one binding here given default instead of a
                // property-name array.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
                }, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                {
                    var typedSelf = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu;
                    if (typedSelf is null)
                    {
                        return (false, default);
                    }

                    // Same success-or-nothing pattern as the Visibility lookup, backed by
                    // TryGetInstance_xBind_17.
                    return global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.TryGetInstance_xBind_17(typedSelf, out var o) ? (true , o) : (false, default!);
                } , null, default)));
                // Each handler wrapper is built from Owner7's weak reference, not from a strong
                // reference to the control. The grid's event subscriptions therefore hold only the
                // wrapper.
                var __that_PointerEntered = new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_Gri_PoiEnt_PointerEntered_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference);
                __p1.PointerEntered += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(__that_PointerEntered.Invoke);
                var __that_PointerMoved = new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_Gri_PoiMov_PointerMoved_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference);
                __p1.PointerMoved += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(__that_PointerMoved.Invoke);
                var __that_PointerExited = new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_Gri_PoiExi_PointerExited_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference);
                __p1.PointerExited += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(__that_PointerExited.Invoke);
                // Tags the element with the same ms-appx source URI used by every Configure method
                // in this class.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml#7:37");
                // Called last, after name registration, bindings and handlers, so the element is
                // complete once this returns.
                __p1.CreationComplete();
            }
            /// <summary>
            /// Sets up the rectangle in column 1 as _component_14, with its Visibility bound
            /// one-way through TryGetInstance_xBind_18.
            /// </summary>
            internal void ConfigureVisibilityRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
            {
                __that._component_14 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
                __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
                }, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                {
                    // A context that is not the control yields (false, default), so the rectangle
                    // receives no value from this binding.
                    var typedSelf = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu;
                    if (typedSelf is null)
                    {
                        return (false, default);
                    }

                    return global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.TryGetInstance_xBind_18(typedSelf, out var o) ? (true , o) : (false, default!);
                } , null, new string[]
                {
                    "Visibility"
                })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml#7:37");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Registers the image under the name DragPreviewImage and stores it in the matching
            /// field. This element gets no _component_N slot, so the Bindings class never touches
            /// it.
            /// </summary>
            internal void ConfigureDragPreviewImage(global::Microsoft.UI.Xaml.Controls.Image __p1)
            {
                // Registration in the owner's name scope is what makes the element findable by its
                // name string. The field assignment gives direct typed access.
                Owner7.__nameScope.RegisterName("DragPreviewImage", __p1);
                __that.DragPreviewImage = __p1;
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml#7:37");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Stores the path both as _component_15 and as DragBlockedIcon. Its Data and Fill come
            /// from named resources instead of bindings.
            /// </summary>
            internal void ConfigureDragBlockedIcon(global::Microsoft.UI.Xaml.Shapes.Path __p1)
            {
                __that._component_15 = __p1;
                Owner7.__nameScope.RegisterName("DragBlockedIcon", __p1);
                __that.DragBlockedIcon = __p1;
                // Resolves the resource named StopIcon into Path.Data. Theme-resource and
                // hot-reload support are both turned off for this lookup.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "StopIcon", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                // Fill is resolved the same way from the brush resource named
                // SolidBackgroundFillColorCriticalBrush.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.FillProperty, "SolidBackgroundFillColorCriticalBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml#7:37");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Registers the caption text block by name and stores it in DragCaptionText. It has no
            /// bindings or _component_N slot.
            /// </summary>
            internal void ConfigureDragCaptionText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                Owner7.__nameScope.RegisterName("DragCaptionText", __p1);
                __that.DragCaptionText = __p1;
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml#7:37");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Sets up the caption border as _component_16 and DragCaption, placed across all three
            /// columns. Its Background and BorderBrush are each bound one-way.
            /// </summary>
            internal void ConfigureDragCaption(global::Microsoft.UI.Xaml.Controls.Border __p1)
            {
                __that._component_16 = __p1;
                Owner7.__nameScope.RegisterName("DragCaption", __p1);
                __that.DragCaption = __p1;
                // Column 0 with a span of 3 covers columns 0, 1 and 2. That is the full width used
                // by the column grid (column 2) and the visibility rectangle (column 1).
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 3);
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
                }, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                {
                    var typedSelf = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu;
                    if (typedSelf is null)
                    {
                        return (false, default);
                    }

                    // Background comes from TryGetInstance_xBind_19 and BorderBrush from
                    // TryGetInstance_xBind_20, each with its own success check.
                    return global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.TryGetInstance_xBind_19(typedSelf, out var o) ? (true , o) : (false, default!);
                } , null, new string[]
                {
                    "Background"
                })));
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
                }, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                {
                    var typedSelf = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu;
                    if (typedSelf is null)
                    {
                        return (false, default);
                    }

                    return global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.TryGetInstance_xBind_20(typedSelf, out var o) ? (true , o) : (false, default!);
                } , null, new string[]
                {
                    "BorderBrush"
                })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml#7:37");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Sets up the rectangle as _component_17 on the same three-column span as the caption
            /// border, with a one-way binding on Shape.Fill.
            /// </summary>
            internal void ConfigureCaptionRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
            {
                __that._component_17 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 3);
                __p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
                }, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                {
                    var typedSelf = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu;
                    if (typedSelf is null)
                    {
                        return (false, default);
                    }

                    // The value is produced by TryGetInstance_xBind_21 when the context is the
                    // control, and no value is produced otherwise.
                    return global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.TryGetInstance_xBind_21(typedSelf, out var o) ? (true , o) : (false, default!);
                } , null, new string[]
                {
                    "BorderBrush"
                })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml#7:37");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Sets up the Container grid as _component_1. It gets a one-way Background binding and
            /// five pointer handlers: moved, released, canceled, capture-lost and exited.
            /// </summary>
            internal void ConfigureContainer(global::Microsoft.UI.Xaml.Controls.Grid __p1)
            {
                __that._component_1 = __p1;
                Owner7.__nameScope.RegisterName("Container", __p1);
                __that.Container = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
                }, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                {
                    var typedSelf = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu;
                    if (typedSelf is null)
                    {
                        return (false, default);
                    }

                    // The Background value comes from TryGetInstance_xBind_22 and is listed under
                    // the Background property path.
                    return global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.TryGetInstance_xBind_22(typedSelf, out var o) ? (true , o) : (false, default!);
                } , null, new string[]
                {
                    "Background"
                })));
                // The handlers are subscribed in this order, each through its own weak-reference
                // wrapper. The released and canceled wrappers both lead to the control's release
                // handling.
                var __that_PointerMoved = new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_Gri_PoiMov_PointerMoved_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference);
                __p1.PointerMoved += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(__that_PointerMoved.Invoke);
                var __that_PointerReleased = new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_Gri_PoiRel_PointerReleased_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference);
                __p1.PointerReleased += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(__that_PointerReleased.Invoke);
                var __that_PointerCanceled = new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_Gri_PoiCan_PointerCanceled_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference);
                __p1.PointerCanceled += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(__that_PointerCanceled.Invoke);
                var __that_PointerCaptureLost = new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_Gri_PoiCapLos_PointerCaptureLost_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference);
                __p1.PointerCaptureLost += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(__that_PointerCaptureLost.Invoke);
                var __that_PointerExited = new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_Gri_PoiExi_PointerExited_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference);
                __p1.PointerExited += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(__that_PointerExited.Invoke);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml#7:37");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Registers the UserControl itself under the name Root and stores it in the Root
            /// field. Unlike the other elements it has no bindings or handlers attached here.
            /// </summary>
            internal void ConfigureRoot(global::Microsoft.UI.Xaml.Controls.UserControl __p1)
            {
                Owner7.__nameScope.RegisterName("Root", __p1);
                __that.Root = __p1;
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml#7:37");
                __p1.CreationComplete();
            }
        }
    }
}
