namespace Valdator.Ixdevik.Model {
    public partial class Pdf {
        /// <summary>
        /// Element limit of a page printed as vectors; lifted while the density caps are suppressed.
        /// </summary>
        private int MaxVectorPrintSvgElements() =>
            m_suppressDensityCaps ? int.MaxValue : DefaultMaxVectorPrintSvgElements;

        /// <summary>
        /// Size limit in bytes of a page printed as vectors; lifted while the density caps are
        /// suppressed.
        /// </summary>
        private long MaxVectorPrintSvgBytes() =>
            m_suppressDensityCaps ? long.MaxValue : DefaultMaxVectorPrintSvgBytes;

        /// <summary>
        /// Renders the layout's page of the filtered PDF with pdftocairo, its longer side
        /// PdfPreviewMaxPx pixels; null when there is nothing to render or pdftocairo cannot.
        /// </summary>
        private RasterImage2 RenderFullPageAsPng() {
            if (m_filteredPdfBytes == null || m_pageCount <= 0) {
                return null;
            }

            int widthPx = PdfPreviewMaxPx;
            // A portrait page is narrower than it is high, so its width is scaled down.
            if (m_svgNativeWidth > 0 && m_svgNativeHeight > m_svgNativeWidth) {
                widthPx = System.Math.Max(1, (int)(PdfPreviewMaxPx * m_svgNativeWidth / m_svgNativeHeight));
            }

            using var png = TryConvertPageToPng(m_filteredPdfBytes, GetPageIndex(), widthPx);
            if (png == null || png.Length == 0) {
                return null;
            }
            return (RasterImage2)RasterImage.FromStream(png);
        }
    }
}
