using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Renderers;

/// <summary>
/// Returns an IGrondplanElementRenderer for one GrondplanElement and reports the ElementType it
/// serves.
/// </summary>
public interface IGrondplanElementRenderPool
{
    Type ElementType { get; }
    
    IGrondplanElementRenderer GetRenderer(GrondplanElement grondplanElement);
}
