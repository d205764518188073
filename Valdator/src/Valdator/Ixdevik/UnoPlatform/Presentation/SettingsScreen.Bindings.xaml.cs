/*
 * Configures named elements of the settings page as they are created and refreshes their
 * x:Bind-style bindings on demand. Each Apply method on ComponentBinder stores its element in a
 * numbered `_component_N` field of `__that`, may register it by name and mirror it into an `m_`
 * field, and attaches bindings whose values come from the matching `TryGetInstance_xBind_N`
 * lookup. Each element that is a control then gets its base URI and a closing CreationComplete
 * call. SettingsScreen_Bindings keeps the owning page and, on Update, re-applies the bindings of a
 * fixed list of those numbered fields, so the Apply methods must run first for their elements to
 * be refreshed.
 */
#pragma warning disable 105 // disable warnings about duplicate 'using' directives
using System;
using Valdator.Ixdevik.Application;
using Valdator.Ixdevik.Application.Presentation.Messages;
using Valdator.Ixdevik.Application.Presentation.SettingsScreen;
using Valdator.Ixdevik.Application.Presentation.SettingsScreen.Messages;
using Valdator.Ixdevik.Domain;
using Valdator.Ixdevik.Domain.Constants;
using Valdator.Ixdevik.Domain.Local;
using Valdator.Ixdevik.Domain.Presentation;
using Valdator.Ixdevik.Domain.Services;
using Valdator.Ixdevik.UnoPlatform.Authentication;
using Valdator.Ixdevik.UnoPlatform.Behaviours;
using Valdator.Ixdevik.UnoPlatform.Controls;
using Valdator.Ixdevik.UnoPlatform.Converters;
using Valdator.Ixdevik.UnoPlatform.Messages;
using Valdator.Ixdevik.UnoPlatform.Services.Store;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.Extensions.Storage;
using WinUIEx.Messaging;


