/*
 * Declares the same category-tab members as ICategoryBindable in the node menu (id, background,
 * separator and edge brushes, edge thickness, icon and tooltip) for the situation-plan menu.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
    internal interface ISituationPlanMenuCategoryBindable
    {
        public string CategoryId { get; }
        public Brush Background { get; }
        public Brush SeparatorBrush { get; }
        public Brush TabEdgeBrush { get; }
        public Brush ActiveEdgeBrush { get; }
        public double TabEdgeThickness { get; }
        public BitmapImage UnoIconImage { get; }
        public string ToolTip { get; }
    }
}
