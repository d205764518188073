/*
 * Gives implementers a settable Vector2D property named P3.
 */
using Valdator.Math;

namespace Valdator.Ixdevik.Model;

public interface IHasP3
{
    Vector2D P3 { get; set; }
}
