using Valdator.Drawing;

namespace Valdator.Ixdevik.Renderers;

/// <summary>
/// Renders one layer of an element onto IGraphics with a colour and flags. Being IDisposable, it
/// must be disposed by its owner.
/// </summary>
public interface IGrondplanElementRenderer : IDisposable
{
    void Render(int layer, IGraphics g, Color color, bool isTheOnlySelected, bool printer, RendererOptions options, IDrawingResources drawingResources);
}
