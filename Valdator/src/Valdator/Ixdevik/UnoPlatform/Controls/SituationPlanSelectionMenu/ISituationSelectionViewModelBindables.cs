/*
 * Defines the binding surfaces for the three levels of the situation plan selection menu:
 * categories (tabs), items (groups of sub-items laid out as flow or list) and sub-items (single
 * toolbox entries). Selection, hover, brushes and icons are exposed as read-only computed values.
 * The item and sub-item surfaces extend INotifyPropertyChanged, but the category surface does not,
 * so a category implementation has to declare that interface itself for views to see changes.
 */
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System.Collections.Generic;
using System.ComponentModel;
using Valdator.Ixdevik.ViewModels;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
    public interface ISituationPlanMenuCategoryBindable
    {
        ToolBoxItemViewModel TabInfo { get; }
        string CategoryId { get; }
        bool IsSelected { get; }
        bool IsHovered { get; }
        Microsoft.UI.Xaml.Media.Brush Background { get; }
        Microsoft.UI.Xaml.Media.Brush SeparatorBrush { get; }
        Microsoft.UI.Xaml.Media.Brush TabEdgeBrush { get; }
        Microsoft.UI.Xaml.Media.Brush ActiveEdgeBrush { get; }
        double TabEdgeThickness { get; }
        string ToolTip { get; }
        Microsoft.UI.Xaml.Media.Imaging.BitmapImage UnoIconImage { get; }
    }

    public interface ISituationPlanMenuItemBindable : System.ComponentModel.INotifyPropertyChanged
    {
        public Ixdevik.ViewModels.GrondplanToolBoxItemsListType ListType { get; }
        Microsoft.UI.Xaml.Media.Brush ContainerBackground { get; }
        /// <summary>
        /// This is a plain List, so adding or removing entries raises no collection notification;
        /// only a PropertyChanged for SubItems itself can signal a change.
        /// </summary>
        System.Collections.Generic.List<ISituationPlanMenuSubItemBindable> SubItems { get; }
    }

    public interface ISituationPlanMenuSubItemBindable : System.ComponentModel.INotifyPropertyChanged
    {
        string Id { get; }
        Ixdevik.ViewModels.GrondplanToolBoxItem Item { get; }
        bool IsSelected { get; }
        bool IsHovered { get; }
        Microsoft.UI.Xaml.Media.Brush Background { get; }
        BitmapImage UnoIconImage { get; }
        double ImageHeight { get; }
        string ToolTip { get; }
    }

}
