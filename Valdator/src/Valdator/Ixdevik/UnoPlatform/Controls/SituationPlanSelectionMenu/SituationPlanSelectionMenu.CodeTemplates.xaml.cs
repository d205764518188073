/*
 * Builds, in code rather than markup, the two data templates this menu uses: each menu item
 * becomes a Grid holding an ItemsRepeater, and each sub-item becomes a tile showing an icon. Every
 * binding comes from one helper that pairs a property path with a mode, and the paths are taken
 * with nameof from the bindable interfaces, so renaming an interface member keeps them in step.
 * Each tile passes taps and pointer hover to this control's handlers.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Shapes;
using Windows.UI.Core.Preview;
using Windows.System;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Core;
using Windows.UI.ViewManagement;
using Windows.UI.ViewManagement.Core;
using System.Runtime.CompilerServices;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu;

public sealed partial class SituationPlanSelectionMenu : UserControl
{
    private static Binding CreateBinding(string path, BindingMode mode)
    {
        return new Binding
        {
            Path = new PropertyPath(path),
            Mode = mode
        };
    }

    /// <summary>
    /// The factory lambda runs for each realized item, so every item gets its own repeater and a
    /// fresh sub-item template.
    /// </summary>
    private DataTemplate CreateMenuItemTemplate()
    {
        return new DataTemplate(() =>
        {
            var subItemsRepeater = new ItemsRepeater
            {
                ItemTemplate = CreateMenuSubItemTemplate()
            };
            subItemsRepeater.SetBinding(ItemsRepeater.ItemsSourceProperty, CreateBinding(nameof(ISituationPlanMenuItemBindable.SubItems), BindingMode.OneWay));
            // Both the repeater and the surrounding Grid follow ContainerBackground, so they
            // change colour together.
            subItemsRepeater.SetBinding(FrameworkElement.BackgroundProperty, CreateBinding(nameof(ISituationPlanMenuItemBindable.ContainerBackground), BindingMode.OneWay));

            var container = new Grid();
            container.Children.Add(subItemsRepeater);
            container.SetBinding(FrameworkElement.BackgroundProperty, CreateBinding(nameof(ISituationPlanMenuItemBindable.ContainerBackground), BindingMode.OneWay));

            return container;
        });
    }

    private DataTemplate CreateMenuSubItemTemplate()
    {
        return new DataTemplate(() =>
        {
            var tile = new Grid();

            var icon = new Image
            {
                Margin = new Thickness(0d)
            };
            icon.SetBinding(Image.SourceProperty, CreateBinding(nameof(ISituationPlanMenuSubItemBindable.UnoIconImage), BindingMode.OneWay));
            // Only height is bound, so the width follows the image and layout.
            icon.SetBinding(FrameworkElement.HeightProperty, CreateBinding(nameof(ISituationPlanMenuSubItemBindable.ImageHeight), BindingMode.OneWay));
            icon.SetBinding(FrameworkElement.BackgroundProperty, CreateBinding(nameof(ISituationPlanMenuSubItemBindable.Background), BindingMode.OneWay));
            tile.Children.Add(icon);

            tile.Tapped += Grid_Tapped;
            // With OneTime, Tag keeps the Id read when the tile is first bound, and later changes
            // to Id do not update it.
            tile.SetBinding(FrameworkElement.TagProperty, CreateBinding(nameof(ISituationPlanMenuSubItemBindable.Id), BindingMode.OneTime));
            tile.SetBinding(FrameworkElement.BackgroundProperty, CreateBinding(nameof(ISituationPlanMenuSubItemBindable.Background), BindingMode.OneWay));
            tile.SetBinding(ToolTipService.ToolTipProperty, CreateBinding(nameof(ISituationPlanMenuSubItemBindable.ToolTip), BindingMode.OneWay));
            tile.PointerEntered += HoverTarget_PointerEntered;
            // Moves are sent to the entered handler too, so its logic runs again on every pointer
            // move inside the tile.
            tile.PointerMoved += HoverTarget_PointerEntered;
            tile.PointerExited += HoverTarget_PointerExited;

            return tile;
        });
    }
}
