// Stand-in of PdfToSvg.NET (namespace PdfToSvg), which no registry serves: a document's pages and
// each page as an SVG of the page's size in points. PDFium (Docnet.Core) renders the page at twice
// that size and the SVG holds the rendering as a PNG image; text and paths stay in the picture
// rather than becoming SVG elements.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Docnet.Core;
using Docnet.Core.Models;
using Docnet.Core.Readers;
using SkiaSharp;

namespace PdfToSvg
{
    public sealed class PdfDocument : IDisposable
    {
        private const double RenderScale = 2.0;

        private readonly IDocReader m_reader;

        private PdfDocument(IDocReader reader)
        {
            m_reader = reader;
            var pages = new List<PdfPage>();
            for (int i = 0; i < reader.GetPageCount(); i++)
            {
                pages.Add(new PdfPage(this, i));
            }
            Pages = pages;
        }

        /// <summary>
        /// Reads the whole stream; a stream that is no PDF throws.
        /// </summary>
        public static PdfDocument Open(Stream stream)
        {
            using var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            return new PdfDocument(DocLib.Instance.GetDocReader(buffer.ToArray(), new PageDimensions(RenderScale)));
        }

        public IReadOnlyList<PdfPage> Pages { get; }

        internal string RenderSvg(int pageIndex)
        {
            using IPageReader page = m_reader.GetPageReader(pageIndex);
            int widthPx = page.GetPageWidth();
            int heightPx = page.GetPageHeight();
            byte[] bgra = page.GetImage(RenderFlags.RenderAnnotations);

            string png;
            using (var bitmap = new SKBitmap(new SKImageInfo(widthPx, heightPx, SKColorType.Bgra8888, SKAlphaType.Unpremul)))
            {
                System.Runtime.InteropServices.Marshal.Copy(bgra, 0, bitmap.GetPixels(), bgra.Length);
                using SKData data = bitmap.Encode(SKEncodedImageFormat.Png, 100);
                png = Convert.ToBase64String(data.ToArray());
            }

            string width = (widthPx / RenderScale).ToString(CultureInfo.InvariantCulture);
            string height = (heightPx / RenderScale).ToString(CultureInfo.InvariantCulture);
            return "<svg xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" " +
                   $"width=\"{width}pt\" height=\"{height}pt\" viewBox=\"0 0 {width} {height}\">" +
                   $"<image x=\"0\" y=\"0\" width=\"{width}\" height=\"{height}\" xlink:href=\"data:image/png;base64,{png}\"/></svg>";
        }

        public void Dispose()
        {
            m_reader.Dispose();
        }
    }

    public sealed class PdfPage
    {
        private readonly PdfDocument m_document;
        private readonly int m_index;

        internal PdfPage(PdfDocument document, int index)
        {
            m_document = document;
            m_index = index;
        }

        public string ToSvgString()
        {
            return m_document.RenderSvg(m_index);
        }
    }
}
