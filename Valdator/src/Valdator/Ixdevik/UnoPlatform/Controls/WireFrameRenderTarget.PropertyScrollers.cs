using System.Linq;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.PropertyScrollers;
using Valdator.Math;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class WireFrameRenderTarget
{
    /// <summary>
    /// The property menu of a node: its scrollers from PropertyScrollerStore, placed beside the node
    /// in pixel space and kept inside the visible area. A node without scrollers gets no menu.
    /// </summary>
    private void BuildPropertyScrollerMenu(Node node)
    {
        var scrollers = PropertyScrollerStore.GetScrollers(node).ToList();
        if (scrollers.Count == 0)
        {
            _propertyScrollerMenu = null;
            RenderTargetCtrl.Invalidate();
            return;
        }

        _propertyScrollerMenu = new PropertyScrollerMenu(scrollers, (IMouseButtonProvider)_mouseButtonProvider, SingletonHolder<DerivedMarker>.Get());
        var visibleArea = Converter.ToPixelSpaceFromViewSpace(new Rectangle2D(0f, 0f, (float)RenderTargetCtrl.ActualWidth, (float)RenderTargetCtrl.ActualHeight));
        _propertyScrollerMenu.InitPosition(Converter.ToPixelSpace(node.Position), visibleArea, (int)(RenderScale * 8d));
        _propertyScrollerMenu.MenuInvalidated += (_, _) => RenderTargetCtrl.Invalidate();
        RenderTargetCtrl.Invalidate();
    }
}
