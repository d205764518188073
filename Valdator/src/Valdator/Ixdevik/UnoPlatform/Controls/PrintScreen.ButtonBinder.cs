/*
 * Connects the PrintScreen control's child elements to data and resources as each element is
 * passed in. Each Setup method stores the element in a field of the owning screen through __that,
 * sets any grid row or column, and then attaches bindings and static resources. Bindings go
 * through Bind, which wraps a per-property getter, plus a setter for two-way properties, in an
 * XBind provider that only yields a value when the binding context is a PrintScreen. Styles,
 * brushes and path data come from ApplyStaticResource, and converters from ResolveConverter, both
 * through the shared resource resolver and global parse context. Resource keys and property paths
 * are looked up by numeric id in ResourceStrings.
 */
#pragma warning disable CS0105
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Uno.UI;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;
using Path = Microsoft.UI.Xaml.Shapes.Path;
#pragma warning restore CS0105

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class PrintScreen : UserControl
{
    private sealed partial class ComponentBinder
    {
        /// <summary>
        /// Try-style accessor: a false return tells Bind that no value is available, and Bind then
        /// hands the binding (false, null) instead of a value.
        /// </summary>
        private delegate bool InstanceGetter(PrintScreen screen, out object value);

        /// <summary>
        /// AutomationId and Command are read once, but IsEnabled is OneWay with a property path, so
        /// the button's enabled state keeps tracking its source after setup.
        /// </summary>
        internal void SetupPrintButton(Button button)
        {
            __that._component_30 = button;
            Bind(button, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, PrintScreen.TryGetInstance_xBind_50);
            Bind(button, ButtonBase.CommandProperty, BindingMode.OneTime, PrintScreen.TryGetInstance_xBind_51);
            Bind(button, Control.IsEnabledProperty, BindingMode.OneWay, PrintScreen.TryGetInstance_xBind_52,
                propertyPaths: new[] { ResourceStrings.GetString(-1795099061) });
        }

        /// <summary>
        /// The converter is resolved when this method runs, not when the binding first evaluates,
        /// so the keyed resource must already be reachable at this point.
        /// </summary>
        internal void SetupPreviewImage(Image image)
        {
            __that._component_31 = image;
            Bind(image, Image.SourceProperty, BindingMode.OneWay, PrintScreen.TryGetInstance_xBind_53,
                propertyPaths: new[] { ResourceStrings.GetString(-1795099116) },
                converter: ResolveConverter(ResourceStrings.GetString(-1795120183)));
        }

        /// <summary>
        /// The border is pinned to column 0, and its brush is applied as a static resource rather
        /// than through a binding.
        /// </summary>
        internal void SetupBorderColumn(Border border)
        {
            __that._component_32 = border;
            Grid.SetColumn(border, 0);
            ApplyStaticResource(border, Border.BorderBrushProperty, ResourceStrings.GetString(-1795120478));
        }

        /// <summary>
        /// This glyph and the one set up in SetupSecondPathGlyph share the same fill key and differ
        /// only in their Data key.
        /// </summary>
        internal void SetupPathGlyph(Path path)
        {
            __that._component_33 = path;
            ApplyStaticResource(path, Path.DataProperty, ResourceStrings.GetString(-1795099410));
            ApplyStaticResource(path, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401));
        }

        internal void SetupTitleText(TextBlock textBlock)
        {
            __that._component_34 = textBlock;
            Bind(textBlock, TextBlock.TextProperty, BindingMode.OneTime, PrintScreen.TryGetInstance_xBind_54);
        }

        internal void SetupCancelButton(Button button)
        {
            __that._component_35 = button;
            Bind(button, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, PrintScreen.TryGetInstance_xBind_55);
            Bind(button, ButtonBase.CommandProperty, BindingMode.OneTime, PrintScreen.TryGetInstance_xBind_56);
        }

        internal void SetupSecondPathGlyph(Path path)
        {
            __that._component_36 = path;
            ApplyStaticResource(path, Path.DataProperty, ResourceStrings.GetString(-1795121679));
            ApplyStaticResource(path, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401));
        }

        internal void SetupSubtitleText(TextBlock textBlock)
        {
            __that._component_37 = textBlock;
            Bind(textBlock, TextBlock.TextProperty, BindingMode.OneTime, PrintScreen.TryGetInstance_xBind_57);
        }

        internal void SetupConfirmButton(Button button)
        {
            __that._component_38 = button;
            Bind(button, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, PrintScreen.TryGetInstance_xBind_58);
            Bind(button, ButtonBase.CommandProperty, BindingMode.OneTime, PrintScreen.TryGetInstance_xBind_59);
        }

        /// <summary>
        /// The border goes in row 1, below the row-0 elements set up further down.
        /// </summary>
        internal void SetupRowBorder(Border border)
        {
            __that._component_39 = border;
            Grid.SetRow(border, 1);
            ApplyStaticResource(border, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121792));
        }

        internal void SetupRowText(TextBlock textBlock)
        {
            __that._component_40 = textBlock;
            Grid.SetRow(textBlock, 0);
            Bind(textBlock, TextBlock.TextProperty, BindingMode.OneTime, PrintScreen.TryGetInstance_xBind_60);
            ApplyStaticResource(textBlock, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121813));
        }

        /// <summary>
        /// IsChecked is the only two-way binding here; user toggles flow back through
        /// TrySetInstance_xBind_62. Its path id is also used by the date picker's IsEnabled
        /// binding, so both follow the same source.
        /// </summary>
        internal void SetupCheckBox(CheckBox checkBox)
        {
            __that._component_41 = checkBox;
            Grid.SetRow(checkBox, 0);
            ApplyStaticResource(checkBox, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795099613));
            Bind(checkBox, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, PrintScreen.TryGetInstance_xBind_61);
            Bind(checkBox, ToggleButton.IsCheckedProperty, BindingMode.TwoWay, PrintScreen.TryGetInstance_xBind_62,
                setter: (screen, value) => PrintScreen.TrySetInstance_xBind_62(screen, value),
                propertyPaths: new[] { ResourceStrings.GetString(-1795099087) });
            Bind(checkBox, ContentControl.ContentProperty, BindingMode.OneTime, PrintScreen.TryGetInstance_xBind_63);
        }

        /// <summary>
        /// The picker sits in row 0, column 1. Its Date binding is two-way and passes through a
        /// converter resolved by key.
        /// </summary>
        internal void SetupDatePicker(CalendarDatePicker datePicker)
        {
            __that._component_42 = datePicker;
            Grid.SetRow(datePicker, 0);
            Grid.SetColumn(datePicker, 1);
            Bind(datePicker, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, PrintScreen.TryGetInstance_xBind_64);
            Bind(datePicker, Control.IsEnabledProperty, BindingMode.OneWay, PrintScreen.TryGetInstance_xBind_65,
                propertyPaths: new[] { ResourceStrings.GetString(-1795099087) });
            Bind(datePicker, CalendarDatePicker.DateProperty, BindingMode.TwoWay, PrintScreen.TryGetInstance_xBind_66,
                setter: (screen, value) => PrintScreen.TrySetInstance_xBind_66(screen, value),
                propertyPaths: new[] { ResourceStrings.GetString(-1795098921) },
                converter: ResolveConverter(ResourceStrings.GetString(-1795099393)));
        }

        /// <summary>
        /// Builds one binding per call. Converter, setter and propertyPaths are optional, and each
        /// is left unset when null.
        /// </summary>
        private void Bind(
            FrameworkElement target,
            DependencyProperty property,
            BindingMode mode,
            InstanceGetter getter,
            System.Action<PrintScreen, object> setter = null,
            string[] propertyPaths = null,
            IValueConverter converter = null)
        {
            var binding = new Binding { Mode = mode };
            if (converter != null)
            {
                binding.Converter = converter;
            }

            // Stays null for OneTime and OneWay bindings, so those give the provider no write-back
            // path.
            System.Action<object, object> valueSetter = null;
            if (setter != null)
            {
                valueSetter = (context, value) =>
                {
                    // Writes whose context is not a PrintScreen are dropped without error.
                    if (context is PrintScreen screen)
                    {
                        setter(screen, value);
                    }
                };
            }

            // BindingApply receives __that as the owning instance, and the provider callback is
            // attached to the binding before SetBinding installs it on the target.
            target.SetBinding(property, ApplyExtensions.BindingApply(binding, __that, (b, t) =>
                BindingHelper.SetBindingXBindProvider(b, t,
                    context =>
                    {
                        // The getter runs only for a PrintScreen context. Any other context, or a
                        // getter that returns false, yields (false, null).
                        if (context is PrintScreen screen && getter(screen, out var value))
                        {
                            return (true, value);
                        }
                        return (false, (object)null);
                    },
                    valueSetter,
                    propertyPaths)));
        }

        /// <summary>
        /// Applies the resource resolved from key to the property once, through the shared resolver
        /// singleton and global parse context.
        /// </summary>
        private static void ApplyStaticResource(DependencyObject target, DependencyProperty property, string key)
        {
            ResourceResolverSingleton.Instance.ApplyResource(target, property, key, false, false, GlobalStaticResources.__ParseContext_);
        }

        /// <summary>
        /// An explicit cast, so a resource under this key that is not an IValueConverter throws
        /// InvalidCastException during setup.
        /// </summary>
        private static IValueConverter ResolveConverter(string key)
        {
            return (IValueConverter)ResourceResolverSingleton.Instance.ResolveResourceStatic(key, typeof(IValueConverter), GlobalStaticResources.__ParseContext_);
        }
    }
}
