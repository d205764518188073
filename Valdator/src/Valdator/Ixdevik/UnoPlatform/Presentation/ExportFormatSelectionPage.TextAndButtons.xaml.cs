/*
 * Wires individual page controls to the page that owns this binder: each Init method stores the
 * control in a field on __that and then configures it through three shared helpers. ApplyResource
 * copies a resource chosen by a numeric key onto a property, BindOneWay attaches a live binding
 * whose source is the page, and BindOneTime sets a value once when the control loads. Keys and
 * binding paths are resolved through ResourceStrings.GetString, and __that must already refer to
 * the page before any Init method runs.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class ExportFormatSelectionPage : Page
{
    private sealed partial class ComponentBinder
    {
        /// <summary>
        /// Returns true when a value is available; on false the BindOneTime handler leaves the
        /// property unchanged.
        /// </summary>
        private delegate bool ValueGetter(ExportFormatSelectionPage page, out object value);

        internal void InitCommandButton(Button button)
        {
            // Keeps a reference on the page so page code can reach this control later; a second
            // call for another button overwrites the field.
            __that._component_10 = button;
            // Sets a style only if the key is found; otherwise the button keeps its default style.
            ApplyResource(button, FrameworkElement.StyleProperty, -1795040514);
            BindOneWay(button, ButtonBase.CommandProperty, -1795039985);
            // The automation id is read when the control loads instead of being bound, so later
            // changes to its source do not reach the control.
            BindOneTime(button, AutomationProperties.AutomationIdProperty, TryGetInstance_xBind_12);
        }

        internal void InitBoundTextBlock(TextBlock textBlock)
        {
            __that._component_11 = textBlock;
            BindOneWay(textBlock, TextBlock.TextProperty, -1795039945);
            BindOneTime(textBlock, AutomationProperties.AutomationIdProperty, TryGetInstance_xBind_14);
            ApplyResource(textBlock, TextBlock.ForegroundProperty, -1795120743);
        }

        internal void InitBoundHeaderText(TextBlock textBlock)
        {
            __that._component_12 = textBlock;
            BindOneWay(textBlock, TextBlock.TextProperty, -1795039792);
            BindOneTime(textBlock, AutomationProperties.AutomationIdProperty, TryGetInstance_xBind_16);
        }

        internal void InitThemedTextBlock(TextBlock textBlock)
        {
            __that._component_13 = textBlock;
            ApplyResource(textBlock, TextBlock.ForegroundProperty, -1795120743);
        }

        internal void InitThemedBorder(Border border)
        {
            __that._component_14 = border;
            ApplyResource(border, Border.BackgroundProperty, -1795099305);
        }

        internal void InitBoundDetailText(TextBlock textBlock)
        {
            __that._component_15 = textBlock;
            BindOneWay(textBlock, TextBlock.TextProperty, -1795039754);
            BindOneTime(textBlock, AutomationProperties.AutomationIdProperty, TryGetInstance_xBind_18);
            ApplyResource(textBlock, TextBlock.ForegroundProperty, -1795120743);
        }

        internal void InitGridColumnText(TextBlock textBlock)
        {
            __that._component_16 = textBlock;
            // Column indexes start at zero, so 2 places the text in the third column; it only has
            // an effect inside a Grid parent.
            Grid.SetColumn(textBlock, 2);
            ApplyResource(textBlock, TextBlock.ForegroundProperty, -1795040562);
        }

        internal void InitSecondCommandButton(Button button)
        {
            __that._component_17 = button;
            ApplyResource(button, FrameworkElement.StyleProperty, -1795040514);
            BindOneWay(button, ButtonBase.CommandProperty, -1795039850);
            BindOneTime(button, AutomationProperties.AutomationIdProperty, TryGetInstance_xBind_20);
        }

        internal void InitBoundStatusText(TextBlock textBlock)
        {
            __that._component_18 = textBlock;
            BindOneWay(textBlock, TextBlock.TextProperty, -1795039820);
            BindOneTime(textBlock, AutomationProperties.AutomationIdProperty, TryGetInstance_xBind_22);
        }

        internal void InitThemedCaption(TextBlock textBlock)
        {
            __that._component_19 = textBlock;
            ApplyResource(textBlock, TextBlock.ForegroundProperty, -1795120743);
        }

        internal void InitThemedSeparator(Border border)
        {
            __that._component_20 = border;
            ApplyResource(border, Border.BackgroundProperty, -1795099305);
        }

        internal void InitBoundValueText(TextBlock textBlock)
        {
            __that._component_21 = textBlock;
            BindOneWay(textBlock, TextBlock.TextProperty, -1795040694);
            BindOneTime(textBlock, AutomationProperties.AutomationIdProperty, TryGetInstance_xBind_24);
            ApplyResource(textBlock, TextBlock.ForegroundProperty, -1795120743);
        }

        internal void InitGridColumnValue(TextBlock textBlock)
        {
            __that._component_22 = textBlock;
            Grid.SetColumn(textBlock, 2);
            ApplyResource(textBlock, TextBlock.ForegroundProperty, -1795040562);
        }

        internal void InitThirdCommandButton(Button button)
        {
            __that._component_23 = button;
            ApplyResource(button, FrameworkElement.StyleProperty, -1795040514);
            BindOneWay(button, ButtonBase.CommandProperty, -1795040662);
            BindOneTime(button, AutomationProperties.AutomationIdProperty, TryGetInstance_xBind_26);
        }

        /// <summary>
        /// Page resources are checked first and win over application resources; thanks to
        /// short-circuit evaluation the application dictionary is only searched when the page lacks
        /// the key. If neither holds it, nothing is set and no error is raised.
        /// </summary>
        private void ApplyResource(DependencyObject target, DependencyProperty property, int keyId)
        {
            var key = ResourceStrings.GetString(keyId);
            if (__that.Resources.TryGetValue(key, out var value) || Application.Current.Resources.TryGetValue(key, out value))
            {
                target.SetValue(property, value);
            }
        }

        /// <summary>
        /// The source is the page itself rather than the DataContext, so the path resolves against
        /// page members; OneWay refreshes the target whenever the source reports a change.
        /// </summary>
        private void BindOneWay(FrameworkElement element, DependencyProperty property, int pathId)
        {
            element.SetBinding(property, new Binding
            {
                Source = __that,
                Path = new PropertyPath(ResourceStrings.GetString(pathId)),
                Mode = BindingMode.OneWay,
            });
        }

        private void BindOneTime(FrameworkElement element, DependencyProperty property, ValueGetter getter)
        {
            var page = __that;
            // The handler is never removed, so if the element raises Loading again the getter runs
            // again and may overwrite a value set in between.
            element.Loading += (sender, args) =>
            {
                if (getter(page, out var value))
                {
                    element.SetValue(property, value);
                }
            };
        }
    }
}
