/*
 * Sets up the settings page's plan-section controls as each one is created. Every Initialize
 * method stores its control in a field of __that, attaches the control's bindings and style, and
 * then calls Complete. All bindings go through CreateBinding, which turns a typed InstanceGetter
 * and an optional setter into the object-based getter and setter pair that Uno's x:Bind provider
 * takes, along with the property paths. The two scroll viewers are also registered by name in
 * RootScreen.__nameScope and kept in m_panelSituationPlan and m_panelLibrary. Their visibility
 * comes from one converter, fed the same path with different parameters.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Uno.Extensions.Navigation;
using PropertyGridControl = Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class SettingsScreen : Page, IForceBindingsUpdate
    {
        private sealed partial class ComponentBinder
        {
            /// <summary>
            /// The return value tells whether a value could be read from the screen. When it is
            /// false, CreateBinding's getter reports (false, null) instead of a value.
            /// </summary>
            private delegate bool InstanceGetter(SettingsScreen screen, out object value);

            internal void InitializeInfoBar(InfoBar infoBar)
            {
                __that._component_79 = infoBar;
                // The message is OneWay with no setter, so the info bar only shows the screen's
                // value and never writes back to it.
                infoBar.SetBinding(InfoBar.MessageProperty, CreateBinding(BindingMode.OneWay, TryGetInstance_xBind_103, null, new[] { ResourceStrings.GetString(-1795046703) }));
                Complete(infoBar);
            }

            internal void InitializeBorder(Border border)
            {
                __that._component_80 = border;
                // Both borders use the same style key, so changing that one resource restyles them
                // together.
                ApplyStyle(border, ResourceStrings.GetString(-1795046978));
                Complete(border);
            }

            internal void InitializeTextBlock(TextBlock textBlock)
            {
                __that._component_81 = textBlock;
                textBlock.SetBinding(TextBlock.TextProperty, CreateBinding(BindingMode.OneWay, TryGetInstance_xBind_104, null, new[] { ResourceStrings.GetString(-1795046772) }));
                ApplyStyle(textBlock, ResourceStrings.GetString(-1795106983));
                Complete(textBlock);
            }

            internal void InitializeCheckBox(CheckBox checkBox)
            {
                __that._component_82 = checkBox;
                // IsChecked is TwoWay: when the user toggles the box, the setter lambda sends the
                // new value to TrySetInstance_xBind_105. The AutomationId binding below is OneTime
                // and passes null paths and no setter.
                checkBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(BindingMode.TwoWay, TryGetInstance_xBind_105, (screen, value) => TrySetInstance_xBind_105(screen, value), new[] { ResourceStrings.GetString(-1795046586) }));
                checkBox.SetBinding(AutomationProperties.AutomationIdProperty, CreateBinding(BindingMode.OneTime, TryGetInstance_xBind_106, null, null));
                checkBox.SetBinding(ContentControl.ContentProperty, CreateBinding(BindingMode.OneWay, TryGetInstance_xBind_107, null, new[] { ResourceStrings.GetString(-1795046552) }));
                Complete(checkBox);
            }

            internal void InitializeSecondBorder(Border border)
            {
                __that._component_83 = border;
                ApplyStyle(border, ResourceStrings.GetString(-1795046978));
                Complete(border);
            }

            internal void InitializeSituationPlanScrollViewer(ScrollViewer scrollViewer)
            {
                __that._component_84 = scrollViewer;
                // After this step the viewer can be reached in two ways: by name through
                // RootScreen.__nameScope, and directly through m_panelSituationPlan.
                RootScreen.__nameScope.RegisterName(ResourceStrings.GetString(-1795080566), scrollViewer);
                __that.m_panelSituationPlan = scrollViewer;
                scrollViewer.SetBinding(AutomationProperties.AutomationIdProperty, CreateBinding(BindingMode.OneTime, TryGetInstance_xBind_108, null, null));
                ScrollViewer.SetVerticalScrollBarVisibility(scrollViewer, ScrollBarVisibility.Auto);
                // This uses the same path and converter key as the library scroll viewer. The two
                // differ only in the converter parameter, so one source value controls the
                // visibility of both panels.
                scrollViewer.SetBinding(UIElement.VisibilityProperty, CreateBinding(BindingMode.OneWay, TryGetInstance_xBind_109, null, new[] { ResourceStrings.GetString(-1795045032) }, ResolveConverter(ResourceStrings.GetString(-1795080607)), ResourceStrings.GetString(-1794915011)));
                Complete(scrollViewer);
            }

            internal void InitializeSecondTextBlock(TextBlock textBlock)
            {
                __that._component_85 = textBlock;
                textBlock.SetBinding(TextBlock.TextProperty, CreateBinding(BindingMode.OneWay, TryGetInstance_xBind_110, null, new[] { ResourceStrings.GetString(-1795046618) }));
                // This shares its style key with the third text block.
                ApplyStyle(textBlock, ResourceStrings.GetString(-1795121730));
                Complete(textBlock);
            }

            internal void InitializePropertygrid(PropertyGridControl propertygrid)
            {
                __that._component_86 = propertygrid;
                // SelectedObject is OneWay and has no setter, so this binding never writes the
                // grid's changes back to the screen.
                propertygrid.SetBinding(PropertyGridControl.SelectedObjectProperty, CreateBinding(BindingMode.OneWay, TryGetInstance_xBind_111, null, new[] { ResourceStrings.GetString(-1795046461) }));
                Complete(propertygrid);
            }

            internal void InitializeLibraryScrollViewer(ScrollViewer scrollViewer)
            {
                __that._component_87 = scrollViewer;
                RootScreen.__nameScope.RegisterName(ResourceStrings.GetString(-1795080529), scrollViewer);
                // The field is set after the name is registered, so the library panel can be
                // reached both ways, like the situation-plan viewer.
                __that.m_panelLibrary = scrollViewer;
                scrollViewer.SetBinding(AutomationProperties.AutomationIdProperty, CreateBinding(BindingMode.OneTime, TryGetInstance_xBind_112, null, null));
                ScrollViewer.SetVerticalScrollBarVisibility(scrollViewer, ScrollBarVisibility.Auto);
                scrollViewer.SetBinding(UIElement.VisibilityProperty, CreateBinding(BindingMode.OneWay, TryGetInstance_xBind_113, null, new[] { ResourceStrings.GetString(-1795045032) }, ResolveConverter(ResourceStrings.GetString(-1795080607)), ResourceStrings.GetString(-1794914871)));
                Complete(scrollViewer);
            }

            internal void InitializeThirdTextBlock(TextBlock textBlock)
            {
                __that._component_88 = textBlock;
                textBlock.SetBinding(TextBlock.TextProperty, CreateBinding(BindingMode.OneWay, TryGetInstance_xBind_114, null, new[] { ResourceStrings.GetString(-1795046425) }));
                ApplyStyle(textBlock, ResourceStrings.GetString(-1795121730));
                Complete(textBlock);
            }

            internal void InitializeFourthTextBlock(TextBlock textBlock)
            {
                __that._component_89 = textBlock;
                textBlock.SetBinding(TextBlock.TextProperty, CreateBinding(BindingMode.OneWay, TryGetInstance_xBind_115, null, new[] { ResourceStrings.GetString(-1795046523) }));
                // This text block uses a style key of its own, not the one shared by the second
                // and third text blocks.
                ApplyStyle(textBlock, ResourceStrings.GetString(-1795047015));
                Complete(textBlock);
            }

            internal void InitializeToggleSwitch(ToggleSwitch toggleSwitch)
            {
                __that._component_90 = toggleSwitch;
                // IsOn is TwoWay, and user changes go through TrySetInstance_xBind_116. OnContent
                // and OffContent are OneWay labels, each with its own getter.
                toggleSwitch.SetBinding(ToggleSwitch.IsOnProperty, CreateBinding(BindingMode.TwoWay, TryGetInstance_xBind_116, (screen, value) => TrySetInstance_xBind_116(screen, value), new[] { ResourceStrings.GetString(-1795046496) }));
                toggleSwitch.SetBinding(AutomationProperties.AutomationIdProperty, CreateBinding(BindingMode.OneTime, TryGetInstance_xBind_117, null, null));
                toggleSwitch.SetBinding(ToggleSwitch.OnContentProperty, CreateBinding(BindingMode.OneWay, TryGetInstance_xBind_118, null, new[] { ResourceStrings.GetString(-1795047348) }));
                toggleSwitch.SetBinding(ToggleSwitch.OffContentProperty, CreateBinding(BindingMode.OneWay, TryGetInstance_xBind_119, null, new[] { ResourceStrings.GetString(-1795047306) }));
                Complete(toggleSwitch);
            }

            private BindingBase CreateBinding(BindingMode mode, InstanceGetter getValue, Action<SettingsScreen, object> setValue, string[] propertyPaths, IValueConverter converter = null, object converterParameter = null)
            {
                // Converter and ConverterParameter stay null except for the two Visibility
                // bindings, which pass both.
                var binding = new Binding { Mode = mode, Converter = converter, ConverterParameter = converterParameter };

                // This adapts the typed getter to an object context. If the context is not a
                // SettingsScreen, or getValue returns false, the result is (false, null).
                Func<object, ValueTuple<bool, object>> getter = context =>
                {
                    if (context is SettingsScreen screen && getValue(screen, out object value))
                    {
                        return (true, value);
                    }
                    return (false, null);
                };

                // The setter stays null unless setValue was supplied; only the TwoWay IsChecked
                // and IsOn bindings supply one. The provider therefore gets no write path for
                // OneWay or OneTime bindings.
                Action<object, object> setter = null;
                if (setValue != null)
                {
                    setter = (context, value) =>
                    {
                        // Write-backs whose context is not a SettingsScreen are dropped without
                        // any error.
                        if (context is SettingsScreen screen)
                        {
                            setValue(screen, value);
                        }
                    };
                }

                // BindingApply runs the handler on the new binding with __that as the target. The
                // handler attaches the getter, the setter and the property paths, then the binding
                // is returned as a BindingBase for SetBinding.
                return (BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    binding,
                    __that,
                    new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(
                        (b, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, target, getter, setter, propertyPaths)));
            }

            private static IValueConverter ResolveConverter(string key)
            {
                // The explicit cast throws InvalidCastException if the resource under this key is
                // a non-null object that is not an IValueConverter.
                return (IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(key, typeof(IValueConverter), GlobalStaticResources.__ParseContext_);
            }

            private static void ApplyStyle(FrameworkElement element, string styleKey)
            {
                // The style is applied through the resource resolver by key, so each element picks
                // up whatever style that key currently holds in GlobalStaticResources.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, FrameworkElement.StyleProperty, styleKey, false, false, GlobalStaticResources.__ParseContext_);
            }

            private static void Complete(FrameworkElement element)
            {
                // This runs last in every Initialize method, after the field, bindings and style
                // are already in place. The base URI is set before CreationComplete marks the
                // element as finished.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795044623));
                element.CreationComplete();
            }
        }
    }
}
