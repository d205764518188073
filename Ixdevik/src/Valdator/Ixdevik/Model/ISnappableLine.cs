/*
 * Gives implementers a read-only Vector2D Reference property.
 */
using Valdator.Math;

namespace Valdator.Ixdevik.Model;

public interface ISnappableLine
{
    Vector2D Reference { get; }
    
}
