using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

/// <summary>
///		Represents the class capable of rendering various <see cref="Pdf"/> <see cref="Node"/> instances.
/// </summary>
[Renders(typeof(Pdf))]
internal sealed class PdfRenderer : SvgPrintRenderer<Pdf>
{

}
