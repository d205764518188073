/*
 * Declares the values a node-set row in the selection menu exposes for binding: id, rearrange
 * permission, tooltip, several brushes, icon image and height, and a paired background and
 * visibility for both the expander and the non-expander button.
 */
using Valdator.Ixdevik.Model;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
    internal interface INodeSetBindable
    {
        public string SetId { get; }
        public bool AllowSetRearranging { get; }
        public string ToolTip { get; }
        public Brush Background { get; }
        public Brush IconAreaBackground { get; }
        public BitmapImage UnoIconImage { get; }
        public double ImageHeight { get; }
        public Brush NotExpanderBackground { get; }
        public Visibility NotExpanderButtonVisibility { get; }
        public Brush ExpanderBackgrond { get; }
        public Visibility ExpanderButtonVisibility { get; }
        public Brush SeparatorBrush { get; }

        /// <summary>
        /// Same drop-indicator shape as INodeBindable: separate visibility and brush above and
        /// below, one shared height.
        /// </summary>
        public Visibility DropIndicatorAboveVisibility { get; }
        public Visibility DropIndicatorBelowVisibility { get; }
        public Brush DropIndicatorAboveBrush { get; }
        public Brush DropIndicatorBelowBrush { get; }
        public double DropIndicatorHeight { get; }

        /// <summary>
        /// Also exposes the NodeSet model object itself.
        /// </summary>
        public NodeSet NodeSet { get; }
    }
}
