/*
 * Declares the read-only state a node selection menu binds to: separate visibilities for the loose
 * nodes, the category-set list and the flyout, brushes and an edge thickness for its areas, the
 * lists of categories, node sets and flyout nodes, and an import-symbol command with its text and
 * visibility.
 */
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
    internal interface IFlyOutNodeselectionMenuBindeable
    {
        public Brush Background { get; }
        public Visibility LooseNodeVisibilty { get; }
        public Visibility CategorySetListVisibility { get; }
        public Visibility FlyOutVisibility { get; }
        public Brush NodeSetBackground { get; }
        public Brush FlyoutBackground { get; }
        public Brush SeparatorBrush { get; }
        public Brush RailBackground { get; }
        public Brush RailEdgeBrush { get; }
        public double TabEdgeThickness { get; }
        public List<UnoNodeMenuCategory> Categories { get; }
        public List<UnoNodeMenuNodeSet> CategorySets { get; }
        public List<UnoNodeMenuNode> FlyOutNodes { get; }
        public System.Windows.Input.ICommand ImportSymbolCommand { get; }
        public string ImportSymbolText { get; }
        public Visibility ImportSymbolVisibility { get; }
        /// <summary>
        /// The same flag is also exposed by INodeMenuCurrentSelectionHierarchy.
        /// </summary>
        public bool IsFavoritesTabActive { get; }
    }
}
