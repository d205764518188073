/*
 * Builds in code the template for each node row of the menu and declares the kinds of drop target
 * a drag can resolve to. Each row is a grid whose Tag, background and tooltip come from the item,
 * plus an icon, a separator and two drop-indicator bars. Every row's pointer and tap events go to
 * this control's own row handlers.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI;
using Microsoft.UI.Windowing;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.Messaging;
using Windows.Foundation;
using Windows.UI;
using Uno.UI.Xaml;
using Uno.UI.DataBinding;
using Uno.Foundation.Logging;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Media.Animation;
namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu;

/// <summary>
/// The node selection menu.
/// </summary>
public sealed partial class FlyOutNodeSelectionMenu : UserControl
{
    /// <summary>
    /// Separates a position that accepts nothing from a blocked one, and rows from tail positions
    /// in both the main and the flyout areas.
    /// </summary>
    private enum DropTargetKind
    {
        None = 0,
        Blocked = 1,
        MainRow = 2,
        MainTail = 3,
        FlyoutRow = 4,
        FlyoutTail = 5,
    }

    /// <summary>
    /// The builder runs once per realized item, so each row gets its own grid and its own handler
    /// subscriptions.
    /// </summary>
    private DataTemplate CreateNodeItemTemplate() => global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(null, (_, _) => BuildNodeItem());

    private UIElement BuildNodeItem()
    {
        var nodeItemGrid = new Grid { Name = "NodeItemGrid" };
        // Putting the item's Id on Tag lets code holding only the grid tell which item it shows.
        nodeItemGrid.SetBinding(FrameworkElement.TagProperty, CreateItemBinding("Id"));
        nodeItemGrid.SetBinding(Panel.BackgroundProperty, CreateItemBinding("Background"));
        nodeItemGrid.SetBinding(ToolTipService.ToolTipProperty, CreateItemBinding("ToolTip"));
        nodeItemGrid.PointerEntered += FlyoutRow_PointerEntered;
        nodeItemGrid.PointerExited += FlyoutRow_PointerExited;
        // Moves reuse the entered handler, so hover state is refreshed on every movement and not
        // only on entry.
        nodeItemGrid.PointerMoved += FlyoutRow_PointerEntered;
        nodeItemGrid.PointerPressed += FlyoutNodeGrid_PointerPressed;
        nodeItemGrid.Tapped += NodeItemGrid_Tapped;

        var icon = new Image();
        icon.SetBinding(Image.SourceProperty, CreateItemBinding("UnoIconImage"));
        icon.SetBinding(FrameworkElement.HeightProperty, CreateItemBinding("ImageHeight"));
        nodeItemGrid.Children.Add(icon);

        var separator = new Rectangle();
        separator.SetBinding(Shape.FillProperty, CreateItemBinding("SeparatorBrush"));
        nodeItemGrid.Children.Add(separator);

        // With no rows or columns defined, all children share one cell and later ones draw on top,
        // so both indicators overlay the icon.
        var dropIndicatorAbove = new Rectangle();
        dropIndicatorAbove.SetBinding(FrameworkElement.HeightProperty, CreateItemBinding("DropIndicatorHeight"));
        dropIndicatorAbove.SetBinding(Shape.FillProperty, CreateItemBinding("DropIndicatorAboveBrush"));
        dropIndicatorAbove.SetBinding(UIElement.VisibilityProperty, CreateItemBinding("DropIndicatorAboveVisibility"));
        nodeItemGrid.Children.Add(dropIndicatorAbove);

        var dropIndicatorBelow = new Rectangle();
        dropIndicatorBelow.SetBinding(FrameworkElement.HeightProperty, CreateItemBinding("DropIndicatorHeight"));
        dropIndicatorBelow.SetBinding(Shape.FillProperty, CreateItemBinding("DropIndicatorBelowBrush"));
        dropIndicatorBelow.SetBinding(UIElement.VisibilityProperty, CreateItemBinding("DropIndicatorBelowVisibility"));
        nodeItemGrid.Children.Add(dropIndicatorBelow);

        return nodeItemGrid;
    }

    /// <summary>
    /// A Path-only binding resolves against the element's DataContext, the item; paths are plain
    /// strings, so renaming an item property breaks its binding without a compile error.
    /// </summary>
    private static Binding CreateItemBinding(string path) => new Binding { Path = new PropertyPath(path) };
}
