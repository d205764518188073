/*
 * Ties SvgElement to the SvgRenderer base through the target-type attribute, adding nothing.
 */
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(SvgElement))]
internal sealed class SvgElementSerializer : SvgRenderer<SvgElement>
{
}
