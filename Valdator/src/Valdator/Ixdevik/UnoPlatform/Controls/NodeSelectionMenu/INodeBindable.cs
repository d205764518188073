/*
 * Declares the values a single node entry in the selection menu exposes for binding: id, rearrange
 * permission, brushes, tooltip, icon image with its height.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
    internal interface INodeBindable
    {
        public string Id { get; }
        public bool AllowSetRearranging { get; }
        public Brush Background { get; }
        public string ToolTip { get; }
        public BitmapImage UnoIconImage { get; }
        public double ImageHeight { get; }
        public Brush SeparatorBrush { get; }

        /// <summary>
        /// Above and below drop indicators each get their own visibility and brush but share one
        /// height.
        /// </summary>
        public Visibility DropIndicatorAboveVisibility { get; }
        public Visibility DropIndicatorBelowVisibility { get; }
        public Brush DropIndicatorAboveBrush { get; }
        public Brush DropIndicatorBelowBrush { get; }
        public double DropIndicatorHeight { get; }
    }
}
