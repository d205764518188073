/*
 * Turns a Document into printed pages, section by section. BuildContext runs first: it lays out
 * and splits the single-line diagram, collects the Grondplan pages, builds the circuit-list and
 * materials-list renderers, and stores the total page count in m_numPdfPages. Print then draws
 * each page onto a canvas from the caller, under the print language's culture when one resolves.
 * BuildPages instead renders each page into an in-memory stream and returns the bytes. Both paths
 * emit sections in the same order: single-line diagram, Grondplan, circuit list, materials list.
 * That keeps the shared counter m_NumberPdfPagesProcessed, which the title block reads as the
 * current page, in step with that total.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using log4net;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Rendering.Printing;

[Level(24)]
public sealed partial class DocumentPrinter
{
    #region Variables

    /// <summary>
    /// Supplies page size, printable area, language and the installer and education flags read
    /// throughout; it is fixed for the life of this instance.
    /// </summary>
    private PrintSettings m_printsettings;
    /// <summary>
    /// Counts pages finished by this instance, in both Print and BuildPages. Each loop increments
    /// it only after a page is drawn, so the title-block code adds one to get the number of the
    /// page being drawn.
    /// </summary>
    private int m_NumberPdfPagesProcessed;
    private ITextStore m_TextStore;
    private IRenderPalette m_Palette;
    private IBrushFactory m_BrushFactory;
    /// <summary>
    /// Total page count over all enabled sections, set by BuildContext; it is the "of n" figure on
    /// every title block and the total in progress reports.
    /// </summary>
    private int m_numPdfPages;
    private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    /// <summary>
    /// Height kept free below the frame by ComputeFrame by default; it grows by 23.622047 when a
    /// Grondplan page has a title.
    /// </summary>
    private static readonly float maxPageHeightEendraadschema = 129.92126f;
    /// <summary>
    /// Height of the footer strip in DrawFootage, and the reduced frame reserve ComputeFrame uses
    /// for compact-frame Grondplan pages.
    /// </summary>
    private static readonly float pageHeightEigenaarAan = 31.496063f;
    #endregion

    /// <summary>
    /// Text store, palette and drawing factory are the program's own, taken from its services.
    /// </summary>
    public DocumentPrinter(PrintSettings settings)
    {
        // The settings object is kept by reference, so changes the caller makes later show up in
        // subsequent prints.
        m_printsettings = settings;
        IServiceResolver services = ServiceHost.GetServiceLocator();
        // The text store is looked up with `as`, so it can be null; GetDialect, FindCulture and
        // BuildContext all handle a null store.
        m_TextStore = services.GetService(typeof(ITextStore)) as ITextStore;
        m_Palette = services.GetRequiredService<IRenderPalette>();
        m_BrushFactory = services.GetRequiredService<IBrushFactory>();
    }

    #region Methods

    private string GetDialect()
    {
        // An explicit language in the print settings wins over the text store's own text.
        if (!string.IsNullOrEmpty(m_printsettings.Language))
        {
            return m_printsettings.Language;
        }

        // With no language and no text store this yields null, which GetElektricienHandtekening
        // treats as matching neither named dialect.
        return m_TextStore?.GetText();
    }

    private CultureInfo ResolveCulture()
    {
        // Only the language from the print settings is used here; the text store's fallback in
        // GetDialect does not affect the culture.
        return FindCulture(m_TextStore, m_printsettings.Language);
    }

    /// <summary>Resolves a language tag to a <see cref="CultureInfo"/>, or <see langword="null"/>
    /// when the language is empty, no text store is given or no culture matches.</summary>
    internal static CultureInfo FindCulture(ITextStore textStore, string language)
    {
        // Returns null without calling the store when either input is missing, so Print then runs
        // under the caller's current culture.
        if (string.IsNullOrEmpty(language) || textStore == null) return null;
        try
        {
            // The text store maps the language to a culture name, and predefinedOnly is true, so
            // names that are not built-in cultures throw CultureNotFoundException instead of
            // yielding a made-up culture.
            return CultureInfo.GetCultureInfo(textStore.GetString(ResourceStrings.GetString(-1794986112), language), true);
        }
        catch (CultureNotFoundException)
        {
            // An unknown culture name is not an error: the print simply keeps the current culture.
            return null;
        }
    }

    /// <summary>
    /// Renders each Grondplan page onto its own fresh in-memory canvas and wraps the resulting
    /// bytes in a BinaryPayload, in page order.
    /// </summary>
    private List<BinaryPayload> GrondplanPdfPages(Document doc, IReadOnlyList<GrondplanPage> knoop, Rectangle2D footageSection)
    {
        List<BinaryPayload> newPdfPages = new List<BinaryPayload>();
        foreach (GrondplanPage page in knoop)
        {
            float pdfWidth = m_printsettings.Size.Width;
            float pdfHeight = m_printsettings.Size.Height;
            using (MemoryStream stream = new MemoryStream())
            using (Canvas2 primitive = m_BrushFactory.CreateSvgCanvas(stream, pdfWidth, pdfHeight))
            {
                // Each page receives the same footageSection; BuildPages passes the inner area
                // here.
                DrawGrondplanPdfpage(primitive, doc, footageSection, page);
                // The canvas is disposed before the stream is read, so any output it emits on
                // disposal is part of the captured bytes; the using block then disposes it again.
                primitive.Dispose();
                // The counter is bumped after drawing, so during drawing the page's number is this
                // value plus one.
                m_NumberPdfPagesProcessed++;
                BinaryPayload pdfPage = new BinaryPayload();
                pdfPage.SetPayload(stream.ToArray());
                newPdfPages.Add(pdfPage);
            }
        }
        return newPdfPages;
    }

    /// <summary>
    /// Picks the smaller of the horizontal and vertical fit ratios and caps the result at
    /// 0.07874016. Example: a 1000×500 diagram in a 200×200 area gives 0.2 and 0.4, the minimum is
    /// 0.2, and the cap returns 0.07874016.
    /// </summary>
    internal static float ComputeScale(Rectangle2D eendraadschemaRect, Rectangle2D printableAreaRect)
    {
        // A null or zero-width diagram rectangle leaves this axis at 1, so the cap alone decides
        // the result.
        float hScale = (eendraadschemaRect == null || eendraadschemaRect.Width == 0f) ? 1f : printableAreaRect.Width / eendraadschemaRect.Width;
        float vScale = (eendraadschemaRect == null || eendraadschemaRect.Height == 0f) ? 1f : printableAreaRect.Height / eendraadschemaRect.Height;
        float scale = System.Math.Min(hScale, vScale);
        return System.Math.Min(scale, 0.07874016f);
    }

    /// <summary>
    /// Renders pages 1 through numPagesX of the single-line diagram, one in-memory canvas each;
    /// page vertI uses span vertI - 1.
    /// </summary>
    private List<BinaryPayload> EendraadschemaPdfPages(Document doc, List<PageSpan> breaks, int numPagesX,
        Rectangle2D footageSection, Rectangle2D eendraadschemaRect, float fScale)
    {
        List<BinaryPayload> newPdfPages = new List<BinaryPayload>();
        for (int vertI = 1; vertI <= numPagesX; vertI++)
        {
            // The discarded read only checks that a span exists for this page; a shorter list
            // throws ArgumentOutOfRangeException before any drawing happens.
            _ = breaks[vertI - 1];
            float pdfWidth = m_printsettings.Size.Width;
            float pdfHeight = m_printsettings.Size.Height;
            using (MemoryStream stream = new MemoryStream())
            using (Canvas2 primitive = m_BrushFactory.CreateSvgCanvas(stream, pdfWidth, pdfHeight))
            {
                // The inner area goes in as the diagram rectangle and the frame area as the
                // footage section, the same order PrintCore passes them.
                DrawEendraadschemaPdfpage(primitive, doc, eendraadschemaRect, footageSection, breaks, vertI, fScale);
                primitive.Dispose();
                m_NumberPdfPagesProcessed++;
                BinaryPayload pdfPage = new BinaryPayload();
                pdfPage.SetPayload(stream.ToArray());
                newPdfPages.Add(pdfPage);
                stream.Dispose();
            }
        }
        return newPdfPages;
    }

    /// <summary>
    /// Draws a white footer strip pageHeightEigenaarAan high along the bottom of footageSection,
    /// with a rule across its top edge. A vertical rule sits labelWidth in from the right, and a
    /// border runs round the whole section. The page label goes in the right-hand box and the
    /// optional dialect text on the left.
    /// </summary>
    private void DrawFootage(IDrawingContext primitive, Document doc, Rectangle2D footageSection, string dialect, string installationDialect, int totalPageCount)
    {
        float left = footageSection.Left;
        float top = footageSection.Top;
        float right = footageSection.Right;
        float bottom = footageSection.Bottom;
        float labelWidth = 137.79527f;
        // Top edge of the footer strip. Example: bottom 800 gives 800 - 31.496063 = 768.503937.
        float bottomFootage = bottom - pageHeightEigenaarAan;
        float textOffsetY = 7.874016f;
        float textOffsetX = 7.874016f;
        IStyleProvider linePaint = m_Palette.LinePaint(Color.Black);
        m_Palette.CreateLabel("Arial", 8f);
        TextFont font = m_Palette.CreateCaption(primitive, "Arial", 8f, true);
        TextFont font2 = m_Palette.CreateCaption(primitive, "Arial", 11f, true);
        Brush2 background = m_Palette.SolidBrush(Color.White);
        Brush2 textBrush = m_Palette.SolidBrush(Color.Black);
        primitive.FillRectangle(background, left, bottomFootage, right, bottom);
        primitive.DrawLine(linePaint, left, bottomFootage, right, bottomFootage);
        primitive.DrawLine(linePaint, right - labelWidth, bottomFootage, right - labelWidth, bottom);
        primitive.DrawRectangle(linePaint, left, top, right - left, bottom - top);
        // Page number and total come from the shared counter and the caller's count, formatted
        // with the invariant culture so a print culture cannot change the digits. The installation
        // text goes on a second line.
        string footageText = "VEL " + (m_NumberPdfPagesProcessed + 1).ToString(CultureInfo.InvariantCulture) + " VAN " + totalPageCount.ToString(CultureInfo.InvariantCulture) + Environment.NewLine + installationDialect;

        TextSanitizer.AddText(primitive, footageText, (TextStyle)font, textBrush, right - labelWidth + textOffsetX, bottomFootage + 3.937008f);
        // Without dialect text the left side of the strip is left blank.
        if (!string.IsNullOrEmpty(dialect))
        {
            TextSanitizer.AddText(primitive, dialect, (TextStyle)font2, textBrush, left + textOffsetX, bottomFootage + textOffsetY);
        }
    }

    /// <summary>
    /// Draws the full title block through DocumentPrinter2, configured from the print settings, at
    /// the current page number (pages done plus one) out of totalPageCount.
    /// </summary>
    private void DrawFootageSignOff(IDrawingContext primitive, Document doc, Rectangle2D footageSection, string dialect, string installationDialect, int totalPageCount, bool isControleOrganisme)
    {
        // The handler carries the education-only and inspection-body flags, the installer and the
        // installer logo placement into DocumentPrinter2.
        InstallerSettings footageSignOffHandler = new InstallerSettings();
        footageSignOffHandler.SetIsSecondary(m_printsettings.EducationOnly);
        footageSignOffHandler.SetIsPrimary(m_printsettings.IsControleOrganisme);
        footageSignOffHandler.SetInstaller(m_printsettings.Installateur);
        footageSignOffHandler.SetPlacement(m_printsettings.LogoInstallateur as IMatrix);

        DocumentPrinter2 footageSignOff = new DocumentPrinter2(doc, m_TextStore, footageSignOffHandler);
        // The first signature is the education watermark when GetElektricienHandtekening produces
        // one; otherwise it falls back to the owner's signature from the document. The second is
        // always the installer's.
        footageSignOff.DrawTitleBlock(primitive, footageSection, dialect, installationDialect, m_NumberPdfPagesProcessed + 1, totalPageCount, m_printsettings.Installateur, new Handtekening[] { GetElektricienHandtekening() ?? doc.HandtekeningEigenaar, doc.HandtekeningInstallateur }, isControleOrganisme);
    }

    private static Rectangle2D GetEendraadschemaSection(Rectangle2D pageSize)
    {
        // Builds a new Rectangle2D with the same left, top, width and height as the input.
        return new Rectangle2D(pageSize.Left, pageSize.Top, pageSize.Width, pageSize.Height);
    }

    /// <summary>
    /// Insets the page by 23.622047 on left and right and 11.811024 at the top, and reserves
    /// maxHeight plus 23.622047 at the bottom. Example: with no page on a 1000-high area, height =
    /// 1000 - (129.92126 + 23.622047) = 846.456693.
    /// </summary>
    internal static Rectangle2D ComputeFrame(Rectangle2D pageSize, GrondplanPage page)
    {
        Rectangle2D grondplanSection = GetEendraadschemaSection(pageSize);
        float maxHeight = maxPageHeightEendraadschema;
        if (page != null)
        {
            // A compact frame replaces the default reserve with the smaller footer height; a title
            // is then ignored because of the else.
            if (page.KaderCompact)
            {
                maxHeight = pageHeightEigenaarAan;
            }
            else if (!string.IsNullOrEmpty(page.Titel))
            {
                // A titled, non-compact page reserves 129.92126 + 23.622047 = 153.543307 below the
                // frame.
                maxHeight += 23.622047f;
            }
        }
        return new Rectangle2D(grondplanSection.Left + 23.622047f, grondplanSection.Top + 11.811024f, grondplanSection.Width - 47.244095f, grondplanSection.Height - (maxHeight + 23.622047f));
    }

    /// <summary>
    /// Warms the print rasters of all embedded images on the given pages in parallel,
    /// so that drawing the pages afterwards finds them ready.
    /// </summary>
    private static void WarmEmbeddedImages(IReadOnlyList<GrondplanPage> pages, ProgressReporter progress)
    {
        // Gathers every embedded file across all given pages into one list so the work can be
        // spread over them together.
        var files = pages.SelectMany(p => p.GrondplanElementen).OfType<EmbeddedFile>().ToList();
        // With fewer than two files or fewer than two workers there is nothing to gain, so no
        // warm-up or progress report happens.
        if (files.Count < 2 || ParallelRunner.GetDegreeOfParallelism() < 2) return;
        int done = 0;
        progress?.Report(new ProgressSnapshot("Preparing print images", 0, files.Count));
        var sw = Stopwatch.StartNew();
        // A failure on one image is logged and swallowed so the others still warm. The counter
        // uses Interlocked.Increment, so concurrent callbacks each report a distinct count.
        ParallelRunner.ForEachParallel(files,
            f => { try { f.WarmPrintRaster(); } catch (Exception ex) { log.Warn("Image warm-up failed for '" + f.FileName + "'", ex); } progress?.Report(new ProgressSnapshot("Preparing print images", Interlocked.Increment(ref done), files.Count)); });
        log.Debug($"Raster warm-up: {files.Count} images across {ParallelRunner.GetDegreeOfParallelism()} cores in {sw.ElapsedMilliseconds}ms");
    }

    public void Print(Document doc, Func<float, float, Canvas2> createCanvas, Action pageCompleted)
    {
        // Same as the overload with progress, but with no progress reporting.
        Print(doc, createCanvas, pageCompleted, null);
    }

    /// <summary>Draws every requested page on a fresh canvas, under the culture of the print language when one is set.</summary>
    public void Print(Document doc, Func<float, float, Canvas2> createCanvas, Action pageCompleted, ProgressReporter progress)
    {
        // A null culture means there is no language, no text store or no matching culture, and the
        // caller's culture stays in place.
        CultureInfo printCulture = ResolveCulture();
        if (printCulture == null)
        {
            PrintCore(doc, createCanvas, pageCompleted, progress);
            return;
        }

        CultureInfo previousCulture = CultureInfo.CurrentCulture;
        // Switching CurrentCulture makes number and date formatting during drawing follow the
        // print language.
        CultureInfo.CurrentCulture = printCulture;
        try
        {
            PrintCore(doc, createCanvas, pageCompleted, progress);
        }
        finally
        {
            // Restoring in finally puts the caller's culture back even when drawing throws.
            CultureInfo.CurrentCulture = previousCulture;
        }
    }

    private void PrintCore(Document doc, Func<float, float, Canvas2> createCanvas, Action pageCompleted, ProgressReporter progress)
    {
        // Builds the layout and fills m_numPdfPages before the first page, so every title block
        // and progress report has the total.
        PrintContext context = BuildContext(doc);
        float pageWidth = m_printsettings.Size.Width;
        float pageHeight = m_printsettings.Size.Height;

        // Sections are drawn in the same order BuildPages uses and BuildContext counts, so page
        // numbers run on across sections.
        if (doc.PrintEendraadschema)
        {
            for (int vertI = 1; vertI <= context.GetPageCount(); vertI++)
            {
                // Each page gets a fresh canvas of the configured page size from the caller's
                // factory.
                using (Canvas2 canvas = createCanvas(pageWidth, pageHeight))
                {
                    DrawEendraadschemaPdfpage(canvas, doc, context.GetInnerArea(), context.GetFrameArea(), context.GetSpans(), vertI, context.GetScale());
                    // The canvas is disposed before pageCompleted runs, so the callback sees a
                    // finished page.
                    canvas.Dispose();
                    m_NumberPdfPagesProcessed++;
                    // Reports pages done so far against the total from BuildContext.
                    progress?.Report(new ProgressSnapshot(ResourceStrings.GetString(-1795012078), m_NumberPdfPagesProcessed, m_numPdfPages));
                    pageCompleted();
                }
            }
        }

        if (doc.PrintSituatieschema)
        {
            // Image warm-up runs only when the Grondplan section is printed, just before its pages
            // are drawn.
            WarmEmbeddedImages(context.GetPages(), progress);
            foreach (GrondplanPage page in context.GetPages())
            {
                using (Canvas2 canvas = createCanvas(pageWidth, pageHeight))
                {
                    DrawGrondplanPdfpage(canvas, doc, context.GetInnerArea(), page);
                    canvas.Dispose();
                    m_NumberPdfPagesProcessed++;
                    progress?.Report(new ProgressSnapshot(ResourceStrings.GetString(-1795012078), m_NumberPdfPagesProcessed, m_numPdfPages));
                    pageCompleted();
                }
            }
        }

        if (doc.PrintLijstKringen)
        {
            // The circuit renderer's GetIndex serves as the number of circuit-list pages, matching
            // the count in BuildContext.
            for (int curPageIndex = 0; curPageIndex < context.GetCircuits().GetIndex(); curPageIndex++)
            {
                using (Canvas2 canvas = createCanvas(pageWidth, pageHeight))
                {
                    DrawListKringPdfPage(canvas, doc, context.GetInnerArea(), context.GetCircuits(), curPageIndex);
                    canvas.Dispose();
                    m_NumberPdfPagesProcessed++;
                    progress?.Report(new ProgressSnapshot(ResourceStrings.GetString(-1795012078), m_NumberPdfPagesProcessed, m_numPdfPages));
                    pageCompleted();
                }
            }
        }

        if (doc.PrintMateriaallijst)
        {
            // The materials renderer's GetItemCount serves as the number of materials pages,
            // matching the count in BuildContext.
            for (int curPageIndex = 0; curPageIndex < context.GetMaterials().GetItemCount(); curPageIndex++)
            {
                using (Canvas2 canvas = createCanvas(pageWidth, pageHeight))
                {
                    DrawMateriaalLijstPdfPage(canvas, doc, context.GetInnerArea(), context.GetMaterials(), curPageIndex);
                    canvas.Dispose();
                    m_NumberPdfPagesProcessed++;
                    progress?.Report(new ProgressSnapshot(ResourceStrings.GetString(-1795012078), m_NumberPdfPagesProcessed, m_numPdfPages));
                    pageCompleted();
                }
            }
        }
    }

    /// <summary>
    /// Renders every enabled section into byte payloads instead of drawing onto caller canvases;
    /// the order and page counts match PrintCore.
    /// </summary>
    public List<BinaryPayload> BuildPages(Document doc)
    {
        PrintContext context = BuildContext(doc);
        List<BinaryPayload> pages = new List<BinaryPayload>();
        if (doc.PrintEendraadschema)
        {
            // The frame area goes into footageSection and the inner area into eendraadschemaRect;
            // EendraadschemaPdfPages swaps them back when drawing.
            pages.AddRange(EendraadschemaPdfPages(doc, context.GetSpans(), context.GetPageCount(), context.GetFrameArea(), context.GetInnerArea(), context.GetScale()));
        }
        if (doc.PrintSituatieschema)
        {
            pages.AddRange(GrondplanPdfPages(doc, context.GetPages(), context.GetInnerArea()));
        }
        if (doc.PrintLijstKringen)
        {
            pages.AddRange(ListKringenPdfPages(doc, context.GetInnerArea(), context.GetCircuits()));
        }
        if (doc.PrintMateriaallijst)
        {
            pages.AddRange(MateriaalLijstPdfPages(doc, context.GetInnerArea(), context.GetMaterials()));
        }
        return pages;
    }

    private PrintContext BuildContext(Document doc)
    {
        // CheckAvailability runs before IsAvailable is read, and the result decides the page
        // margin.
        FeatureAvailability.CheckAvailability();
        Rectangle2D printableArea = GetEendraadschemaSection(m_printsettings.PrintableArea);
        // Base margin on every side of the printable area; an available feature adds 15.748032,
        // giving 19.68504.
        float margin = 3.937008f;
        if (FeatureAvailability.IsAvailable())
        {
            margin += 15.748032f;
        }
        // Shrinks the printable area by the margin on all four sides. Example: 800×600 at the
        // origin with margin 3.937008 gives (3.937008, 3.937008, 792.125984, 592.125984).
        Rectangle2D innerArea = new Rectangle2D(printableArea.Left + margin, printableArea.Top + margin, printableArea.Width - 2f * margin, printableArea.Height - 2f * margin);
        // The frame for the single-line diagram and the lists uses the default bottom reserve,
        // since no Grondplan page is given.
        Rectangle2D frameArea = ComputeFrame(m_printsettings.PrintableArea, null);

        using (MemoryStream stream = new MemoryStream())
        using (Canvas2 measureCanvas = m_BrushFactory.CreateSvgCanvas(stream, 1f, 1f))
        {
            List<PageSpan> breaks;
            float fScale;
            if (doc.EendraadschemaRootNode != null)
            {
                (breaks, fScale) = doc.AutoPaginaEendraadschema
                    ? CalculateAutoBreakPoints(doc, frameArea.Width / 3.937008f, frameArea.Height / 3.937008f, measureCanvas)
                    : CalculateManualBreakPoints(doc, frameArea.Width / 3.937008f, frameArea.Height / 3.937008f, measureCanvas);
            }
            else
            {
                // Without a root node the diagram has no spans, so its page count is zero.
                breaks = new List<PageSpan>();
                fScale = 1f;
            }

            Rectangle2D listArea = ToMillimeters(frameArea);
            KringRenderer circuits = new KringRenderer(listArea, doc, measureCanvas);
            List<NodeImageItem> items = new List<NodeImageItem>();
            if (doc != null && m_TextStore != null)
            {
                // Dangling Grondplan nodes are removed from the document before the material items
                // are collected, so this step changes the document.
                doc.CleanupDanglingGrondplanNodes();
                NodeTreeBuilder builder = new NodeTreeBuilder(m_TextStore, doc);
                // Material items are sorted by description, which fixes their order across the
                // list pages.
                items = builder.GetItems().OrderBy(item => item.Description).ToList();
            }
            ItemGraphStyles materials = new ItemGraphStyles(listArea, items);

            // With RetryReadFile set, at most one diagram page and one Grondplan page are
            // produced. Example: 4 spans gives 1, and 0 spans stays 0.
            int pageCount = m_printsettings.RetryReadFile ? System.Math.Min(1, breaks.Count) : breaks.Count;
            List<GrondplanPage> pages = m_printsettings.RetryReadFile ? doc.Grondplan.Pages.Take(1).ToList() : doc.Grondplan.Pages.ToList();
            // The total counts only enabled sections, using the same sizes the drawing loops
            // iterate over.
            m_numPdfPages = (doc.PrintEendraadschema ? pageCount : 0)
                + (doc.PrintSituatieschema ? pages.Count : 0)
                + (doc.PrintLijstKringen ? circuits.GetIndex() : 0)
                + (doc.PrintMateriaallijst ? materials.GetItemCount() : 0);
            return new PrintContext(innerArea, frameArea, breaks, pageCount, fScale, pages, circuits, materials);
        }
    }

    /// <summary>
    /// Renders each circuit-list page into an in-memory canvas and returns the payloads in page
    /// order.
    /// </summary>
    private IEnumerable<BinaryPayload> ListKringenPdfPages(Document doc, Rectangle2D footageSection, KringRenderer knoop)
    {
        List<BinaryPayload> newPdfPages = new List<BinaryPayload>();
        for (int curPageIndex = 0; curPageIndex < knoop.GetIndex(); curPageIndex++)
        {
            float pdfWidth = m_printsettings.Size.Width;
            float pdfHeight = m_printsettings.Size.Height;
            using (MemoryStream stream = new MemoryStream())
            using (Canvas2 primitive = m_BrushFactory.CreateSvgCanvas(stream, pdfWidth, pdfHeight))
            {
                DrawListKringPdfPage(primitive, doc, footageSection, knoop, curPageIndex);
                primitive.Dispose();
                m_NumberPdfPagesProcessed++;
                BinaryPayload pdfPage = new BinaryPayload();
                pdfPage.SetPayload(stream.ToArray());
                newPdfPages.Add(pdfPage);
            }
        }
        return newPdfPages;
    }

    private void DrawListKringPdfPage(IDrawingContext primitive, Document doc, Rectangle2D footageSection, KringRenderer knoop, int curPageIndex)
    {
        DrawHeader(footageSection, primitive);
        // The installation label is looked up in the document's language, which can differ from
        // the print language.
        string installationDialect = m_TextStore.GetString("Installatie taal:", doc.Taal);
        // Passes null as the dialect and true for the inspection-body flag, with the total from
        // BuildContext.
        DrawFootageSignOff(primitive, doc, footageSection, null, installationDialect, m_numPdfPages, true);
        // Draws the circuit rows that belong to page curPageIndex.
        knoop.DrawItems(curPageIndex, primitive);
    }

    /// <summary>
    /// Renders each materials-list page into an in-memory canvas and returns the payloads in page
    /// order.
    /// </summary>
    private IEnumerable<BinaryPayload> MateriaalLijstPdfPages(Document doc, Rectangle2D footageSection, ItemGraphStyles knoop)
    {
        List<BinaryPayload> newPdfPages = new List<BinaryPayload>();
        for (int curPageIndex = 0; curPageIndex < knoop.GetItemCount(); curPageIndex++)
        {
            float pdfWidth = m_printsettings.Size.Width;
            float pdfHeight = m_printsettings.Size.Height;
            using (MemoryStream stream = new MemoryStream())
            using (Canvas2 primitive = m_BrushFactory.CreateSvgCanvas(stream, pdfWidth, pdfHeight))
            {
                DrawMateriaalLijstPdfPage(primitive, doc, footageSection, knoop, curPageIndex);
                primitive.Dispose();
                m_NumberPdfPagesProcessed++;
                BinaryPayload pdfPage = new BinaryPayload();
                pdfPage.SetPayload(stream.ToArray());
                newPdfPages.Add(pdfPage);
            }
        }
        return newPdfPages;
    }

    /// <summary>
    /// Draws one page of the materials list with its header and title block.
    /// </summary>
    /// <param name="primitive">Primitive on which the element must be drawn</param>
    /// <param name="doc"> - het document dat geprint wordt</param>
    /// <param name="footageSection"> - grootte van te printen oppervlak</param>
    /// <param name="knoop"> - the materials list</param>
    /// <param name="nPaginaB"> - page in which you want to print it</param>
    private void DrawMateriaalLijstPdfPage(IDrawingContext primitive, Document doc, Rectangle2D footageSection, ItemGraphStyles knoop, int nPaginaB)
    {
        DrawHeader(footageSection, primitive);
        // The installation label is looked up in the document's language, as on the circuit-list
        // pages.
        string installationDialect = m_TextStore.GetString("Installatie taal:", doc.Taal);
        DrawFootageSignOff(primitive, doc, footageSection, null, installationDialect, m_numPdfPages, true);
        // Draws the slice of the materials list that belongs to page nPaginaB.
        knoop.PrintMaterialsListPage(nPaginaB, primitive);
    }

    private Rectangle2D ToMillimeters(Rectangle2D area)
    {
        // Divides every coordinate by 3.937008. Example: a width of 393.7008 becomes 100.
        return new Rectangle2D(area.Left / 3.937008f, area.Top / 3.937008f, area.Width / 3.937008f, area.Height / 3.937008f);
    }

    /// <summary>Splits the single-line diagram into pages that fit the given width, honouring forced breaks.</summary>
    private (List<PageSpan>, float) CalculateAutoBreakPoints(Document doc, float maxWidth, float maxHeight, IDrawingContext context)
    {
        List<PageSpan> spans = new List<PageSpan>();
        CircuitLayoutEngine layout = new CircuitLayoutEngine();
        // An extra 25 is passed to the layout when circuit names are shown on the diagram; the
        // bounds below use the same value so both agree.
        layout.LayoutNodes(doc.RootNodes, doc.NaamKringOpEendraadschema ? 25f : 0f, default(LayoutMode));
        Rectangle2D bounds = AppUtilities.GetSubtreeBounds(doc.RootNodes[0], doc.NaamKringOpEendraadschema ? 25f : 0f);
        // The scale is derived from the available height and the diagram's vertical extent, and
        // every width test below multiplies layout distances by it.
        float fScale = NativeGeometry.GetRenderingScale(maxHeight, bounds.Top, bounds.Height);

        List<float> forcedBreaks = new List<float>();
        // Entries marked as highlighted are the forced page breaks; their spacing is the break's
        // horizontal position, and the list is sorted so they are consumed left to right.
        IEnumerable<LayoutEntry> entries = layout.GetManualPageBreakSections(doc.RootNodes[0], context, true);
        if (entries != null)
        {
            foreach (LayoutEntry entry in entries)
            {
                if (entry.GetIsHighlighted())
                {
                    forcedBreaks.Add(entry.GetSpacing());
                }
            }
        }
        forcedBreaks.Sort();

        // A diagram that fits at this scale and has no forced breaks becomes a single span; it
        // starts 2 * fScale left of the bounds to leave a small lead-in.
        if (bounds.Width * fScale < maxWidth && forcedBreaks.Count == 0)
        {
            spans.Add(new PageSpan(bounds.Left - 2f * fScale, bounds.Right));
            return (spans, fScale);
        }

        float start = bounds.Left - 2f * fScale;
        float candidate = bounds.Left;
        // Walks the possible break positions left to right, keeping the furthest position that
        // still fits as the candidate end of the current page.
        foreach (float position in layout.GetPossiblePageBreaks(doc.RootNodes[0], context, true))
        {
            // Every forced break that lies before the current position closes a span exactly at
            // that break, and the next page starts there.
            while (forcedBreaks.Count > 0 && forcedBreaks[0] < position)
            {
                spans.Add(new PageSpan(start, forcedBreaks[0]));
                start = forcedBreaks[0];
                forcedBreaks.RemoveAt(0);
                candidate = forcedBreaks.Count > 0 && forcedBreaks[0] < position ? forcedBreaks[0] : position;
            }

            // Example: maxWidth 100, fScale 1, start 0 and positions 40, 90, 130. Both 40 and 90
            // fit, so the candidate becomes 90. At 130 the width 130 is not below 100, so span (0,
            // 90) is emitted and the next page starts at 90.
            if ((position - start) * fScale < maxWidth)
            {
                candidate = position;
            }
            else
            {
                spans.Add(new PageSpan(start, candidate));
                start = candidate;
                candidate = position;
            }
        }
        // The last span always runs from the current start to the right edge of the diagram.
        spans.Add(new PageSpan(start, bounds.Right));
        return (spans, fScale);
    }

    /// <summary>Splits the single-line diagram only at its forced breaks and scales so the widest part fits.</summary>
    private (List<PageSpan>, float) CalculateManualBreakPoints(Document doc, float maxWidth, float maxHeight, IDrawingContext context)
    {
        List<PageSpan> spans = new List<PageSpan>();
        CircuitLayoutEngine layout = new CircuitLayoutEngine();
        layout.LayoutNodes(doc.RootNodes, doc.NaamKringOpEendraadschema ? 25f : 0f, default(LayoutMode));
        Rectangle2D bounds = AppUtilities.GetSubtreeBounds(doc.RootNodes[0], doc.NaamKringOpEendraadschema ? 25f : 0f);

        List<float> breaks = new List<float>();
        IEnumerable<LayoutEntry> entries = layout.GetManualPageBreakSections(doc.RootNodes[0], context, true);
        if (entries != null)
        {
            foreach (LayoutEntry entry in entries)
            {
                if (entry.GetIsHighlighted())
                {
                    breaks.Add(entry.GetSpacing());
                }
            }
        }
        // The right edge is added as the final break, so the last part ends at the diagram's edge.
        breaks.Add(bounds.Right);
        breaks.Sort();

        // Measures the widest gap between consecutive breaks, starting from the left edge; Abs
        // keeps a break left of the edge from giving a negative width.
        float widestPart = 0f;
        float previous = bounds.Left;
        foreach (float position in breaks)
        {
            widestPart = System.Math.Max(System.Math.Abs(position - previous), widestPart);
            previous = position;
        }

        // The height scale never exceeds 1 and uses the bottom of the diagram (top plus height),
        // not just its height.
        float heightScale = System.Math.Min(1f, maxHeight / (bounds.Top + bounds.Height));
        float widthScale = 1f;
        // A zero widest part leaves the width scale at 1 instead of dividing by zero.
        if (widestPart > 0f)
        {
            widthScale = maxWidth / widestPart;
        }
        // Example: left 0, right 300, forced break 120 gives parts 120 and 180. With maxWidth 90
        // the width scale is 0.5; with maxHeight 200 over a bottom of 100 the height scale is 1,
        // so fScale is 0.5.
        float fScale = System.Math.Min(heightScale, widthScale);

        // The first span starts 2 * fScale left of the diagram, as in the automatic layout; the
        // example above gives spans (-1, 120) and (120, 300).
        previous = bounds.Left - 2f * fScale;
        foreach (float position in breaks)
        {
            spans.Add(new PageSpan(previous, position));
            previous = position;
        }
        return (spans, fScale);
    }

    /// <summary>Builds the watermark signature shown on education-only prints, or null otherwise.</summary>
    private Handtekening GetElektricienHandtekening()
    {
        // Outside education-only prints there is no watermark, and the title block uses the
        // owner's signature.
        if (!m_printsettings.EducationOnly)
        {
            return null;
        }

        try
        {
            // The language chooses among three embedded images: two named dialects and a fallback
            // for anything else, including null.
            string dialect = GetDialect();
            SourceImage image;
            if (dialect == ResourceStrings.GetString(-1794907907))
            {
                image = m_BrushFactory.CreateBitmapFromBytes(EmbeddedResources.GetFirstResource());
            }
            else if (dialect == ResourceStrings.GetString(-1794908028))
            {
                image = m_BrushFactory.CreateBitmapFromBytes(EmbeddedResources.GetSecondResource());
            }
            else
            {
                image = m_BrushFactory.CreateBitmapFromBytes(EmbeddedResources.GetThirdResource());
            }

            // The chosen image is turned into a red-tinted bitmap with alpha 220 that covers the
            // image's full bounds.
            SourceImage watermark = new ShadowBitmapBuilder(image, new Rectangle2D(0f, 0f, (float)image.Width, (float)image.Height), 128d, 25d, Color.FromArgb(220, Color.Red)).BuildBitmap();
            // Fixed offset, rotation and scale place the watermark in the signature slot of the
            // title block.
            return new Handtekening { ImageResult = watermark, OffsetX = -145f, OffsetY = -15f, Rotation = -25f, Scale = 1.3f };
        }
        catch
        {
            // Any failure while loading or building the image yields null, so DrawFootageSignOff
            // falls back to the owner's signature.
            return null;
        }
    }
    #endregion

    /// <summary>
    /// One page of the single-line diagram, as a horizontal range from start to end in layout units
    /// before scaling.
    /// </summary>
    private sealed class PageSpan
    {
        private float start;
        private float end;

        public PageSpan(float start, float end)
        {
            this.start = start;
            this.end = end;
        }

        public float GetStart()
        {
            return start;
        }

        public void SetStart(float value)
        {
            start = value;
        }

        public float GetEnd()
        {
            return end;
        }

        public void SetEnd(float value)
        {
            end = value;
        }
    }

    /// <summary>
    /// Bundles everything BuildContext derives for one print run, so PrintCore and BuildPages read
    /// one consistent set of areas, spans, counts and renderers.
    /// </summary>
    private sealed class PrintContext : IEquatable<PrintContext>
    {
        private Rectangle2D innerArea;
        private Rectangle2D frameArea;
        private List<PageSpan> spans;
        private int pageCount;
        private float scale;
        private IReadOnlyList<GrondplanPage> pages;
        private KringRenderer circuits;
        private ItemGraphStyles materials;

        public PrintContext(Rectangle2D innerArea, Rectangle2D frameArea, List<PageSpan> spans, int pageCount, float scale, IReadOnlyList<GrondplanPage> pages, KringRenderer circuits, ItemGraphStyles materials)
        {
            this.innerArea = innerArea;
            this.frameArea = frameArea;
            this.spans = spans;
            this.pageCount = pageCount;
            this.scale = scale;
            this.pages = pages;
            this.circuits = circuits;
            this.materials = materials;
        }

        /// <summary>
        /// Copies each field reference, so a clone shares the span list, page list and renderers
        /// with the original.
        /// </summary>
        protected PrintContext(PrintContext original)
        {
            this.innerArea = original.innerArea;
            this.frameArea = original.frameArea;
            this.spans = original.spans;
            this.pageCount = original.pageCount;
            this.scale = original.scale;
            this.pages = original.pages;
            this.circuits = original.circuits;
            this.materials = original.materials;
        }

        /// <summary>
        /// Part of both equality and the hash, so only PrintContext instances can compare equal.
        /// </summary>
        protected Type EqualityType => typeof(PrintContext);

        public Rectangle2D GetInnerArea() { return innerArea; }
        public void SetInnerArea(Rectangle2D value) { innerArea = value; }
        public Rectangle2D GetFrameArea() { return frameArea; }
        public void SetFrameArea(Rectangle2D value) { frameArea = value; }
        public List<PageSpan> GetSpans() { return spans; }
        public void SetSpans(List<PageSpan> value) { spans = value; }
        public int GetPageCount() { return pageCount; }
        public void SetPageCount(int value) { pageCount = value; }
        public float GetScale() { return scale; }
        public void SetScale(float value) { scale = value; }
        public IReadOnlyList<GrondplanPage> GetPages() { return pages; }
        public void SetPages(IReadOnlyList<GrondplanPage> value) { pages = value; }
        public KringRenderer GetCircuits() { return circuits; }
        public void SetCircuits(KringRenderer value) { circuits = value; }
        public ItemGraphStyles GetMaterials() { return materials; }
        public void SetMaterials(ItemGraphStyles value) { materials = value; }

        /// <summary>
        /// Produces text of the form "BreakInfo { PageRect = …, … }", with the field labels written
        /// in AppendFields.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("BreakInfo");
            sb.Append(" { ");
            if (AppendFields(sb))
                sb.Append(' ');
            sb.Append('}');
            return sb.ToString();
        }

        protected bool AppendFields(System.Text.StringBuilder builder)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // nested ToString calls run too deep.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("PageRect = ");
            builder.Append(GetInnerArea());
            builder.Append(", ");
            builder.Append("ContentRect = ");
            builder.Append(GetFrameArea());
            builder.Append(", ");
            builder.Append("Breaks = ");
            // A List<T> appends its type name here, not its contents.
            builder.Append(GetSpans());
            builder.Append(", ");
            builder.Append("NumPages = ");
            builder.Append(GetPageCount().ToString());
            builder.Append(", ");
            builder.Append("FScale = ");
            builder.Append(GetScale().ToString());
            builder.Append(", ");
            builder.Append("GrondplanPages = ");
            builder.Append(GetPages());
            builder.Append(", ");
            builder.Append("EducList = ");
            builder.Append(GetCircuits());
            builder.Append(", ");
            builder.Append("MateriaalLijst = ");
            builder.Append(GetMaterials());
            return true;
        }

        public static bool operator !=(PrintContext left, PrintContext right)
        {
            return !(left == right);
        }

        public static bool operator ==(PrintContext left, PrintContext right)
        {
            // Two nulls are equal; otherwise comparison goes to Equals, which returns false for a
            // null right side.
            return left is null ? right is null : left.Equals(right);
        }

        public override int GetHashCode()
        {
            // Folds the type and every field into one hash with the multiplier -1521134295; the
            // span list contributes its reference hash, since List<T> does not override
            // GetHashCode.
            return (((((((EqualityComparer<Type>.Default.GetHashCode(EqualityType) * -1521134295
                + EqualityComparer<Rectangle2D>.Default.GetHashCode(innerArea)) * -1521134295
                + EqualityComparer<Rectangle2D>.Default.GetHashCode(frameArea)) * -1521134295
                + EqualityComparer<List<PageSpan>>.Default.GetHashCode(spans)) * -1521134295
                + EqualityComparer<int>.Default.GetHashCode(pageCount)) * -1521134295
                + EqualityComparer<float>.Default.GetHashCode(scale)) * -1521134295
                + EqualityComparer<IReadOnlyList<GrondplanPage>>.Default.GetHashCode(pages)) * -1521134295
                + EqualityComparer<KringRenderer>.Default.GetHashCode(circuits)) * -1521134295
                + EqualityComparer<ItemGraphStyles>.Default.GetHashCode(materials);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PrintContext);
        }

        public bool Equals(PrintContext other)
        {
            // Fields are compared with their default comparers, so the span list matches only when
            // both contexts hold the same list instance.
            return ReferenceEquals(this, other) || !(other is null) && EqualityType == other.EqualityType
                && EqualityComparer<Rectangle2D>.Default.Equals(innerArea, other.innerArea)
                && EqualityComparer<Rectangle2D>.Default.Equals(frameArea, other.frameArea)
                && EqualityComparer<List<PageSpan>>.Default.Equals(spans, other.spans)
                && EqualityComparer<int>.Default.Equals(pageCount, other.pageCount)
                && EqualityComparer<float>.Default.Equals(scale, other.scale)
                && EqualityComparer<IReadOnlyList<GrondplanPage>>.Default.Equals(pages, other.pages)
                && EqualityComparer<KringRenderer>.Default.Equals(circuits, other.circuits)
                && EqualityComparer<ItemGraphStyles>.Default.Equals(materials, other.materials);
        }

        public PrintContext Clone()
        {
            // A shallow copy: see the copy constructor.
            return new PrintContext(this);
        }

        /// <summary>
        /// Lets a context be unpacked into eight variables in field order: inner area, frame area,
        /// spans, page count, scale, pages, circuits, materials.
        /// </summary>
        public void Deconstruct(out Rectangle2D innerArea, out Rectangle2D frameArea, out List<PageSpan> spans, out int pageCount, out float scale, out IReadOnlyList<GrondplanPage> pages, out KringRenderer circuits, out ItemGraphStyles materials)
        {
            innerArea = GetInnerArea();
            frameArea = GetFrameArea();
            spans = GetSpans();
            pageCount = GetPageCount();
            scale = GetScale();
            pages = GetPages();
            circuits = GetCircuits();
            materials = GetMaterials();
        }
    }
}
