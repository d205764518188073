/*
 * Wires compiled bindings onto the controls of a settings page. Each Apply method stores its
 * control in a field of the owning screen (__that), attaches bindings that read from and write to
 * static accessor methods of SettingsScreen, and then finishes the control. All bindings go
 * through the shared Bind helper, which turns a getter and an optional setter into read and
 * write-back delegates for Uno's binding provider. Styles are applied by key through ApplyStyle.
 * Complete is the last call in every Apply method, after all bindings and styles are in place.
 */
using System;
using System.Text;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Uno.Extensions.Navigation;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class SettingsScreen : Page, IForceBindingsUpdate
{
    private sealed partial class ComponentBinder
    {
        /// <summary>
        /// Returns false when the screen has no value to give; the out value is only used when the
        /// result is true.
        /// </summary>
        private delegate bool BoundValueGetter(SettingsScreen screen, out object value);

        internal void ApplyTextBlockBindings(TextBlock textBlock)
        {
            __that._component_91 = textBlock;
            // OneWay, so the text follows later source changes; the property path array is handed
            // to the provider together with the reader.
            Bind(textBlock, TextBlock.TextProperty, BindingMode.OneWay, SettingsScreen.TryGetInstance_xBind_120,
                propertyPaths: new[] { ResourceStrings.GetString(-1795047393) });
            Complete(textBlock);
        }

        internal void ApplyNumberBoxBindings(NumberBox numberBox)
        {
            __that._component_92 = numberBox;
            // TwoWay: the lambda adapts TrySetInstance_xBind_121 to the Action shape Bind expects,
            // so values the user enters are written back to the screen.
            Bind(numberBox, NumberBox.ValueProperty, BindingMode.TwoWay, SettingsScreen.TryGetInstance_xBind_121,
                (screen, value) => SettingsScreen.TrySetInstance_xBind_121(screen, value),
                new[] { ResourceStrings.GetString(-1795047228) });
            // OneTime bindings pass no property paths and are read once when applied.
            Bind(numberBox, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, SettingsScreen.TryGetInstance_xBind_122);
            Bind(numberBox, NumberBox.MinimumProperty, BindingMode.OneTime, SettingsScreen.TryGetInstance_xBind_123);
            Bind(numberBox, NumberBox.MaximumProperty, BindingMode.OneTime, SettingsScreen.TryGetInstance_xBind_124);
            // Passes the same string id as the IsEnabled bindings of the text box and both buttons
            // below.
            Bind(numberBox, Control.IsEnabledProperty, BindingMode.OneWay, SettingsScreen.TryGetInstance_xBind_125,
                propertyPaths: new[] { ResourceStrings.GetString(-1795046496) });
            Complete(numberBox);
        }

        internal void ApplySecondTextBlockBindings(TextBlock textBlock)
        {
            __that._component_93 = textBlock;
            Bind(textBlock, TextBlock.TextProperty, BindingMode.OneWay, SettingsScreen.TryGetInstance_xBind_126,
                propertyPaths: new[] { ResourceStrings.GetString(-1795047187) });
            Complete(textBlock);
        }

        internal void ApplyStyledTextBlock(TextBlock textBlock)
        {
            __that._component_94 = textBlock;
            Bind(textBlock, TextBlock.TextProperty, BindingMode.OneWay, SettingsScreen.TryGetInstance_xBind_127,
                propertyPaths: new[] { ResourceStrings.GetString(-1795047278) });
            // The style is resolved after the text binding is attached and before the element is
            // completed.
            ApplyStyle(textBlock, ResourceStrings.GetString(-1795106983));
            Complete(textBlock);
        }

        internal void ApplyTextBoxBindings(TextBox textBox)
        {
            __that._component_95 = textBox;
            // PropertyChanged makes every edit write back at once, instead of the text box's
            // default of writing when focus leaves.
            Bind(textBox, TextBox.TextProperty, BindingMode.TwoWay, SettingsScreen.TryGetInstance_xBind_128,
                (screen, value) => SettingsScreen.TrySetInstance_xBind_128(screen, value),
                new[] { ResourceStrings.GetString(-1795047233) },
                UpdateSourceTrigger.PropertyChanged);
            Bind(textBox, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, SettingsScreen.TryGetInstance_xBind_129);
            Bind(textBox, Control.IsEnabledProperty, BindingMode.OneWay, SettingsScreen.TryGetInstance_xBind_130,
                propertyPaths: new[] { ResourceStrings.GetString(-1795046496) });
            Complete(textBox);
        }

        internal void ApplyPrimaryButtonBindings(Button button)
        {
            __that._component_96 = button;
            Bind(button, ContentControl.ContentProperty, BindingMode.OneWay, SettingsScreen.TryGetInstance_xBind_131,
                propertyPaths: new[] { ResourceStrings.GetString(-1795047084) });
            // The command object is read once; replacing it on the screen later does not update
            // the button.
            Bind(button, ButtonBase.CommandProperty, BindingMode.OneTime, SettingsScreen.TryGetInstance_xBind_132);
            Bind(button, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, SettingsScreen.TryGetInstance_xBind_133);
            Bind(button, Control.IsEnabledProperty, BindingMode.OneWay, SettingsScreen.TryGetInstance_xBind_134,
                propertyPaths: new[] { ResourceStrings.GetString(-1795046496) });
            Complete(button);
        }

        internal void ApplySecondaryButtonBindings(Button button)
        {
            __that._component_97 = button;
            Bind(button, ContentControl.ContentProperty, BindingMode.OneWay, SettingsScreen.TryGetInstance_xBind_135,
                propertyPaths: new[] { ResourceStrings.GetString(-1795047045) });
            Bind(button, ButtonBase.CommandProperty, BindingMode.OneTime, SettingsScreen.TryGetInstance_xBind_136);
            Bind(button, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, SettingsScreen.TryGetInstance_xBind_137);
            Bind(button, Control.IsEnabledProperty, BindingMode.OneWay, SettingsScreen.TryGetInstance_xBind_138,
                propertyPaths: new[] { ResourceStrings.GetString(-1795046496) });
            Complete(button);
        }

        /// <summary>
        /// The border gets only a style and no bindings.
        /// </summary>
        internal void ApplyBorderStyle2(Border border)
        {
            __that._component_98 = border;
            ApplyStyle(border, ResourceStrings.GetString(-1795046978));
            Complete(border);
        }

        /// <summary>
        /// Shared binding builder: the Binding object holds only mode and trigger, and the source
        /// is reached through the read and write delegates built below.
        /// </summary>
        private void Bind(
            FrameworkElement target,
            DependencyProperty property,
            BindingMode mode,
            BoundValueGetter getter,
            Action<SettingsScreen, object> setter = null,
            string[] propertyPaths = null,
            UpdateSourceTrigger updateSourceTrigger = UpdateSourceTrigger.Default)
        {
            var binding = new Binding { Mode = mode, UpdateSourceTrigger = updateSourceTrigger };

            // Yields (false, null) when the context is not a SettingsScreen or the getter reports
            // no value.
            Func<object, (bool, object)> read = context =>
            {
                if (context is SettingsScreen screen && getter(screen, out var value))
                {
                    return (true, value);
                }
                return (false, null);
            };

            // Stays null when no setter is given, which is the case for every OneWay and OneTime
            // binding here.
            Action<object, object> writeBack = null;
            if (setter != null)
            {
                writeBack = (context, value) =>
                {
                    if (context is SettingsScreen screen)
                    {
                        setter(screen, value);
                    }
                };
            }

            // BindingApply passes the binding and __that to the lambda, which installs the
            // delegates and paths as the binding's provider; SetBinding then attaches the result
            // to the target property.
            target.SetBinding(property, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(binding, __that,
                (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, read, writeBack, propertyPaths)));
        }

        private static void ApplyStyle(FrameworkElement target, string styleKey)
        {
            // Looks up the style through Uno's resource resolver with the global parse context and
            // assigns it to the element's Style property.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(target, FrameworkElement.StyleProperty, styleKey, false, false, GlobalStaticResources.__ParseContext_);
        }

        private static void Complete(FrameworkElement target)
        {
            // Sets the base URI before CreationComplete, so each Apply method must call Complete
            // only after its bindings and styles are set.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(target, ResourceStrings.GetString(-1795044623));
            target.CreationComplete();
        }
    }
}
