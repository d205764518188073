/*
 * Bound to Pdf nodes through TargetTypeAttribute2, inheriting all drawing from SvgRenderer<Pdf>
 * unchanged.
 */
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Pdf))]
internal sealed class PdfNodeAdapter : SvgRenderer<Pdf>
{
    public PdfNodeAdapter()
    {
    }
}
