/*
 * Path contract exposing one operation: appending line segments through the given points.
 */
using Valdator.Math;

namespace Valdator.Drawing;

public interface IGraphicsPath
{
    void AddLines(params Vector2D[] points);
}
