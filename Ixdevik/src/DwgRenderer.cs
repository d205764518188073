/*
 * DwgRenderer carries the Renders attribute for the Dwg model type, and all of its behaviour comes
 * from SvgPrintRenderer<Dwg>.
 */
using Valdator.Math;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using WW.Cad.Base;
using WW.Cad.Drawing;
using WW.Cad.IO;
using WW.Math;
using Rectangle = System.Drawing.Rectangle;

[Renders(typeof(Valdator.Ixdevik.Model.Dwg))]
internal sealed class DwgRenderer : SvgPrintRenderer<Dwg>
{
}
