using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Util;

namespace Valdator.Ixdevik.Renderers;

/// <summary>
/// Draws a node and supplies the points and ConnectionMode for lines to a parent or child. The
/// point methods return a nullable Vector2D, so a caller must handle null. Being IDisposable, a
/// renderer must be disposed.
/// </summary>
public interface INodeRenderer: IIsFreeObject, IDisposable
{
    Vector2D? GetConnectionlineInpointWhenConnectingToParent(Node parentNode);

    Vector2D? GetConnectionlineOutpointWhenConnectingToChild(Node childNode);

    ConnectionMode GetConnectionModeToChild(Node childNode);

    void Render(IGraphics g, Color color, NodeRenderContext renderContext, bool printer, float? rotation, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources drawingResources);
}
