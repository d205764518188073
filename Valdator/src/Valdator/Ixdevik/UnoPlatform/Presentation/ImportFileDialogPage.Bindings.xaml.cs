/*
 * Connects the ImportFileDialogPage's elements to page properties through x:Bind-style bindings
 * and named resources, and lets those bindings be refreshed or paused later. Each ComponentBinder
 * Initialize method stores its element in a numbered _component_N field on the page (__that). It
 * then sets the element's grid cell, attaches bindings that read and write through the page's
 * TryGetInstance_xBind_N and TrySetInstance_xBind_N helpers, applies resources and the base URI,
 * and calls CreationComplete. ImportFileDialogPage_Bindings then walks those same fields through
 * Owner: Update reapplies bindings, UpdateResources refreshes resource lookups, and StopTracking
 * suspends bindings. Because every bindings method reads the fields, it sees only elements that an
 * Initialize method has already stored.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using System.ComponentModel;
using Uno.Extensions.Navigation;
using Uno.UI.Helpers;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class ImportFileDialogPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
        private partial class __ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9 {
            /// <summary>
            /// Empty constructor; this holder class keeps no state of its own beyond the nested
            /// type below.
            /// </summary>
            public __ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9() {
            }

            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
            public partial class __PagΞ0_GriΞ0_GriΞ0_BorΞ0_ScrVieΞ0_StaPanΞ2_ComBox_IteTemΞ0_DatTem {
                /// <summary>
                /// Scheme prefix that the full page URI below starts with.
                /// </summary>
                [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
                private const string __baseUri_prefix_ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9 = "ms-appx:///";
                /// <summary>
                /// Same URI string that every SetBaseUri call in the ComponentBinder methods passes
                /// for this page's elements.
                /// </summary>
                [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
                private const string __baseUri_ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9 = "ms-appx:///Presentation/ImportFileDialogPage.xaml";

                private object __ResourceOwner_1;

                private global::Microsoft.UI.Xaml.UIElement __rootInstance;

                /// <summary>
                /// A fresh NameScope is created for each instance, so names registered in one
                /// instance are not visible from another.
                /// </summary>
                private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

                /* _component_0 */ private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
                /// <summary>
                /// Empty constructor; the fields above are set by their initializers alone.
                /// </summary>
                public __PagΞ0_GriΞ0_GriΞ0_BorΞ0_ScrVieΞ0_StaPanΞ2_ComBox_IteTemΞ0_DatTem() {
                }
            }
        }


        /// <summary>
        /// Holds no state except Owner, and each interface method forwards one BindingHelper call
        /// per numbered _component_N field of that page; adding a bound element to the page means
        /// adding its field to the matching lists here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private class ImportFileDialogPage_Bindings : IImportFileDialogPage_Bindings
        {
            /// <summary>
            /// Assigned once in the constructor and never changed, so all calls below act on the
            /// same page instance.
            /// </summary>
            private ImportFileDialogPage Owner { get; set; }

            public ImportFileDialogPage_Bindings(ImportFileDialogPage owner)
            {
                Owner = owner;
            }


            /// <summary>
            /// Empty body, so a notification for any name has no effect here.
            /// </summary>
            void IImportFileDialogPage_Bindings.NotifyXLoad(string name)
            {
            }

            /// <summary>
            /// Empty body; the bindings themselves are attached one element at a time in the
            /// ComponentBinder Initialize methods, so calling this sets nothing up.
            /// </summary>
            void IImportFileDialogPage_Bindings.Initialize()
            {
            }

            /// <summary>
            /// Reapplies bindings on 16 fields (0, 2, 4–7, 9–11, 14–17, 19–21). Among the
            /// initializers shown, elements 15, 16, 17, 19, 20 and 21 carry bindings and appear
            /// here, while 18 (status text) and 22 (border) only receive resources and are left
            /// out. The OneTime Command bindings on 16, 20 and 21 are read again only when this
            /// runs.
            /// </summary>
            void IImportFileDialogPage_Bindings.Update()
            {
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_0);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_2);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_4);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_5);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_6);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_7);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_9);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_10);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_11);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_14);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_15);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_16);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_17);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_19);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_20);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_21);
            }

            /// <summary>
            /// Touches all 23 fields, 0 through 22, including those with no bindings. Element 18's
            /// CaptionTextBlockStyle and element 22's CardStrokeColorDefaultBrush are resource
            /// lookups, so they are refreshed here even though Update and StopTracking skip them.
            /// </summary>
            void IImportFileDialogPage_Bindings.UpdateResources()
            {
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_0);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_1);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_2);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_3);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_4);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_5);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_6);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_7);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_8);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_9);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_10);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_11);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_12);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_13);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_14);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_15);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_16);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_17);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_18);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_19);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_20);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_21);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_22);
            }

            /// <summary>
            /// Suspends exactly the same 16 fields that Update reapplies; the two lists must stay
            /// in step, or an element could keep tracking after a stop or never be resumed.
            /// </summary>
            void IImportFileDialogPage_Bindings.StopTracking()
            {
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_0);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_2);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_4);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_5);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_6);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_7);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_9);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_10);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_11);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_14);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_15);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_16);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_17);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_19);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_20);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_21);
            }
        }
    }
}

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    partial class ImportFileDialogPage
    {
        private sealed partial class ComponentBinder
        {
            /// <summary>
            /// Stores the slider as _component_15, places it in grid column 1 and binds its Value
            /// two-way through the xBind_15 helpers.
            /// </summary>
            internal void InitializeSlider( global::Microsoft.UI.Xaml.Controls.Slider __p1)
            {
                __that._component_15 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
                // The getter returns (true, value) only when the context is an
                // ImportFileDialogPage and TryGetInstance_xBind_15 succeeds; otherwise it returns
                // (false, default) and the binding gets no value. The setter pushes the slider's
                // value back through TrySetInstance_xBind_15 and does nothing for any other
                // context type. The name list holds ZoomLevel, the same name the image control's
                // binding lists.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) =>
                        global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx && ImportFileDialogPage.TryGetInstance_xBind_15(___tctx, out var ___retVal) ? (true, ___retVal) : (false, default),
                            (___ctx, __value) => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx) ImportFileDialogPage.TrySetInstance_xBind_15(___tctx, __value); },
                            new[] { "ZoomLevel" })));
                // Sets the element's base URI to this page's XAML file, so relative URIs on the
                // element resolve against the page's location.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
                // Called last, after the field, grid position and binding are in place.
                __p1.CreationComplete();
            }
            /// <summary>
            /// Stores the button as _component_16 in grid column 2. Its Command is bound one-time
            /// with no setter and no name list (null, null), so later changes to the source are not
            /// followed until Update reapplies the binding on _component_16.
            /// </summary>
            internal void InitializeSubmitButton( global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
                __that._component_16 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) =>
                        global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx && ImportFileDialogPage.TryGetInstance_xBind_16(___tctx, out var ___retVal) ? (true, ___retVal) : (false, default),
                            null, null)));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Stores the control twice, as _component_17 and as the ImageSelectionCtrl field, and
            /// registers it under the name ImageSelectionCtrl in HostPage's name scope, so it can
            /// be reached both by field and by name.
            /// </summary>
            internal void InitializeImageSelection( global::Valdator.Ixdevik.UnoPlatform.Controls.ImageSelectionControl __p1)
            {
                __that._component_17 = __p1;
                HostPage.__nameScope.RegisterName("ImageSelectionCtrl", __p1);
                __that.ImageSelectionCtrl = __p1;
                // Row 2 of the parent grid, while the border below goes in row 1.
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
                // Two-way ZoomLevel binding through the xBind_17 helpers, using the same getter
                // and setter shape as the slider's. Because both bindings list ZoomLevel, the
                // slider and this control are tied to the same named page value.
                __p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.ImageSelectionControl.ZoomLevelProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) =>
                        global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx && ImportFileDialogPage.TryGetInstance_xBind_17(___tctx, out var ___retVal) ? (true, ___retVal) : (false, default),
                            (___ctx, __value) => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx) ImportFileDialogPage.TrySetInstance_xBind_17(___tctx, __value); },
                            new[] { "ZoomLevel" })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Stored as _component_18 and given only the CaptionTextBlockStyle resource. It has no
            /// binding, which is why it appears in UpdateResources but not in Update or
            /// StopTracking.
            /// </summary>
            internal void InitializeStatusText( global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_18 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "CaptionTextBlockStyle", false, false, GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Stored as _component_19 in grid column 0, with Visibility bound one-way. The helper
            /// index does not follow the component number: component 19 uses xBind_18, and the
            /// button after it uses xBind_19 to 21, because each binding takes the next helper
            /// number in turn.
            /// </summary>
            internal void InitializeButtonPanel( global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                __that._component_19 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) =>
                        global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx && ImportFileDialogPage.TryGetInstance_xBind_18(___tctx, out var ___retVal) ? (true, ___retVal) : (false, default),
                            null, new[] { "Visibility" })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Stored as _component_20 with three bindings: Content follows
            /// GenerateOutputButtonText one-way, Command is read one-time, and IsEnabled follows
            /// IsNotBusy one-way. It also receives the AccentButtonStyle resource.
            /// </summary>
            internal void InitializeActionButton( global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
                __that._component_20 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) =>
                        global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx && ImportFileDialogPage.TryGetInstance_xBind_19(___tctx, out var ___retVal) ? (true, ___retVal) : (false, default),
                            null, new[] { "GenerateOutputButtonText" })));
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) =>
                        global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx && ImportFileDialogPage.TryGetInstance_xBind_20(___tctx, out var ___retVal) ? (true, ___retVal) : (false, default),
                            null, null)));
                // IsEnabled is driven by the page's IsNotBusy value, so the button's enabled state
                // changes whenever that value's change is seen by the one-way binding.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) =>
                        global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx && ImportFileDialogPage.TryGetInstance_xBind_21(___tctx, out var ___retVal) ? (true, ___retVal) : (false, default),
                            null, new[] { "IsNotBusy" })));
                // The style is applied after the three bindings are set; the two flag arguments
                // differ from the status text's CaptionTextBlockStyle call.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "AccentButtonStyle", true, false, GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Stored as _component_21. Content follows CloseButtonText one-way, and Command is
            /// read one-time through xBind_23, the last helper number used in this file. No style
            /// resource is applied.
            /// </summary>
            internal void InitializeCancelButton( global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
                __that._component_21 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) =>
                        global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx && ImportFileDialogPage.TryGetInstance_xBind_22(___tctx, out var ___retVal) ? (true, ___retVal) : (false, default),
                            null, new[] { "CloseButtonText" })));
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) =>
                        global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx && ImportFileDialogPage.TryGetInstance_xBind_23(___tctx, out var ___retVal) ? (true, ___retVal) : (false, default),
                            null, null)));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Stored as _component_22 in grid row 1, and its border brush is taken from the
            /// CardStrokeColorDefaultBrush resource. It has no binding, so among the bindings
            /// methods only UpdateResources touches it.
            /// </summary>
            internal void InitializeBorder( global::Microsoft.UI.Xaml.Controls.Border __p1)
            {
                __that._component_22 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "CardStrokeColorDefaultBrush", true, false, GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/ImportFileDialogPage.xaml");
                __p1.CreationComplete();
            }
        }
    }
}
