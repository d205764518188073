/*
 * Builds, in code, the item templates for the import dialog's layout selector and layer list,
 * binding each new control to properties of the item it shows. Shared resources such as a text
 * style, a value converter and a border brush are fetched through FindResource, which turns an
 * integer key into a resource name via ResourceStrings and searches the application resources. A
 * missing resource yields null, so the control keeps its default style, brush or unconverted
 * value.
 */
using System;
using System.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valdator.Ixdevik.ViewModels;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class ImportFileDialogPage : Page
{
    /// <summary>
    /// These integers are not resource names; they are keys that ResourceStrings.GetString turns
    /// into names on every lookup.
    /// </summary>
    private const int ItemTextStyleKey = -1795099922;
    private const int BrushConverterKey = -1795120644;
    private const int SwatchBorderBrushKey = -1795126160;
    private const int LayerRowBackgroundPathKey = -1795042248;

    /// <summary>
    /// Item template of the layout selection: the layout name drawn in the layout's own colour.
    /// </summary>
    public DataTemplate LayoutItemTemplate { get; } = global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(null, (_, _) => BuildLayoutItem());

    /// <summary>
    /// Item template of the layer list: a check box, a colour swatch and the layer name.
    /// </summary>
    public DataTemplate LayerItemTemplate { get; } = global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(null, (_, _) => BuildLayerItem());

    /// <summary>
    /// Creates a new TextBlock each time the template is realised. The text is bound OneTime, so
    /// later LayoutName changes do not refresh it, while the foreground follows ForgroundBrush
    /// through the converter.
    /// </summary>
    private static UIElement BuildLayoutItem()
    {
        var text = new TextBlock();
        text.SetBinding(TextBlock.TextProperty, new Binding { Path = new PropertyPath("LayoutName"), Mode = BindingMode.OneTime });
        // If the resource is missing or is not a Style, the cast gives null and the default style
        // applies.
        text.Style = FindResource(ItemTextStyleKey) as Style;
        text.SetBinding(TextBlock.ForegroundProperty, new Binding
        {
            Path = new PropertyPath("ForgroundBrush"),
            Mode = BindingMode.OneWay,
            Converter = FindResource(BrushConverterKey) as IValueConverter
        });
        return text;
    }

    /// <summary>
    /// The two Auto columns size to the check box and the swatch, and the Star column takes the
    /// remaining width, so a long layer name is cut with an ellipsis instead of overflowing.
    /// </summary>
    private static UIElement BuildLayerItem()
    {
        var grid = new Grid();
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Auto) });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Auto) });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });

        var enabledBox = new CheckBox
        {
            MinWidth = 0d,
            Padding = new Thickness(0d),
            VerticalAlignment = VerticalAlignment.Center
        };
        Grid.SetColumn(enabledBox, 0);
        // TwoWay, so ticking the box writes IsEnabled back to the layer item.
        enabledBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding { Path = new PropertyPath("IsEnabled"), Mode = BindingMode.TwoWay });
        grid.Children.Add(enabledBox);

        // Fixed 13 by 13 swatch, with 4 units of space on the left and 6 on the right, filled with
        // the layer's colour.
        var swatch = new Border
        {
            Width = 13d,
            Height = 13d,
            Margin = new Thickness(4d, 0d, 6d, 0d),
            BorderThickness = new Thickness(1d),
            VerticalAlignment = VerticalAlignment.Center
        };
        Grid.SetColumn(swatch, 1);
        swatch.SetBinding(Border.BackgroundProperty, new Binding
        {
            Path = new PropertyPath("LayerColor"),
            Mode = BindingMode.OneWay,
            Converter = FindResource(BrushConverterKey) as IValueConverter
        });
        swatch.BorderBrush = FindResource(SwatchBorderBrushKey) as Brush;
        grid.Children.Add(swatch);

        var name = new TextBlock
        {
            VerticalAlignment = VerticalAlignment.Center,
            TextTrimming = TextTrimming.CharacterEllipsis
        };
        Grid.SetColumn(name, 2);
        name.Style = FindResource(ItemTextStyleKey) as Style;
        name.SetBinding(TextBlock.TextProperty, new Binding { Path = new PropertyPath("LayerName"), Mode = BindingMode.OneTime });
        grid.Children.Add(name);

        var row = new Border
        {
            Padding = new Thickness(8d, 4d, 8d, 4d),
            Child = grid
        };
        // The path of this background binding is itself read from ResourceStrings rather than
        // written as a literal.
        row.SetBinding(Border.BackgroundProperty, new Binding
        {
            Path = new PropertyPath(ResourceStrings.GetString(LayerRowBackgroundPathKey)),
            Mode = BindingMode.OneWay,
            Converter = FindResource(BrushConverterKey) as IValueConverter
        });
        return row;
    }

    /// <summary>
    /// Searches only the application-level dictionary, not page resources; returns null when there
    /// is no current application, it has no resources, or the name is absent.
    /// </summary>
    private static object FindResource(int key)
    {
        var name = ResourceStrings.GetString(key);
        if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(name, out var value))
        {
            return value;
        }
        return null;
    }
}
