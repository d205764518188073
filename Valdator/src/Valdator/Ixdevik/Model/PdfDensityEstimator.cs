using System.Collections.Generic;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Estimates how many SVG elements a page would convert to by counting the painting operators
    /// of its content stream (each filled or stroked path, shown text and placed object), without
    /// converting it.
    /// </summary>
    internal static class PdfDensityEstimator
    {
        private static readonly HashSet<string> s_paintingOperators = new HashSet<string>
        {
            "f", "F", "f*", "S", "s", "B", "B*", "b", "b*", "sh", "Tj", "TJ", "'", "\"", "Do", "BI"
        };

        /// <summary>
        /// pageNumber is 1-based. Counting stops once it passes limit, so the answer is at most
        /// limit + 1; a page that is not there counts 0.
        /// </summary>
        internal static int EstimateElementCount(byte[] pdfBytes, int pageNumber, int limit)
        {
            using var stream = new MemoryStream(pdfBytes, writable: false);
            using var document = PdfReader.Open(stream, PdfDocumentOpenMode.Import);
            if (pageNumber < 1 || pageNumber > document.PageCount)
                return 0;

            int count = 0;
            Count(ContentReader.ReadContent(document.Pages[pageNumber - 1]), limit, ref count);
            return count;
        }

        private static void Count(CSequence sequence, int limit, ref int count)
        {
            foreach (CObject item in sequence)
            {
                if (count > limit)
                    return;
                if (item is CSequence nested)
                    Count(nested, limit, ref count);
                else if (item is COperator op && s_paintingOperators.Contains(op.Name))
                    count++;
            }
        }
    }
}
