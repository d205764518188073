using System;
using System.Resources;
using System.Text;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Uno.Extensions.Navigation;
using Uno.UI;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;
#if __ANDROID__
using Android.Util;
#endif

// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class SettingsScreen : Page, IForceBindingsUpdate
{
    private sealed partial class ComponentBinder
    {
        private delegate bool InstanceGetter(SettingsScreen screen, out object value);

        internal void InitializeTextBlock33(TextBlock element)
        {
            __that._component_33 = element;
            BindToScreen(element, TextBlock.TextProperty, new Binding { Mode = BindingMode.OneWay }, SettingsScreen.TryGetInstance_xBind_37, null, new[] { ResourceStrings.GetString(-1795045092) });
            ApplyStaticResource(element, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795047015), false);
            CompleteElement(element);
        }

        internal void InitializeTextBlock34(TextBlock element)
        {
            __that._component_34 = element;
            BindToScreen(element, TextBlock.TextProperty, new Binding { Mode = BindingMode.OneWay }, SettingsScreen.TryGetInstance_xBind_38, null, new[] { ResourceStrings.GetString(-1795045063) });
            ApplyStaticResource(element, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795106983), false);
            CompleteElement(element);
        }

        internal void InitializeTextBox35(TextBox element)
        {
            __that._component_35 = element;
            BindToScreen(element, TextBox.TextProperty, new Binding { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged }, SettingsScreen.TryGetInstance_xBind_39, (screen, value) => SettingsScreen.TrySetInstance_xBind_39(screen, value), new[] { ResourceStrings.GetString(-1795044902) });
            BindToScreen(element, AutomationProperties.AutomationIdProperty, new Binding { Mode = BindingMode.OneTime }, SettingsScreen.TryGetInstance_xBind_40, null, null);
            CompleteElement(element);
        }

        internal void InitializeStackPanel36(StackPanel element)
        {
            __that._component_36 = element;
            BindToScreen(element, UIElement.VisibilityProperty, new Binding { Converter = ResolveConverter(ResourceStrings.GetString(-1795047040)), Mode = BindingMode.OneTime }, SettingsScreen.TryGetInstance_xBind_41, null, null);
            CompleteElement(element);
        }

        internal void InitializeTextBlock37(TextBlock element)
        {
            __that._component_37 = element;
            BindToScreen(element, TextBlock.TextProperty, new Binding { Mode = BindingMode.OneWay }, SettingsScreen.TryGetInstance_xBind_42, null, new[] { ResourceStrings.GetString(-1795044880) });
            ApplyStaticResource(element, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795106983), false);
            CompleteElement(element);
        }

        internal void InitializeComboBox38(ComboBox element)
        {
            __that._component_38 = element;
            BindToScreen(element, ItemsControl.ItemsSourceProperty, new Binding { Mode = BindingMode.OneWay }, SettingsScreen.TryGetInstance_xBind_43, null, new[] { ResourceStrings.GetString(-1795044954) });
            BindToScreen(element, AutomationProperties.AutomationIdProperty, new Binding { Mode = BindingMode.OneTime }, SettingsScreen.TryGetInstance_xBind_44, null, null);
            BindToScreen(element, Selector.SelectedItemProperty, new Binding { Mode = BindingMode.TwoWay }, SettingsScreen.TryGetInstance_xBind_45, (screen, value) => SettingsScreen.TrySetInstance_xBind_45(screen, value), new[] { ResourceStrings.GetString(-1795044902) });
            CompleteElement(element);
        }

        internal void InitializeStackPanel39(StackPanel element)
        {
            __that._component_39 = element;
            BindToScreen(element, UIElement.VisibilityProperty, new Binding { Converter = ResolveConverter(ResourceStrings.GetString(-1795047040)), Mode = BindingMode.OneTime }, SettingsScreen.TryGetInstance_xBind_46, null, null);
            CompleteElement(element);
        }

        internal void InitializeTextBlock40(TextBlock element)
        {
            __that._component_40 = element;
            BindToScreen(element, TextBlock.TextProperty, new Binding { Mode = BindingMode.OneWay }, SettingsScreen.TryGetInstance_xBind_47, null, new[] { ResourceStrings.GetString(-1795045818) });
            ApplyStaticResource(element, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795106983), false);
            CompleteElement(element);
        }

        internal void InitializeTextBox41(TextBox element)
        {
            __that._component_41 = element;
            BindToScreen(element, TextBox.TextProperty, new Binding { Mode = BindingMode.OneWay }, SettingsScreen.TryGetInstance_xBind_48, null, new[] { ResourceStrings.GetString(-1795045787) });
            BindToScreen(element, AutomationProperties.AutomationIdProperty, new Binding { Mode = BindingMode.OneTime }, SettingsScreen.TryGetInstance_xBind_49, null, null);
            CompleteElement(element);
        }

        internal void InitializeTextBlock42(TextBlock element)
        {
            __that._component_42 = element;
            BindToScreen(element, TextBlock.TextProperty, new Binding { Mode = BindingMode.OneWay }, SettingsScreen.TryGetInstance_xBind_50, null, new[] { ResourceStrings.GetString(-1795045885) });
            ApplyStaticResource(element, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795106983), false);
            CompleteElement(element);
        }

        internal void InitializeImage43(Image element)
        {
            __that._component_43 = element;
            BindToScreen(element, Image.SourceProperty, new Binding { Mode = BindingMode.OneWay, Converter = ResolveConverter(ResourceStrings.GetString(-1795120183)) }, SettingsScreen.TryGetInstance_xBind_51, null, new[] { ResourceStrings.GetString(-1795045844) });
            BindToScreen(element, AutomationProperties.AutomationIdProperty, new Binding { Mode = BindingMode.OneTime }, SettingsScreen.TryGetInstance_xBind_52, null, null);
            CompleteElement(element);
        }

        internal void InitializeBorder44(Border element)
        {
            __that._component_44 = element;
            ApplyStaticResource(element, Border.BorderBrushProperty, ResourceStrings.GetString(-1795046942), true);
            ApplyStaticResource(element, Border.BackgroundProperty, ResourceStrings.GetString(-1795080702), true);
            CompleteElement(element);
        }

        private void BindToScreen(FrameworkElement element, DependencyProperty property, Binding binding, InstanceGetter getter, Action<SettingsScreen, object> setter, string[] propertyPaths)
        {
            Action<object, object> valueSetter = null;
            if (setter != null)
            {
                valueSetter = (context, value) =>
                {
                    if (context is SettingsScreen screen)
                    {
                        setter(screen, value);
                    }
                };
            }

            element.SetBinding(property, (BindingBase)ApplyExtensions.BindingApply(binding, __that, new ApplyExtensions.BindingApplyWithParamHandler((target, that) =>
                BindingHelper.SetBindingXBindProvider(target, that, new Func<object, ValueTuple<bool, object>>(context =>
                {
                    if (context is SettingsScreen screen && getter(screen, out var value))
                    {
                        return (true, value);
                    }
                    return (false, null);
                }), valueSetter, propertyPaths))));
        }

        private static IValueConverter ResolveConverter(string key)
        {
            return (IValueConverter)ResourceResolverSingleton.Instance.ResolveResourceStatic(key, typeof(IValueConverter), GlobalStaticResources.__ParseContext_);
        }

        private static void ApplyStaticResource(DependencyObject element, DependencyProperty property, string key, bool isThemeResource)
        {
            ResourceResolverSingleton.Instance.ApplyResource(element, property, key, isThemeResource, false, GlobalStaticResources.__ParseContext_);
        }

        private static void CompleteElement(FrameworkElement element)
        {
            FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795044623));
            element.CreationComplete();
        }
    }
}
