/*
 * Declares the read-only values a node selection menu category tab exposes for binding: its id,
 * its background, separator and edge brushes, edge thickness, icon image and tooltip.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
    internal interface ICategoryBindable
    {
        public string CategoryId { get; }
        public Brush Background { get; }
        public Brush SeparatorBrush { get; }
        public Brush TabEdgeBrush {  get; }
        public Brush ActiveEdgeBrush { get; }
        public double TabEdgeThickness { get; }
        public BitmapImage UnoIconImage { get; }
        public string ToolTip { get; }
    }
}
