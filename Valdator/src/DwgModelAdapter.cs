/*
 * Declares an empty SvgRenderer subclass tagged for Dwg, so all of its behaviour is inherited.
 */
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Dwg))]
internal sealed class DwgModelAdapter : SvgRenderer<Dwg>
{
}
