using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

/// <summary>
/// The pages of the single-line diagram and the floor plan, and the watermark every page gets.
/// </summary>
public sealed partial class DocumentPrinter
{
    /// <summary>
    /// Draws page vertI (one-based) of the single-line diagram: the watermark and the title block in
    /// footageSection, then the diagram between the page's span, scaled by fScale and centred
    /// vertically in eendraadschemaRect.
    /// </summary>
    private void DrawEendraadschemaPdfpage(IDrawingContext primitive, Document doc, Rectangle2D footageSection, Rectangle2D eendraadschemaRect, List<PageSpan> breaks, int vertI, float fScale)
    {
        DrawHeader(footageSection, primitive);
        string installationDialect = m_TextStore.GetString("Text.Eendraadschema", doc.Taal);
        DrawFootageSignOff(primitive, doc, footageSection, null, installationDialect, m_numPdfPages, true);

        PageSpan span = breaks[vertI - 1];
        Rectangle2D bounds = AppUtilities.GetSubtreeBounds(doc.RootNodes[0], doc.NaamKringOpEendraadschema ? 25f : 0f);
        GraphicsState state = primitive.SaveState();
        primitive.Translate(eendraadschemaRect.Left, eendraadschemaRect.Top + (eendraadschemaRect.Height - bounds.Height * fScale * 3.937008f) / 2f);
        // Only the last page gets 20 more units on the right, so the diagram's right edge is not
        // cut off.
        float marginOnRight = vertI == breaks.Count ? 20f : 0f;
        new NodeRenderer(new Collection<Node>(doc.IterateEendraadschemaRootNodes.ToList()), doc.NaamKringOpEendraadschema)
            .DrawInRange(primitive, 3.937008f * fScale, span.GetStart(), span.GetEnd() + marginOnRight, true, m_Palette);
        primitive.RestoreState(state);
    }

    /// <summary>
    /// Draws one floor-plan page: the watermark, the page fitted into its frame (at most 1:50) or at
    /// its own print scale, and the full or compact title block in footageSection.
    /// </summary>
    private void DrawGrondplanPdfpage(IDrawingContext primitive, Document doc, Rectangle2D footageSection, GrondplanPage page)
    {
        DrawHeader(footageSection, primitive);
        TrapRenderer renderer = new TrapRenderer();
        // A first pass on a small bitmap brings the page's content bounds up to date.
        using (RasterImage2 probe = m_BrushFactory.CreateBitmapSized(100, 100))
        using (Canvas2 probeCanvas = m_BrushFactory.CreateCanvasForBitmap(probe))
        {
            renderer.RenderGrondplan(probeCanvas, 0.1f, page.GrondplanElementen, page.GrondplanNodes, doc.RootNodes, page.IterateDesignablesOnPage, page.SymbolenBeletteren, page.SymbolenNummeren, true, new RenderOptions(), m_Palette);
        }

        Rectangle2D frame = ComputeFrame(m_printsettings.PrintableArea, page);
        Rectangle2D content = page.ContentBoundingBoxWorld;
        // A scale with a zero or negative part fits the page too.
        bool fit = page.PrintSchaalMode == AutomatischManueel.Automatisch || page.PrintSchaalTeller <= 0 || page.PrintSchaalNoemer <= 0;
        float scale = fit ? ComputeScale(content, frame) : page.PrintSchaal * 3.937008f;

        GraphicsState state = primitive.SaveState();
        primitive.Translate(frame.Left, frame.Top);
        if (content != null && fit)
        {
            // The centre of the content lands on the centre of the frame.
            primitive.Translate((frame.Width - (content.Right + content.Left) * scale) / 2f, (frame.Height - (content.Top + content.Bottom) * scale) / 2f);
        }

        renderer.RenderGrondplan(primitive, scale, page.GrondplanElementen, page.GrondplanNodes, doc.RootNodes, page.IterateDesignablesOnPage, page.SymbolenBeletteren, page.SymbolenNummeren, true, new RenderOptions(), m_Palette);
        primitive.RestoreState(state);

        string installationDialect = string.IsNullOrEmpty(page.Type) ? m_TextStore.GetString("Text.Situatieschema", doc.Taal) : page.Type;
        if (page.KaderCompact)
        {
            DrawFootage(primitive, doc, footageSection, page.Titel, installationDialect, m_numPdfPages);
        }
        else
        {
            DrawFootageSignOff(primitive, doc, footageSection, page.Titel, installationDialect, m_numPdfPages, true);
        }
    }

    /// <summary>
    /// The watermarks of a page: the repeated demo text while the program is not licensed, and the
    /// line that marks an education-only print.
    /// </summary>
    private void DrawHeader(Rectangle2D footageSection, IDrawingContext primitive)
    {
        if (m_printsettings.RetryReadFile)
        {
            AppUtilities.DrawRepeatedText(primitive, footageSection, m_TextStore, m_Palette, m_printsettings.Language);
        }

        if (m_printsettings.EducationOnly)
        {
            AppUtilities.DrawTextLine(primitive, footageSection, m_TextStore, m_Palette, m_printsettings.Language);
        }
    }
}