using System;
using System.Runtime.Versioning;
using Uno;
using Uno.Foundation;
using Uno.Foundation.Logging;
using Uno.UI.Xaml;
using Uno.UI.Xaml.Controls;
using Uno.UI.Xaml.Input;
using Uno.UI.Xaml.Markup;
using Uno.UI.Xaml.Media;
using Colors = global::Microsoft.UI.Colors;
using Uno.Extensions.Navigation.Toolkit.Generators;
using Uno.Extensions.Navigation.Toolkit.UI.Generators;
using Uno.Extensions.Navigation.UI.Generators;
using Uno.Extensions.Navigation.UI.Responsive.Generators;
using Uno.Extensions.Validation;
using Valdator.Ixdevik.UnoPlatform.Presentation.Generators;
using Uno.Extensions.Presentation.Generators;
using Uno.Extensions.Presentation.XamlOverrides;
using Uno.Extensions.Toolkit.Presentation.Generated;
using Uno.UI.Lottie;
using Uno.UI;
using Uno.UI.Media;
using Uno.UI.Toolkit;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 649 // the field '...' is never assigned to, and will always have its default value null
#pragma warning disable 8632 // Anotation nullable warnings
#pragma warning disable 8669 // Anotation nullable warnings 
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class SettingsScreen : Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
    {
        private sealed partial class ComponentBinder
        {
            /// <summary>
            /// Sets up one of the two content scroll viewers. The element is stored in
            /// `_component_99`, which Update reads later. It is also registered by name and kept in
            /// `m_panelBackups`, so the same instance can be reached three ways.
            /// </summary>
            internal void ApplyPageScrollViewer(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
            {
                __that._component_99 = __p1;
                // Registering in the root name scope lets name-based lookups on the page find this
                // element. Without it, those lookups would not find the scroll viewer.
                RootScreen.__nameScope.RegisterName(ResourceStrings.GetString(-1795080518), __p1);
                __that.m_panelBackups = __p1;
                // The automation ID is bound OneTime, so it is evaluated once when the binding is
                // applied and again only when Update forces a refresh. The lambda yields (false,
                // null) when the context is not a SettingsScreen or when
                // `TryGetInstance_xBind_139` fails, and the binding then receives no value. The
                // null final argument fits a binding that observes no paths.
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                        new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime },
                        __that,
                        (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
                            ___b,
                            ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_139(___tctx, out var bindResult) ? (true, bindResult) : (false, null),
                            null,
                            null)));
                // Auto shows the vertical scroll bar only when the content is taller than the
                // viewport.
                global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
                // Visibility is bound OneWay through a converter, and the final array names the
                // path this binding observes for changes. The privacy scroll viewer uses the same
                // converter key and the same observed path but a different ConverterParameter. The
                // two panels therefore read one source value and each maps it to its own
                // Visibility.
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.UIElement.VisibilityProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                        new global::Microsoft.UI.Xaml.Data.Binding
                        {
                            // The converter is resolved from static resources as an
                            // IValueConverter at the moment the binding is built. A resource with
                            // that key that is not a converter would make this cast throw.
                            Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
                            Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795080607), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_),
                            ConverterParameter = ResourceStrings.GetString(-1794914853),
                        },
                        __that,
                        (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
                            ___b,
                            ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_140(___tctx, out var bindResult) ? (true, bindResult) : (false, null),
                            null,
                            new[] { ResourceStrings.GetString(-1795045032) })));
                // The same base URI string is used for every element in this binder, so relative
                // resource URIs on any of them resolve against one location.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                // CreationComplete comes last, after the name, the bindings and the attached
                // properties are all in place.
                __p1.CreationComplete();
            }

            /// <summary>
            /// The consents view is stored only in `_component_100`, with no name registration and
            /// no `m_` field. Its one binding feeds ViewModelProperty OneWay from
            /// `TryGetInstance_xBind_141`, observing a path different from the scroll viewers'
            /// path.
            /// </summary>
            internal void ApplyPrivacyConsentsView(global::Valdator.Ixdevik.UnoPlatform.Controls.PrivacyConsentsView __p1)
            {
                __that._component_100 = __p1;
                __p1.SetBinding(
                    global::Valdator.Ixdevik.UnoPlatform.Controls.PrivacyConsentsView.ViewModelProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                        new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay },
                        __that,
                        (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
                            ___b,
                            ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_141(___tctx, out var bindResult) ? (true, bindResult) : (false, null),
                            null,
                            new[] { ResourceStrings.GetString(-1795047132) })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            /// <summary>
            /// The border gets only a style, applied by resource key, and carries no x:Bind
            /// binding. For that reason `_component_101` is the one field assigned in this binder
            /// that Update skips: its list jumps from 100 to 102.
            /// </summary>
            internal void ApplyBorderStyle3(global::Microsoft.UI.Xaml.Controls.Border __p1)
            {
                __that._component_101 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795046978), false, false, GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Mirrors ApplyPageScrollViewer for the privacy panel. It uses a different registered
            /// name, the field `m_panelPrivacy`, and the lookups `TryGetInstance_xBind_142` and
            /// `_143`.
            /// </summary>
            internal void ApplyPrivacyScrollViewer(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
            {
                __that._component_102 = __p1;
                RootScreen.__nameScope.RegisterName(ResourceStrings.GetString(-1795080363), __p1);
                __that.m_panelPrivacy = __p1;
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                        new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime },
                        __that,
                        (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
                            ___b,
                            ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_142(___tctx, out var bindResult) ? (true, bindResult) : (false, null),
                            null,
                            null)));
                global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
                // This binding uses the same converter and observed path as the backups panel, but
                // its own ConverterParameter. That lets the two panels show for different values
                // of the same source.
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.UIElement.VisibilityProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                        new global::Microsoft.UI.Xaml.Data.Binding
                        {
                            Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
                            Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795080607), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_),
                            ConverterParameter = ResourceStrings.GetString(-1795060745),
                        },
                        __that,
                        (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
                            ___b,
                            ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_143(___tctx, out var bindResult) ? (true, bindResult) : (false, null),
                            null,
                            new[] { ResourceStrings.GetString(-1795045032) })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            /// <summary>
            /// The navigation view is named and kept in `m_navigation`, but has no `_component_N`
            /// field and no binding of its own, so Update never touches it. Its only bound state
            /// lives in the behavior attached below.
            /// </summary>
            internal void ApplyNavigationView(global::Microsoft.UI.Xaml.Controls.NavigationView __p1)
            {
                RootScreen.__nameScope.RegisterName(ResourceStrings.GetString(-1794914998), __p1);
                __that.m_navigation = __p1;
                // Grid rows are zero-based, so 2 places the navigation view in the parent grid's
                // third row.
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
                // A new NavigationSelectionCommandBehavior is created and configured through
                // ApplyNavigationSelectionBehavior, then added to the view's behavior collection.
                // `??=` builds the handler delegate on the first call and reuses the cached one on
                // every later call on the same binder.
                global::Microsoft.Xaml.Interactivity.Interaction.GetBehaviors(__p1).Add(
                    GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.NavigationSelectionCommandBehavior>(
                        SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.SettingsScreen_f83db8703f370ac2e6c3f3a309b5918f_XamlApply(
                            new global::Valdator.Ixdevik.UnoPlatform.Behaviours.NavigationSelectionCommandBehavior(),
                            BehaviorApplyHandler ??= new SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.XamlApplyHandler24(ApplyNavigationSelectionBehavior))));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Binds the behavior's Command OneTime from `TryGetInstance_xBind_144` and stores the
            /// behavior in `_component_103`. Because that field is on Update's list, a forced
            /// update re-evaluates this OneTime command binding.
            /// </summary>
            internal void ApplyNavigationSelectionBehavior(global::Valdator.Ixdevik.UnoPlatform.Behaviours.NavigationSelectionCommandBehavior __p1)
            {
                __that._component_103 = __p1;
                __p1.SetBinding(
                    global::Valdator.Ixdevik.UnoPlatform.Behaviours.NavigationSelectionCommandBehavior.CommandProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                        new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime },
                        __that,
                        (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
                            ___b,
                            ___t,
                            ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_144(___tctx, out var bindResult) ? (true, bindResult) : (false, null),
                            null,
                            null)));
            }
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        private partial class SettingsScreen_Bindings : global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen.ISettingsScreen_Bindings
        {
            /// <summary>
            /// Set once by the constructor; Update reads all its component fields through this
            /// reference.
            /// </summary>
            private global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen Owner { get; set; }
            public SettingsScreen_Bindings(global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen owner)
            {
                this.Owner = owner;
            }
            /// <summary>
            /// Does nothing for any name, so a notice that a named element has loaded triggers no
            /// binding work here.
            /// </summary>
            void global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen.ISettingsScreen_Bindings.NotifyXLoad(string name)
            {
            }

            /// <summary>
            /// Empty, so initialization adds no work beyond what the Apply methods already did when
            /// the elements were created.
            /// </summary>
            void global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen.ISettingsScreen_Bindings.Initialize()
            {
            }

            /// <summary>
            /// Forces every listed component to re-evaluate its x:Bind bindings, including OneTime
            /// ones such as the automation IDs and the navigation command. Components are visited
            /// in ascending field order, and numbers missing from the list belong to fields this
            /// method never refreshes.
            /// </summary>
            void global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen.ISettingsScreen_Bindings.Update()
            {
                // All fields below are read from this one owner reference, so the refresh applies
                // to the page this object was built for.
                var instance = this.Owner;
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_5);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_6);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_7);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_9);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_11);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_13);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_15);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_17);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_19);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_21);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_23);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_25);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_26);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_27);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_28);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_29);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_31);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_32);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_33);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_34);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_35);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_36);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_37);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_38);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_39);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_40);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_41);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_42);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_43);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_45);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_46);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_47);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_49);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_50);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_51);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_52);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_54);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_55);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_57);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_58);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_60);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_61);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_63);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_64);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_65);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_66);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_67);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_68);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_69);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_70);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_71);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_72);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_74);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_75);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_76);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_77);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_78);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_79);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_81);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_82);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_84);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_85);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_86);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_87);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_88);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_89);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_90);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_91);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_92);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_93);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_94);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_95);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_96);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_97);
                // These four fields are the ones assigned by the Apply methods above: the two
                // scroll viewers, the consents view and the navigation behavior.
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_99);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_100);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_102);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(instance._component_103);
            }
        }
    }
}
#pragma warning restore 108
#pragma warning restore 105
#pragma warning restore 114
#pragma warning restore 649
#pragma warning restore 8632
#pragma warning restore 8669
