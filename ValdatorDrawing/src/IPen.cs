/*
 * Read-only pen contract exposing just its stroke width and colour.
 */
namespace Valdator.Drawing;

public interface IPen
{
    float Width { get; }
    Color Color { get; }
}
