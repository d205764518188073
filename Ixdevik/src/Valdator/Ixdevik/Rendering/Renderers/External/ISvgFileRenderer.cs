namespace Valdator.Ixdevik.Rendering.Renderers.External;

/// <summary>
/// A document renderer set up from an SVG file, as IDocumentRendererFactory hands them out.
/// </summary>
public interface ISvgFileRenderer : IDocumentRenderer
{
}
