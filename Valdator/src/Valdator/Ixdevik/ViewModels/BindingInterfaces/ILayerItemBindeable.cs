/*
 * One layer row: its name, an on/off toggle and two colours for display.
 */
using Valdator.Drawing;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface ILayerItemBindeable
    {
        string LayerName { get; }
        bool IsEnabled { get; set; }
        Color LayerColor { get; }
        Color BackgroundBrush { get; }
    }
}
