namespace Valdator.Ixdevik.Rendering.Renderers.External;

/// <summary>
/// Builds an ISvgFileRenderer from either a Base64 string or a Stream.
/// </summary>
public interface IDocumentRendererFactory
{
    ISvgFileRenderer CreateSvgDocumentRenderer(string documentAsBase64);
    
    ISvgFileRenderer CreateSvgDocumentRenderer(Stream stream);
}
