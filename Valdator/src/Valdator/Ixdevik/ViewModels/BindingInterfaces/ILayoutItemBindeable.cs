/*
 * One layout row: name, foreground colour and a read-only enabled flag.
 */
using Valdator.Drawing;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface ILayoutItemBindeable
    {
        string LayoutName { get; }

        Color ForgroundBrush { get; }
        bool IsEnabled { get; }
    }
}
