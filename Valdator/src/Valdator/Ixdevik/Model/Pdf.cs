/*
 * Loads an embedded PDF, picks one page, and produces that page's layout list, layer list, preview
 * bitmap, SVG model and print output. GetRepairableBytes decodes and repairs the stored content
 * once. CreateMetadata then counts pages, reads layer titles, clamps Layout to a valid page and
 * strips disabled layers into m_filteredPdfBytes, which every later render reads, so each public
 * entry point calls it first. EnsureNativeSize or EnsureSvgModel records the page size in points,
 * and that size maps selections between bitmap pixels and page units. GetPrintSvg crops the page
 * to the selection and renders it through pdftocairo, falling back to a full-page SVG, a null SVG
 * that asks for a raster, or the base class's SVG model. Transient caches are keyed by page or
 * width and reset on invalidation; the selection PNG and SVG are stored with the project and
 * checked against signature strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Valdator.Drawing;
using Valdator.Math;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using ProtoBuf;

namespace Valdator.Ixdevik.Model {
    [Serializable]
    [ProtoContract]
    public partial class Pdf : SvgBaseNode<Pdf> {
        /// <summary>
        /// Part of the PNG cache signature, so changing it makes stored selection PNGs miss.
        /// </summary>
        private const int PdfPreviewMaxPx = 2500;
        /// <summary>
        /// Leads both cache signatures; raising it makes every stored selection PNG and print SVG
        /// miss and render again.
        /// </summary>
        internal const int RenderCacheVersion = 3;
        private const long DefaultMaxVectorPrintSvgBytes = 16000000L;
        private const int DefaultMaxVectorPrintSvgElements = 40000;
        private const int MaxPrintRasterPx = 30000;
        private const long MaxPrintRasterPixels = 40000000L;
        private static readonly log4net.ILog s_log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Takes the next number from the static counter shared by all instances; the first object
        /// built gets 1.
        /// </summary>
        public Pdf() {
            if (this.instance == 0) {
                instanceCount++;
                this.instance = instanceCount;
            }
        }
        public Pdf(string filename) : base(filename) {
            if (this.instance == 0) {
                instanceCount++;
                this.instance = instanceCount;
            }
        }
        private static int instanceCount = 0;
        private int instance = 0;
        /// <summary>
        /// Zero means the PDF is not loaded yet or has no readable pages; CreateMetadata and most
        /// render paths test it before doing any work.
        /// </summary>
        [NonSerialized] private int m_pageCount;
        /// <summary>
        /// The repaired PDF with disabled layers removed; every page render and crop reads these
        /// bytes, not the raw content.
        /// </summary>
        [NonSerialized] private byte[] m_filteredPdfBytes;
        /// <summary>
        /// Page width in PDF points after rotation is applied; zero means unknown, and the
        /// pixel/page mapping methods then defer to the base class.
        /// </summary>
        [NonSerialized] private double m_svgNativeWidth;
        [NonSerialized] private double m_svgNativeHeight;
        /// <summary>
        /// Holds the last print raster, valid only for the width in m_printRasterPngWidth.
        /// </summary>
        [NonSerialized] private byte[] m_printRasterPng;
        /// <summary>
        /// Decoded and repaired content, computed once by GetRepairableBytes and reused until
        /// invalidation or disposal.
        /// </summary>
        [NonSerialized] private byte[] m_repairedBytes;
        /// <summary>
        /// True only while GetPrintSvgIgnoringDensityCap is running GetPrintSvg; the finally block
        /// resets it even if the render throws.
        /// </summary>
        private bool m_suppressDensityCaps;

        // Cached render of the selection, saved with the project so a reopened project can paint
        // it without rendering again. Files without these fields rebuild the cache on first paint.
        [ProtoMember(40002001)][Browsable(false)] public string SelectionPngBase64 { get; set; }
        [ProtoMember(40002002)][Browsable(false)] public string SelectionPngSignature { get; set; }
        [ProtoMember(40002003)][Browsable(false)] public string SelectionPrintSvgBase64 { get; set; }
        [ProtoMember(40002004)][Browsable(false)] public string SelectionPrintSvgSignature { get; set; }

        /// <summary>
        /// Yields page numbers as invariant strings starting at 1, so a 3-page PDF gives "1", "2",
        /// "3"; it yields nothing until CreateMetadata has found pages.
        /// </summary>
        public override IEnumerable<string> AllLayouts {
            get {
                if (m_pageCount <= 0) {
                    yield break;
                }

                for (int i = 1; i <= m_pageCount; i++) {
                    yield return i.ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        public override bool IsDisabledLayoutItem(string layout) => false;

        /// <summary>
        /// Layer titles read by CreateMetadata, in document order; stays empty when the layer parse
        /// fails.
        /// </summary>
        [NonSerialized] private IReadOnlyList<string> m_layerTitles = Array.Empty<string>();
        /// <summary>
        /// Colours are assigned by layer position and wrap around, so the ninth layer (index 8, 8 %
        /// 8 = 0) reuses SteelBlue.
        /// </summary>
        private static readonly Color[] s_layerPalette = new[]
        {
            Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod,
            Color.MediumPurple, Color.Teal, Color.DarkOrange, Color.SlateGray,
        };

        /// <summary>
        /// A layer is enabled unless its title is in DisabledLayers, so layers sharing a title are
        /// always toggled together.
        /// </summary>
        public override IEnumerable<EmbeddedFileLayer> AllLayers =>
            m_layerTitles.Select((title, i) => new EmbeddedFileLayer
            {
                Name = title,
                Enabled = !DisabledLayers.Contains(title),
                Color = s_layerPalette[i % s_layerPalette.Length]
            });
        /// <summary>
        /// Page numbers are 1-based, so -1 never equals a real page and forces the next size probe,
        /// SVG model build or raster render to run.
        /// </summary>
        [NonSerialized] private int m_nativeSizePageIndex = -1;
        [NonSerialized] private int m_printRasterPngWidth = -1;
        [NonSerialized] private int m_modelPageIndex = -1;

        /// <summary>
        /// Builds the full SVG model; metadata must come first because the model is rendered from
        /// the filtered bytes.
        /// </summary>
        public override void CreateModel() {
            CreateMetadata();
            EnsureSvgModel();
        }

        /// <summary>
        /// Only needs the page size in points, which EnsureNativeSize reads without running
        /// pdftocairo.
        /// </summary>
        public override void PrepareForPrint() {
            CreateMetadata();
            EnsureNativeSize();
        }

        /// <summary>
        /// Throws InvalidOperationException when no content is stored; TryEnsureSvgModel treats
        /// that type as recoverable, so on that path a missing file leaves the model empty instead
        /// of throwing.
        /// </summary>
        private byte[] GetRepairableBytes() {
            if (m_repairedBytes != null) {
                return m_repairedBytes;
            }

            var rawBase64 = ResolveFileAsBase64();
            if (string.IsNullOrEmpty(rawBase64)) {
                throw new InvalidOperationException($"PDF '{FileName}' has no embedded content in EmbeddedFileContentId={EmbeddedFileContentId}");
            }

            m_repairedBytes = PdfRepairer.RepairPdf(Convert.FromBase64String(rawBase64));
            return m_repairedBytes;
        }

        private void CreateMetadata() {
            // Skips only when both the page count and the filtered bytes are set; a PDF with no
            // pages repeats the whole parse on every call.
            if (m_pageCount > 0 && m_filteredPdfBytes != null) {
                return;
            }

            var totalSw = Stopwatch.StartNew();
            var inputBytes = GetRepairableBytes();

            int pageCount;
            var pageSw = Stopwatch.StartNew();
            try {
                using var repairedStream = new MemoryStream(inputBytes, writable: false);
                // Import mode is enough here because the document is only read to count its pages.
                using var document = PdfReader.Open(repairedStream, PdfDocumentOpenMode.Import);
                pageCount = document.Pages.Count;
            } catch (PdfReaderException ex) {
                // Fall back to pdfinfo so the layout metadata is still correct.
                s_log.Warn($"PDFSharp parse failed ({ex.Message}); using pdfinfo for page count only — TOC will be empty in fallback docs.");
                // A null count from pdfinfo becomes 0, which the code below treats as an unusable
                // PDF.
                pageCount = PdfToCairoConverter.GetPageCount(inputBytes) ?? 0;
            }
            s_log.Debug($"Pdf page count: {pageCount} ({pageSw.ElapsedMilliseconds}ms)");

            var layerSw = Stopwatch.StartNew();
            IReadOnlyList<string> layerTitles;
            try {
                layerTitles = PdfNameFilter.ReadNamesFromPdf(inputBytes);
            } catch (PdfReaderException ex) {
                s_log.Warn($"PDFSharp layer parse failed ({ex.Message}); treating PDF as untitled.");
                layerTitles = Array.Empty<string>();
            }
            s_log.Debug($"Pdf layer titles: {layerTitles.Count} ({layerSw.ElapsedMilliseconds}ms)");

            // Rewrites Layout to a real page before it is used: "7" on a 5-page PDF becomes "5",
            // and "0" or text that is not a number becomes "1". SetLayout runs only when the
            // string changes.
            if (pageCount > 0) {
                int clampedLayout = ParseLayoutClamped(pageCount);
                var layoutString = clampedLayout.ToString(CultureInfo.InvariantCulture);
                if (this.Layout != layoutString) {
                    this.SetLayout(layoutString);
                }
            }

            m_pageCount = pageCount;
            m_layerTitles = layerTitles;
            // On zero pages the method returns before filtering, so m_filteredPdfBytes stays null
            // and the SVG, size and print paths return early.
            if (pageCount <= 0) {
                s_log.Warn("PDF contains no pages or could not be parsed");
                return;
            }

            // Build the keep-set ONCE up front. DisabledLayers is keyed by title strings, so the
            // keep-set is keyed by title strings too (several layers may share a title).
            var keepLayers = m_layerTitles.Any(t => DisabledLayers.Contains(t))
                ? m_layerTitles.Where(t => !DisabledLayers.Contains(t)).ToHashSet()
                : null;

            var filterSw = Stopwatch.StartNew();
            // The filtered stream is released as soon as its bytes are copied.
            using var filteredStream = PdfNameFilter.RemoveNamesFromPdf(inputBytes, keepLayers);
            s_log.Debug($"Pdf filter layers: {filterSw.ElapsedMilliseconds}ms");
            // ToArray copies the bytes, so the filtered stream can be disposed at the end of the
            // method while the copy stays cached.
            m_filteredPdfBytes = filteredStream.ToArray();
            totalSw.Stop();
            s_log.Debug($"Pdf CreateMetadata total: {totalSw.ElapsedMilliseconds}ms");
        }

        private void EnsureSvgModel() {
            // Loads metadata first because the checks below depend on the page count and filtered
            // bytes.
            CreateMetadata();

            if (m_filteredPdfBytes == null || m_pageCount <= 0) {
                return;
            }

            int pageIndex = GetPageIndex();
            // The model is reused only when it was built from the current page; after a page
            // change it is cleared and rebuilt.
            if (HasSvgModel && m_modelPageIndex == pageIndex) {
                return;
            }
            ClearSvgModel();

            var totalSw = Stopwatch.StartNew();

            var convertSw = Stopwatch.StartNew();
            using var filteredInputStream = new MemoryStream(m_filteredPdfBytes, writable: false);

            // The maximum values place no size or element limit on this conversion. A null result
            // returns with the model already cleared and m_modelPageIndex unchanged.
            using var pdfSvgStream = PdfToCairoConverter.ConvertPageToCompactSvg(
                filteredInputStream, pageIndex, long.MaxValue, int.MaxValue);
            if (pdfSvgStream == null) {
                return;
            }
            s_log.Debug($"Pdf pdftocairo SVG: {convertSw.ElapsedMilliseconds}ms, {pdfSvgStream.Length / 1024}KB");

            var normSw = Stopwatch.StartNew();
            // The normalized size becomes the page's native size, so the selection mapping uses
            // the same frame as the parsed model.
            using var cleanSvgStream = NormalizeSvgStream(pdfSvgStream, out var svgW, out var svgH);
            m_svgNativeWidth = svgW;
            m_svgNativeHeight = svgH;
            s_log.Debug($"Pdf NormalizeSvg: {normSw.ElapsedMilliseconds}ms, native {m_svgNativeWidth:F1}×{m_svgNativeHeight:F1}");

            var parseSw = Stopwatch.StartNew();
            CreateSvgModel(cleanSvgStream.ToArray());
            s_log.Debug($"Pdf SvgParser.Parse: {parseSw.ElapsedMilliseconds}ms");
            m_modelPageIndex = pageIndex;
            // The same page geometry primed this — record the key so the native-size guard
            // short-circuits later calls instead of redundantly opening the PDF again.
            m_nativeSizePageIndex = pageIndex;

            totalSw.Stop();
            s_log.Debug($"Pdf EnsureSvgModel total: {totalSw.ElapsedMilliseconds}ms");
        }

        /// <summary>
        /// Reads the page's CropBox dimensions without going through pdftocairo. Used when only
        /// the SVG coordinate space is needed (the bitmap→SVG coord conversion). Falls back to
        /// the SVG model when PDFSharp cannot open the document.
        /// </summary>
        private void EnsureNativeSize() {
            // Reuses the recorded size only when both sides are positive and were measured for the
            // current page.
            int pageIndex = GetPageIndex();
            if (m_svgNativeWidth > 0 && m_svgNativeHeight > 0 && m_nativeSizePageIndex == pageIndex) {
                return;
            }
            if (m_filteredPdfBytes == null || m_pageCount <= 0) {
                return;
            }

            var sw = Stopwatch.StartNew();
            try {
                using var ms = new MemoryStream(m_filteredPdfBytes, writable: false);
                using var document = PdfReader.Open(ms, PdfDocumentOpenMode.Import);
                // PDFSharp page indexes are 0-based and GetPageIndex is 1-based, hence the
                // subtraction.
                var pdfPage = document.Pages[pageIndex - 1];
                var cropBox = pdfPage.CropBox;
                double width = cropBox.Width, height = cropBox.Height;
                // A missing or empty CropBox falls back to the MediaBox.
                if (width <= 0 || height <= 0) {
                    var mediaBox = pdfPage.MediaBox;
                    width = mediaBox.Width;
                    height = mediaBox.Height;
                }

                // Brings any rotation into 0 to 359: -90 gives ((-90 % 360) + 360) % 360 = 270,
                // and 450 gives 90.
                int rotation = ((pdfPage.Rotate % 360) + 360) % 360;
                // Quarter turns swap the sides, so a 612×792 page with rotation 90 is stored as
                // 792×612, the frame the SVG and selection use.
                if (rotation == 90 || rotation == 270) {
                    (width, height) = (height, width);
                }

                m_svgNativeWidth = width;
                m_svgNativeHeight = height;
                m_nativeSizePageIndex = pageIndex;
                s_log.Debug($"Pdf EnsureNativeSize: {m_svgNativeWidth:F1}×{m_svgNativeHeight:F1} (rot={rotation}) ({sw.ElapsedMilliseconds}ms)");
            } catch (PdfReaderException ex) {
                s_log.Warn($"PDFSharp could not open PDF for native-size probe ({ex.Message}); falling back to EnsureSvgModel hook.");
                TryEnsureSvgModel();
            }
        }

        internal (double W, double H) NativeSvgSizeForTest => (m_svgNativeWidth, m_svgNativeHeight);

        /// <summary>
        /// Returns a 1-based page number. A failed TryParse sets the value to 0, which Max raises
        /// to 1. The upper clamp applies only when pageCount is positive, so "12" with 4 pages
        /// gives 4, and "12" with 0 pages stays 12.
        /// </summary>
        private int ParseLayoutClamped(int pageCount) {
            int pageNumber = 1;
            if (!string.IsNullOrEmpty(Layout)) {
                int.TryParse(Layout, out pageNumber);
            }
            pageNumber = System.Math.Max(1, pageNumber);
            if (pageCount > 0 && pageNumber > pageCount) {
                pageNumber = pageCount;
            }

            return pageNumber;
        }

        /// <summary>
        /// Loads metadata and size first so the scale below uses the current page.
        /// </summary>
        public override void SetSelectionFromBitmapFullSpace(float left, float top, float right, float bottom) {
            CreateMetadata();
            EnsureNativeSize();

            // With no bitmap or no known page size the base class does the conversion.
            if (BitmapFull == null || BitmapFull.GetWidth() <= 0 || BitmapFull.GetHeight() <= 0 || m_svgNativeWidth <= 0 || m_svgNativeHeight <= 0) {
                base.SetSelectionFromBitmapFullSpace(left, top, right, bottom);
                return;
            }

            // Converts bitmap pixels to page units. The bitmap width divides the native width and the
            // bitmap height divides the native height, and GetSelectionAreaInBitmapFullSpace
            // inverts exactly this pairing.
            double scaleX = m_svgNativeWidth / BitmapFull.GetWidth();
            // Example: a 612-point-wide page in a 2448-pixel bitmap gives scaleX = 0.25, so pixel
            // 400 becomes 100 points.
            double scaleY = m_svgNativeHeight / BitmapFull.GetHeight();
            SetSelectionFromModelSpace(left * scaleX, top * scaleY, right * scaleX, bottom * scaleY);
        }

        /// <summary>
        /// The inverse of SetSelectionFromBitmapFullSpace. Because it reads EffectiveSelection, an
        /// empty selection maps to the whole bitmap.
        /// </summary>
        public override Rectangle2D GetSelectionAreaInBitmapFullSpace() {
            if (BitmapFull == null || BitmapFull.GetWidth() <= 0 || BitmapFull.GetHeight() <= 0 || m_svgNativeWidth <= 0 || m_svgNativeHeight <= 0) {
                return base.GetSelectionAreaInBitmapFullSpace();
            }

            var (left, top, right, bottom) = this.EffectiveSelection;
            double scaleX = BitmapFull.GetWidth() / m_svgNativeWidth;
            double scaleY = BitmapFull.GetHeight() / m_svgNativeHeight;
            return new Rectangle2D(
                                (float)(left * scaleX),
                                (float)(top * scaleY),
                                (float)((right - left) * scaleX),
                                (float)((bottom - top) * scaleY)
                );
        }

        /// <summary>
        /// Clamps each edge into the page but does not reorder them, so a reversed selection stays
        /// reversed and gives a width of zero or less. With an unknown page size the raw values
        /// pass through.
        /// </summary>
        private (double left, double top, double right, double bottom) ClampedSelection() {
            if (m_svgNativeWidth <= 0 || m_svgNativeHeight <= 0) {
                return (SelectionLeft, SelectionTop, SelectionRight, SelectionBottom);
            }

            return (
                System.Math.Clamp(SelectionLeft, 0, m_svgNativeWidth),
                System.Math.Clamp(SelectionTop, 0, m_svgNativeHeight),
                System.Math.Clamp(SelectionRight, 0, m_svgNativeWidth),
                System.Math.Clamp(SelectionBottom, 0, m_svgNativeHeight));
        }

        /// <summary>
        /// A selection with zero or negative width or height means the whole page: (100, 100, 100,
        /// 300) on a 612×792 page becomes (0, 0, 612, 792). With an unknown page size the clamped
        /// values are returned as they are.
        /// </summary>
        protected override (double left, double top, double right, double bottom) EffectiveSelection {
            get {
                var (left, top, right, bottom) = ClampedSelection();
                if ((right - left <= 0 || bottom - top <= 0) && m_svgNativeWidth > 0 && m_svgNativeHeight > 0) {
                    return (0, 0, m_svgNativeWidth, m_svgNativeHeight);
                }
                return (left, top, right, bottom);
            }
        }

        /// <summary>
        /// Renderer space is page points, so the rectangle is the effective selection as origin
        /// plus size.
        /// </summary>
        public override Rectangle2D GetSelectionAreaInSvgRendererSpace() {
            var (left, top, right, bottom) = this.EffectiveSelection;
            return new Rectangle2D(
                (float)left,
                (float)top,
                (float)(right - left),
                (float)(bottom - top)
            );
        }

        public override (byte[] svgBytes, Rectangle2D renderArea) GetPrintSvgIgnoringDensityCap() {
            m_suppressDensityCaps = true;
            try {
                return GetPrintSvg();
            } finally {
                m_suppressDensityCaps = false;
            }
        }

        /// <summary>
        /// Metadata and page size are needed for the area test and for the crop.
        /// </summary>
        public override (byte[] svgBytes, Rectangle2D renderArea) GetPrintSvg() {
            CreateMetadata();
            EnsureNativeSize();

            var (left, top, right, bottom) = this.ClampedSelection();
            double selectionWidth = right - left, selectionHeight = bottom - top;
            // Any of these sends the full page: no filtered bytes, unknown size, empty selection,
            // or a selection covering at least 90% of the page. On a 612×792 page (484,704 sq pt),
            // a 600×760 selection (456,000) has a ratio of about 0.94 and falls back.
            if (m_filteredPdfBytes == null
                || m_svgNativeWidth <= 0 || m_svgNativeHeight <= 0
                || selectionWidth <= 0 || selectionHeight <= 0
                || selectionWidth * selectionHeight / (m_svgNativeWidth * m_svgNativeHeight) >= 0.9) {
                return FullSvgPrintFallback();
            }

            // Starts at 0,0 because the cropped PDF's page begins at the selection's corner.
            var printRect = new Rectangle2D(0, 0, (float)selectionWidth, (float)selectionHeight);
            // The signature uses the raw selection edges, page, disabled layers and cache version,
            // so a change to any of them misses the stored SVG.
            var sigSelCrop = SvgCacheSignature();

            if (!string.IsNullOrEmpty(SelectionPrintSvgBase64) && this.SelectionPrintSvgSignature == sigSelCrop) {
                s_log.Debug($"Pdf run-selection print SVG cache hit ({SelectionPrintSvgBase64.Length / 1024}KB)");
                return (Convert.FromBase64String(SelectionPrintSvgBase64), printRect);
            }

            try {
                var selSw = Stopwatch.StartNew();
                using var filteredInputStream = new MemoryStream(BuildSelectionCroppedPdf(), writable: false);
                using var pdfSvgStream = PdfToCairoConverter.ConvertPageToSvg(filteredInputStream, GetPageIndex());
                using var cleanSvgStream = NormalizeSvgStream(pdfSvgStream);
                var selectionSvg = cleanSvgStream.ToArray();

                // Element-dense SVGs are too large to print as vectors.
                var maxElements = MaxVectorPrintSvgElements();
                var maxBytes    = MaxVectorPrintSvgBytes();
                // The cap is passed to CountElements as well as compared below.
                var elementCount = PdfToCairoConverter.CountElements(selectionSvg, maxElements);
                if (elementCount > maxElements || selectionSvg.Length > maxBytes) {
                    // The size message is chosen only when the element count is within its cap, so
                    // an element overflow is reported even when the bytes also exceed their cap.
                    var reason = elementCount <= maxElements
                        ? $"{selectionSvg.Length / (1024 * 1024)}MB > {maxBytes / (1024 * 1024)}MB cap"
                        : $">{maxElements:N0} elements";
                    if (PdfToCairoConverter.CanRasterise) {
                        s_log.Warn($"Pdf run-selection print SVG too element-dense ({reason}) — escalating to fixed-DPI raster");
                        // A null SVG tells the caller to print a raster instead.
                        return (null, GetSelectionAreaInSvgRendererSpace());
                    }
                    // Without a rasteriser the over-cap SVG continues below and is cached and
                    // returned like any other.
                    s_log.Warn($"Pdf run-selection print SVG too element-dense ({reason}) but pdftocairo is unavailable — shipping smallest SVG anyway (specklines likely)");
                }

                // Only a successful vector render is stored; the raster escalation above returns
                // before this point and leaves the cache unchanged.
                this.SelectionPrintSvgBase64    = Convert.ToBase64String(selectionSvg);
                this.SelectionPrintSvgSignature = sigSelCrop;

                s_log.Debug($"Pdf run-selection print SVG render ({selectionWidth:F1}×{selectionHeight:F1}pt): {selSw.ElapsedMilliseconds}ms -> {selectionSvg.Length / 1024}KB");
                return (selectionSvg, printRect);
            } catch (Exception ex) {
                s_log.Warn($"Pdf run-selection print SVG render failed, falling back to full crop: {ex.Message}");
            }

            return FullSvgPrintFallback();
        }

        /// <summary>
        /// Fallback when the selection SVG can't be produced (selection covers ~all of the page,
        /// or the run-selection crop render threw). Tries the full-page pdftocairo SVG, then
        /// the cached SVG model from <see cref="EnsureSvgModel"/>, escalating only as far as needed.
        /// <para>
        /// Without pdftocairo the density check is skipped and the size caps are lifted.
        /// </para>
        /// </summary>
        private (byte[] Svg, Rectangle2D Rect) FullSvgPrintFallback() {
            try {
                if (m_filteredPdfBytes != null && m_pageCount > 0) {
                    var sw = Stopwatch.StartNew();
                    using var filteredInputStream = new MemoryStream(m_filteredPdfBytes, writable: false);

                    bool canRasterise = PdfToCairoConverter.CanRasterise;
                    if (!canRasterise) {
                        s_log.Warn("Pdf full-SVG fallback: pdftocairo unavailable, going straight to cached SVG");
                    }

                    // Density check first so a drawing-scale PDF is steered away from the SVG route.
                    // Skipped when pdftocairo isn't available.
                    var maxElements = MaxVectorPrintSvgElements();
                    // The estimate runs on the filtered bytes before any conversion; a high value
                    // returns a null SVG without running pdftocairo.
                    if (canRasterise) {
                        int density = PdfDensityEstimator.EstimateElementCount(m_filteredPdfBytes, GetPageIndex(), maxElements);
                        if (density > maxElements) {
                            s_log.Warn($"Pdf full-SVG fallback delegating to cached SVG/escalation: stream density estimate {density:N0} > {maxElements:N0}");
                            return (null, GetSelectionAreaInSvgRendererSpace());
                        }
                    }

                    // Caps apply only when a raster fallback exists; otherwise they are lifted so
                    // some vector output is still produced.
                    using var pdfSvgStream = PdfToCairoConverter.ConvertPageToCompactSvg(
                        filteredInputStream,
                        GetPageIndex(),
                        canRasterise ? MaxVectorPrintSvgBytes() : long.MaxValue,
                        canRasterise ? maxElements : int.MaxValue);
                    if (pdfSvgStream == null) {
                        s_log.Warn("Pdf full-SVG fallback: pdftocairo produced no output, falling back to cached SVG");
                        return (null, GetSelectionAreaInSvgRendererSpace());
                    }

                    using var cleanSvgStream = NormalizeSvgStream(pdfSvgStream);
                    var pdfSvg = cleanSvgStream.ToArray();
                    s_log.Debug($"Pdf full SVG fallback render: {sw.ElapsedMilliseconds}ms -> {pdfSvg.Length / 1024}KB");
                    // The rectangle is the effective selection in page points, which is the whole
                    // page when the selection is empty.
                    return (pdfSvg, GetSelectionAreaInSvgRendererSpace());
                }
            } catch (Exception ex) {
                s_log.Warn($"Pdf full SVG fallback failed: {ex.Message}");
            }

            // Last resort: fall back to the cached SVG model.
            TryEnsureSvgModel();
            return base.GetPrintSvg();
        }

        /// <summary>
        /// Produces a minimal PDF whose only change vs <see cref="m_filteredPdfBytes"/> is a
        /// tight CropBox around the selection. We don't mutate content-stream coordinates —
        /// passing the filtered PDF straight through preserves the original graphics state so
        /// the page renders identically.
        /// </summary>
        private byte[] BuildSelectionCroppedPdf() {
            // Modify mode is needed because the page's CropBox is changed and the document is
            // saved again.
            using var ms = new MemoryStream(m_filteredPdfBytes, writable: false);
            using var document = PdfReader.Open(ms, PdfDocumentOpenMode.Modify);
            var pdfPage = document.Pages[GetPageIndex() - 1];
            var cropBox = pdfPage.CropBox;
            if (cropBox.Width <= 0 || cropBox.Height <= 0) {
                cropBox = pdfPage.MediaBox;
            }

            // The selection is measured from the top-left, while PDF y grows upward, so the origin
            // is the box's left X1 and top Y2.
            double pageOriginX = cropBox.X1, pageOriginTop = cropBox.Y2;
            double pageWidth = cropBox.Width, pageHeight = cropBox.Height;
            int rotation = ((pdfPage.Rotate % 360) + 360) % 360;

            // Selection is in the rotated SVG canvas frame. Project the selection's 4 corners
            // back into unrotated page-local space first, then bound-box them.
            double minPdfX = double.MaxValue, minPdfY = double.MaxValue;
            double maxPdfX = double.MinValue, maxPdfY = double.MinValue;

            var (sl, st, sr, sb) = this.ClampedSelection();
            // Each corner is mapped back to unrotated page space. Example with a 612×792 unrotated
            // box at 0,0 and rotation 90: corner (100, 50) gives ux = 50 and uyTopDown = 792 - 100
            // = 692, so pdfX = 50 and pdfY = 792 - 692 = 100.
            foreach (var (px, py) in new[]{ (sl, st), (sr, st), (sl, sb), (sr, sb) }) {
                double ux, uyTopDown;
                switch (rotation) {
                    case 90:  ux = py;                  uyTopDown = pageHeight - px; break;
                    case 180: ux = pageWidth  - px;     uyTopDown = pageHeight - py; break;
                    case 270: ux = pageWidth  - py;     uyTopDown = px;             break;
                    default:  ux = px;                  uyTopDown = py;             break;
                }
                double pdfX = pageOriginX + ux;
                double pdfY = pageOriginTop - uyTopDown;
                minPdfX = System.Math.Min(minPdfX, pdfX); maxPdfX = System.Math.Max(maxPdfX, pdfX);
                minPdfY = System.Math.Min(minPdfY, pdfY); maxPdfY = System.Math.Max(maxPdfY, pdfY);
            }
            // Keeps the new box inside the existing crop box so the crop never grows the page.
            minPdfX = System.Math.Max(minPdfX, cropBox.X1);
            minPdfY = System.Math.Max(minPdfY, cropBox.Y1);
            maxPdfX = System.Math.Min(maxPdfX, cropBox.X2);
            maxPdfY = System.Math.Min(maxPdfY, cropBox.Y2);

            pdfPage.CropBox = new PdfRectangle(new XRect(
                minPdfX, minPdfY,
                maxPdfX - minPdfX, maxPdfY - minPdfY));

            using var outStream = new MemoryStream();
            // closeStream false keeps the stream open so ToArray can read the saved document.
            document.Save(outStream, closeStream: false);
            return outStream.ToArray();
        }

        // Signature joins layer state with | instead of , because layer titles themselves
        // can contain commas.
        private string LayersKey() => string.Join("|", DisabledLayers.OrderBy(s => s, StringComparer.Ordinal));

        // PNG cache signature must include the render-cache version so a change in
        // rendering is picked up instead of serving the old output.
        private string PngCacheSignature() =>
            $"{RenderCacheVersion}|{GetPageIndex()}|{SelectionLeft}|{SelectionTop}|{SelectionRight}|{SelectionBottom}|{LayersKey()}|{(UniformColor.HasValue ? UniformColor.Value.ToString() : "nat")}|{PdfPreviewMaxPx}";

        private string SvgCacheSignature() =>
            $"{RenderCacheVersion}|{GetPageIndex()}|{SelectionLeft}|{SelectionTop}|{SelectionRight}|{SelectionBottom}|{LayersKey()}";

        /// <summary>
        /// Stores the current selection bitmap as base64 PNG with its signature; a missing bitmap
        /// leaves the cache as it was, and failures are logged, not thrown.
        /// </summary>
        private void CacheSelectionPng() {
            try {
                if (BitmapSelection == null) {
                    return;
                }

                using (var ms = new MemoryStream()) {
                    ((IMatrix)BitmapSelection).SaveToStream(ms, ImageFormat.Png);
                    SelectionPngBase64 = Convert.ToBase64String(ms.ToArray());
                    SelectionPngSignature = PngCacheSignature();
                }
            } catch (Exception ex) {
                s_log.Warn($"Pdf selection PNG cache snapshot failed: {ex.Message}");
            }
        }

        /// <summary>
        /// Clears the stored caches; with no signature the next lookup misses and renders again.
        /// </summary>
        private void ClearRenderCaches() {
            SelectionPngBase64 = null;
            SelectionPngSignature = null;
            SelectionPrintSvgBase64 = null;
            SelectionPrintSvgSignature = null;
        }

        /// <summary>
        /// Renders the page at <paramref name="pngWidth"/> and returns a PNG byte array, cached
        /// per width. Caller is responsible for decoding.
        /// </summary>
        private byte[] EnsurePrintRasterPng(byte[] pdf, int pngWidth) {
            var cached = m_printRasterPng;
            if (cached != null && m_printRasterPngWidth == pngWidth) {
                s_log.Debug($"Pdf print-raster cache hit ({cached.Length / 1024}KB @ {pngWidth}px wide)");
                return cached;
            }

            using var filteredInputStream = new MemoryStream(pdf, writable: false);
            using var pageCropPdf = PdfToCairoConverter.ConvertPageToPng(filteredInputStream, GetPageIndex(), pngWidth);
            using var ms = new MemoryStream();
            pageCropPdf.CopyTo(ms);
            var bytes = ms.ToArray();
            m_printRasterPng = bytes;
            m_printRasterPngWidth = pngWidth;
            return bytes;
        }

        /// <summary>
        /// Does nothing without a print box. When GetPrintSvg yields an SVG no raster is needed; a
        /// null SVG means the raster path, so the raster is rendered once and the bitmap discarded.
        /// </summary>
        public override void WarmPrintRaster() {
            if (!TryGetPrintBox(out int pngWidth, out int pngHeight, out float printScale)) return;
            PrepareForPrint();
            var (warmSvg, _) = GetPrintSvg();
            if (warmSvg != null) return;
            var warmBitmap = RenderPrintRaster(pngWidth, pngHeight, printScale);
            warmBitmap?.Dispose();
        }

        /// <summary>
        /// Resets every transient field so the next call re-decodes, re-filters and re-measures.
        /// The stored PNG and SVG caches stay; their signatures decide whether they still apply.
        /// </summary>
        protected override void InvalidateModel_Stage1() {
            m_pageCount = 0;
            m_layerTitles = Array.Empty<string>();
            m_filteredPdfBytes = null;
            m_svgNativeWidth = 0;
            m_svgNativeHeight = 0;
            m_nativeSizePageIndex = -1;
            m_modelPageIndex = -1;
            m_repairedBytes = null;
            m_printRasterPng = null;
            m_printRasterPngWidth = -1;
            base.InvalidateModel_Stage1();
        }

        // Only exception-shaped failures are recoverable by falling through to the cached SVG.
        private static bool IsRecoverablePdftocairoFailure(Exception ex) =>
            ex is System.ComponentModel.Win32Exception
                or System.IO.IOException
                or UnauthorizedAccessException
                or PlatformNotSupportedException
                or InvalidOperationException;

        /// <summary>
        /// Returns null instead of throwing for the recoverable types, so callers can switch to an
        /// SVG route.
        /// </summary>
        private static MemoryStream TryConvertPageToPng(byte[] pdfBytes, int pageNumber, int widthPx) {
            try {
                using var stream = new MemoryStream(pdfBytes, writable: false);
                return PdfToCairoConverter.ConvertPageToPng(stream, pageNumber, widthPx);
            } catch (Exception ex) when (IsRecoverablePdftocairoFailure(ex)) {
                s_log.Warn($"pdftocairo could not render page {pageNumber} via either backend ({ex.GetType().Name}: {ex.Message}); falling back to SVG / cached SVG.");
                return null;
            }
        }

        /// <summary>
        /// Returns HasSvgModel, so it is also false when EnsureSvgModel returned early without
        /// building a model.
        /// </summary>
        private bool TryEnsureSvgModel() {
            try {
                EnsureSvgModel();
            } catch (Exception ex) when (IsRecoverablePdftocairoFailure(ex)) {
                s_log.Warn($"EnsureSvgModel fallback failed ({ex.GetType().Name}: {ex.Message}); leaving SvgModel empty.");
            }
            return HasSvgModel;
        }

        public override void CreateBitmapFull() {
            var totalSw = Stopwatch.StartNew();

            // Size is measured before rendering so the bitmap/page mapping works once BitmapFull
            // is set.
            CreateMetadata();
            EnsureNativeSize();
            if (m_pageCount <= 0) {
                // Without pages there is nothing to render.
                BitmapFull = null;
                s_log.Warn("Pdf skipping CreateBitmapFull: page count is zero (PdfSharp parse may have failed); leaving BitmapFull null");
                return;
            }

            var pdfBitmap = RenderFullPageAsPng();
            if (pdfBitmap != null) {
                BitmapFull = pdfBitmap;
                s_log.Debug($"Pdf CreateBitmapFull via pdftocairo -png: {totalSw.ElapsedMilliseconds}ms ({pdfBitmap.GetWidth()}x{pdfBitmap.GetHeight()})");
                return;
            }

            // pdftocairo -png failed; try the SVG model so a recoverable hiccup still produces output.
            s_log.Debug("Pdf pdftocairo -png returned null, attempting SVG-model fallback");
            // If neither pdftocairo PNG nor the SVG model works, the bitmap stays null and the
            // load is marked failed.
            if (!TryEnsureSvgModel()) {
                BitmapFull = null;
                MarkLoadFailed();
                s_log.Warn("Pdf CreateBitmapFull aborted: pdftocairo -png unavailable and SVG-model fallback could not populate SvgModel; see prior warns for root cause");
                return;
            }
            // The base class renders the bitmap from the SVG model built just above.
            base.CreateBitmapFull();
        }

        /// <summary>
        /// Same normalization, with the measured size discarded.
        /// </summary>
        public static MemoryStream NormalizeSvgStream(Stream svgInput)
            => NormalizeSvgStream(svgInput, out _, out _);

        /// <summary>
        /// Returns an unchanged copy when the root is not svg or lacks width, height or viewBox,
        /// and in that case reports a size of 0×0.
        /// </summary>
        public static MemoryStream NormalizeSvgStream(Stream svgInput, out double svgWidth, out double svgHeight) {
            svgWidth = 0;
            svgHeight = 0;

            var doc = XDocument.Load(svgInput);
            var root = doc.Root;
            if (root == null || root.Name.LocalName != "svg") {
                return CopyToMemoryStream(doc);
            }

            var widthAttribute = root.Attribute("width");
            var heightAttribute = root.Attribute("height");
            var viewBoxAttribute = root.Attribute("viewBox");
            if (widthAttribute == null || heightAttribute == null || viewBoxAttribute == null) {
                return CopyToMemoryStream(doc);
            }

            // ParseDouble drops unit suffixes, so "612pt" becomes 612; both values are written
            // back in invariant form.
            var width = ParseDouble(widthAttribute.Value);
            var height = ParseDouble(heightAttribute.Value);
            widthAttribute.Value = width.ToString(CultureInfo.InvariantCulture);
            heightAttribute.Value = height.ToString(CultureInfo.InvariantCulture);

            svgWidth = width;
            svgHeight = System.Math.Abs(height);

            // pdftocairo renders PDF with y-up, so height is negative.
            // When flipped, make height and viewBox height positive so the SVG pipeline sees consistent positive coords.
            if (height < 0) {
                var viewBoxParts = viewBoxAttribute.Value.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(ParseDouble).ToArray();
                // A viewBox without four numbers returns here; the reported height is already
                // positive, but the height attribute in the returned document is still negative.
                if (viewBoxParts.Length != 4) {
                    return CopyToMemoryStream(doc);
                }

                var vbX = viewBoxParts[0];
                var vbY = viewBoxParts[1];
                var vbW = viewBoxParts[2];
                var vbH = viewBoxParts[3];

                height = System.Math.Abs(height);
                vbH = System.Math.Abs(vbH);

                widthAttribute.Value = width.ToString(CultureInfo.InvariantCulture);
                heightAttribute.Value = height.ToString(CultureInfo.InvariantCulture);
                viewBoxAttribute.Value = FormattableString.Invariant($"{vbX}, {vbY}, {vbW}, {vbH}");

                svgHeight = height;

                // No Y-flip is needed. Just wrap everything in a group carrying the page height.
                // This group doubles as a signal for SvgParser to set the page capture offset.
                var children = root.Elements().ToList();
                if (children.Count > 0) {
                    // The group uses the root's namespace so it stays an SVG element.
                    var n = root.Name.Namespace;
                    var wrapGroup = new XElement(n + "g");
                    foreach (var child in children) {
                        child.Remove();
                        wrapGroup.Add(child);
                    }
                    wrapGroup.SetAttributeValue("data-pdf-frame", FormattableString.Invariant($"{vbH}"));
                    root.Add(wrapGroup);
                }
            }

            return CopyToMemoryStream(doc);
        }

        /// <summary>
        /// Rewinds to the start so callers can read the stream straight away.
        /// </summary>
        private static MemoryStream CopyToMemoryStream(XDocument doc) {
            var ms = new MemoryStream();
            doc.Save(ms);
            ms.Position = 0;
            return ms;
        }

        /// <summary>
        /// Keeps only the leading digits, dots and signs: "1e5" parses as 1. A value starting with
        /// any other character, such as a space, leaves an empty string, which double.Parse rejects
        /// with FormatException.
        /// </summary>
        private static double ParseDouble(string value) =>
            double.Parse(new string(value.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-' || c == '+').ToArray()), CultureInfo.InvariantCulture);

        /// <summary>
        /// Always at least 1; with no pages loaded the upper clamp is skipped.
        /// </summary>
        private int GetPageIndex() {
            return ParseLayoutClamped(m_pageCount);
        }

        /// <summary>
        /// Unlike InvalidateModel_Stage1, this also clears the stored PNG and SVG caches.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            m_pageCount = 0;
            m_layerTitles = Array.Empty<string>();
            m_filteredPdfBytes = null;
            m_svgNativeWidth = 0;
            m_svgNativeHeight = 0;
            m_nativeSizePageIndex = -1;
            m_modelPageIndex = -1;
            m_repairedBytes = null;
            m_printRasterPng = null;
            m_printRasterPngWidth = -1;
            ClearRenderCaches();
        }
    }
}
