/*
 * Registers an empty SvgPrintRenderer subclass for SvgElement; all behaviour is inherited.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(SvgElement))]
internal sealed class SvgElementRenderer : SvgPrintRenderer<SvgElement>
{
}
