/*
 * A settable SnappableType together with a read-only float SnapSize.
 */
using Valdator.Ixdevik.Rendering.Model;
namespace Valdator.Ixdevik.Model;

public interface ISnappable
{
    SnappableType Type { get; set; }
    float SnapSize { get; }
    
}
