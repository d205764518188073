/*
 * Takes one stream and returns another; the method name marks the output as pathed SVG.
 */
namespace Valdator.Drawing;

public interface ISvgTextToPathRenderer
{
    Stream ConvertToPathedSvg(Stream ms);
}
