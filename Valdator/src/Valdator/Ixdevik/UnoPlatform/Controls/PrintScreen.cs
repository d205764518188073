/*
 * Finishes the setup of each named element of the PrintScreen user control as it is built. A
 * nested binder that holds the owning PrintScreen in __that has one method per element. Each
 * method stores the element in a numbered _component field on the owner, applies static resources
 * by key and attaches bindings. The bindings read their values through static TryGetInstance_xBind
 * accessors on PrintScreen, and the two-way ones write back through TrySetInstance_xBind. Every
 * method ends with SetBaseUri and then CreationComplete. __that must be set before any Bind method
 * runs, because each one dereferences it first.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Uno;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Foundation.Logging;
using Uno.UI;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;
using Path = Microsoft.UI.Xaml.Shapes.Path;
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class PrintScreen : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Binder for one PrintScreen. Each method takes a newly built element of one kind and
        /// completes its setup. The methods touch only __that and their own parameter, so they do
        /// not depend on each other or on call order, but every one of them needs __that.
        /// </summary>
        private sealed class ComponentBinder
        {
            /// <summary>
            /// This owner receives the element references and is passed as the instance argument to
            /// every BindingApply call. If it is null, the first line of any Bind method throws
            /// NullReferenceException before the element is changed.
            /// </summary>
            public global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen __that;
            /// <summary>
            /// Sets the ToolbarButton style and four bindings. Automation id and content are read
            /// once. IsEnabled follows ViewModel.CanGoBack. IsChecked is kept in step in both
            /// directions with ViewModel.IsToggled.
            /// </summary>
            internal void BindRadioButton(global::Microsoft.UI.Xaml.Controls.RadioButton __p1)
            {
                // Each Bind method writes its own field, from _component_17 through _component_29.
                // Calling the same method again with another element replaces the earlier
                // reference.
                __that._component_17 = __p1;
                // Looks up the ToolbarButton key through the shared GlobalStaticResources parse
                // context and assigns it to Style. Button.StyleProperty is the StyleProperty
                // inherited from FrameworkElement, so this sets the element's ordinary Style.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Button.StyleProperty, "ToolbarButton", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.GlobalStaticResources.__ParseContext_);
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        // Value provider for a OneTime binding. If the context is not a
                        // PrintScreen, it returns the pair (false, null) to report that no value
                        // exists. It returns the same pair when TryGetInstance_xBind_33 reports
                        // failure.
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_33(screen, out var ret)) return (false, default(object));
                        // A true result passes ret on even when ret is null. That is a different
                        // outcome from the (false, null) pair above.
                        return (true, ret);
                    })));
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        // The provider has the same shape as the one above, but two more arguments
                        // follow it. The null means there is no setter. The ViewModel.CanGoBack
                        // path tells the binding what to watch, so IsEnabled is read again in
                        // OneWay mode when that value changes.
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_34(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    }, null, new[]{"ViewModel.CanGoBack"})));
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        // Getter half of a TwoWay binding. The lambda that follows is the setter,
                        // which receives the check state when the user changes it.
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_35(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    }, (___ctx, __value) =>
                    {
                        // Unbox (Instance variable)
                        if(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)
                        {
                            // The new IsChecked value is written back only when the context is a
                            // PrintScreen. For any other context the lambda does nothing and the
                            // value is dropped.
                            global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TrySetInstance_xBind_35(screen, __value);
                        }
                    }, new[]{"ViewModel.IsToggled"})));
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        // Content uses OneTime mode. A later change to whatever
                        // TryGetInstance_xBind_36 reads does not update the button.
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_36(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    })));
                // Records the XAML file the element came from as its base URI. WinUI uses the base
                // URI to resolve relative URIs in the element's properties.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/PrintScreen.xaml");
                // Runs last, so every style and binding set above is in place by the time the
                // element is told its creation is complete.
                __p1.CreationComplete();
            }
            /// <summary>
            /// Follows the radio button setup with a different style key and no IsEnabled binding.
            /// Automation id and content are read once, and IsChecked is tied both ways to
            /// ViewModel.IsToggled.
            /// </summary>
            internal void BindCheckBox(global::Microsoft.UI.Xaml.Controls.CheckBox __p1)
            {
                __that._component_18 = __p1;
                // The style goes through Button.StyleProperty even though the element is a
                // CheckBox. The static member is inherited from FrameworkElement, so it is the
                // same Style property every element has.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Button.StyleProperty, "ToolbarToggleButtonDefaultStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.GlobalStaticResources.__ParseContext_);
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_37(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    })));
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        // Both toggle elements in this binder read and write ViewModel.IsToggled.
                        // A value written through one setter reaches the other getter only when
                        // that path is reported as changed.
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_38(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    }, (___ctx, __value) =>
                    {
                        // Unbox (Instance variable)
                        if(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)
                        {
                            // As with the radio button, the write-back happens only for a
                            // PrintScreen context. Any other context leaves the view model
                            // untouched.
                            global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TrySetInstance_xBind_38(screen, __value);
                        }
                    }, new[]{"ViewModel.IsToggled"})));

                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        // One-time content provider. Failure here returns (false, null), just as
                        // it does in every other getter in this binder.
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_39(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/PrintScreen.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Only layout and style are set here: row 0 and the ToolbarContainerStyle resource. No
            /// bindings are attached, so nothing in this element reacts to the view model.
            /// </summary>
            internal void BindHeaderBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
            {
                __that._component_19 = __p1;
                // Grid.SetRow writes an attached property that only a Grid parent reads. Under any
                // other panel the value is stored but has no effect on layout.
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ToolbarContainerStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/PrintScreen.xaml");
                // Elements without bindings still end with SetBaseUri followed by
                // CreationComplete, in the same closing order as the bound ones.
                __p1.CreationComplete();
            }
            /// <summary>
            /// Header text in row 0 with a Text value read once. Its style is applied after the
            /// binding, whereas the toolbar elements get their style first.
            /// </summary>
            internal void BindHeaderText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_20 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_40(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    })));
                // Control.StyleProperty resolves to the same inherited
                // FrameworkElement.StyleProperty, so this applies to a TextBlock even though
                // TextBlock is not a Control.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/PrintScreen.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Placed at column 0, row 0. Text is read once, and a second OneWay binding, addressed
            /// by the name BoundProperty, follows ViewModel.IsBusy.
            /// </summary>
            internal void BindLeadingText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_21 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_41(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    })));
                (__p1).SetBinding(
                    "BoundProperty",
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        // This binding names its target as the string BoundProperty instead of
                        // passing a DependencyProperty field. The getter reads through
                        // TryGetInstance_xBind_42 and runs again whenever ViewModel.IsBusy
                        // changes.
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_42(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    }, null, new[]{"ViewModel.IsBusy"})));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/PrintScreen.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Uses the same placement pattern as the leading text, but in column 2 and with only a
            /// one-time Text value. No method in this binder assigns column 1.
            /// </summary>
            internal void BindTrailingText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_22 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_43(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/PrintScreen.xaml");
                __p1.CreationComplete();
            }
            internal void BindImage(global::Microsoft.UI.Xaml.Controls.Image __p1)
            {
                // The image source is the one element value in this binder that passes through a
                // converter. It is refreshed in OneWay mode when ViewModel.IconData changes.
                __that._component_23 = __p1;
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Image.SourceProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PathIconSourceConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), context: global::Valdator.Ixdevik.UnoPlatform.Controls.GlobalStaticResources.__ParseContext_) }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        // The value returned here is not the image source itself; it goes through
                        // the PathIconSourceConverter resource first. That resource is resolved
                        // once, when the Binding object is built. The direct cast throws
                        // InvalidCastException if the key holds a non-null object that is not an
                        // IValueConverter.
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_44(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    }, null, new[]{"ViewModel.IconData"})));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/PrintScreen.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Border in column 0 whose BorderBrush comes from the PathBorderBrush resource. Only
            /// the brush is applied, not a Style, so its other properties keep whatever values they
            /// already have.
            /// </summary>
            internal void BindLeadingBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
            {
                __that._component_24 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "PathBorderBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/PrintScreen.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Both the geometry and the fill come from resources, ShadowData and ShadowFill.
            /// Changing the shape or colour means editing those resources, not this method.
            /// </summary>
            internal void BindPath(global::Microsoft.UI.Xaml.Shapes.Path __p1)
            {
                __that._component_25 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "ShadowData", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "ShadowFill", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/PrintScreen.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Detail text with only a one-time Text value. No Grid row or column is set, so it
            /// takes the defaults if its parent is a Grid.
            /// </summary>
            internal void BindDetailText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_26 = __p1;
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_45(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/PrintScreen.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// No style resource is applied to this button. Automation id and Command are read
            /// once, and IsEnabled follows ViewModel.IsBusy in OneWay mode.
            /// </summary>
            internal void BindButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
                __that._component_27 = __p1;
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_46(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    })));
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        // Command is bound OneTime. The command object read at setup stays
                        // attached even if the value behind TryGetInstance_xBind_47 is replaced
                        // later.
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_47(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    })));
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        // The ViewModel.IsBusy path drives both this IsEnabled binding and the
                        // BoundProperty binding on the leading text. Both refresh when that path
                        // changes.
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_48(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    }, null, new[]{"ViewModel.IsBusy"})));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/PrintScreen.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Resource-only setup like BindPath. It shares the ShadowFill brush but takes its
            /// geometry from FlipPortraitPath, and stores the element in _component_28.
            /// </summary>
            internal void BindIconPath(global::Microsoft.UI.Xaml.Shapes.Path __p1)
            {
                __that._component_28 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "FlipPortraitPath", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "ShadowFill", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.Controls.GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/PrintScreen.xaml");
                __p1.CreationComplete();
            }
            /// <summary>
            /// Last element setup, stored in _component_29. The status text is read once, so it
            /// shows the value present when the binding first evaluates and does not update
            /// afterwards.
            /// </summary>
            internal void BindStatusText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_29 = __p1;
                (__p1).SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
                    {
                        // Unbox (Instance variable)
                        if(!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen screen)) return (false, default(object));
                        // Succeeds only for a PrintScreen context whose TryGetInstance_xBind_49
                        // call reports a value. Otherwise the binding receives (false, null).
                        if(!global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_49(screen, out var ret)) return (false, default(object));
                        return (true, ret);
                    })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/PrintScreen.xaml");
                __p1.CreationComplete();
            }
        }
    }
}
