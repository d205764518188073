/*
 * Declares a situation-plan menu sub-item's id, background brush, icon image with its height, and
 * tooltip for binding.
 */
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
    internal interface ISituationPlanMenuSubItemBindable
    {
        public string Id { get; }
        public Brush Background { get; }
        public BitmapImage UnoIconImage { get; }
        public double ImageHeight { get; }
        public string ToolTip { get; }
    }
}
