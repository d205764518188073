/*
 * Draws one plan view. The context is scaled by the render scale first, and then paper, optional
 * grids, captions and frame lines, document content, a selection box, a dashed drag box with a
 * handle and a connector icon are layered in that order. Sizes meant to look the same at any zoom
 * are divided by that scale, and the fixed frame coordinates are divided by grondplan.Rotation.
 * The document content is drawn by TrapRenderer with options built from the current page and mode.
 */
using System.Collections.Generic;
using Valdator.Math;
using Valdator.Ixdevik.Model;

public sealed class PlanRenderer
{
    public void Render(
        IDrawingContext ctx,
        LayoutSnapshot grondplan,
        IDocumentContext documentViewModel,
        IRenderPalette palette)
    {
        // Every later coordinate is in plan units, so a value divided by rs, such as 6 / rs, keeps
        // roughly the same screen size; at rs 2 it is 3 units.
        var rs = grondplan.Anchor.RenderScale;
        ctx.Scale(rs, rs);
        var paperRect = new Rectangle2D(0f, 0f, grondplan.Width, grondplan.Height);

        using (var paperOutline = palette.AltOutline())
        {
            ctx.FillRectangle(paperOutline, paperRect);
        }

        // Two grids are drawn, the first spaced by OffsetX with gridPen1 and the second by OffsetY
        // with gridPen2, each in both directions. The loops start at 0 and include the far edge
        // only when a step lands exactly on it.
        if (grondplan.IsHighlighted)
        {
            var gridPen1 = palette.PaintForWidth(grondplan.Anchor.RenderScale);
            var gridPen2 = palette.PaintForSize(grondplan.Anchor.RenderScale);

            for (float x = 0; x <= paperRect.Right; x += grondplan.OffsetX)
            {
                ctx.DrawLine(gridPen1, x, 0f, x, paperRect.Bottom);
            }

            for (float y = 0; y <= paperRect.Bottom; y += grondplan.OffsetX)
            {
                ctx.DrawLine(gridPen1, 0f, y, paperRect.Right, y);
            }

            for (float x = 0; x <= paperRect.Right; x += grondplan.OffsetY)
            {
                ctx.DrawLine(gridPen2, x, 0f, x, paperRect.Bottom);
            }

            for (float y = 0; y <= paperRect.Bottom; y += grondplan.OffsetY)
            {
                ctx.DrawLine(gridPen2, 0f, y, paperRect.Right, y);
            }
        }

        var pen = palette.PaintForLevel(grondplan.Anchor.RenderScale);
        using (var brush = palette.BaseOutline())
        using (var text = palette.CreateCaptionSized(ctx, grondplan.Anchor.RenderScale))
        {
            // Each caption's x matches the x of the frame's vertical line with the same constant,
            // and all captions share the y of the anchor's world origin.
            TextSanitizer.AddText(ctx, ResourceStrings.GetString(-1794905844), text, brush, 282.386f / grondplan.Rotation, grondplan.Anchor.ToWorldSpace(0f, 0f).Y);
            TextSanitizer.AddText(ctx, ResourceStrings.GetString(-1794905839), text, brush, 405.576f / grondplan.Rotation, grondplan.Anchor.ToWorldSpace(0f, 0f).Y);

            // Three more captions and three more nested outlines appear only when the plan is
            // locked.
            if (grondplan.IsLocked)
            {
                TextSanitizer.AddText(ctx, ResourceStrings.GetString(-1794905818), text, brush, 579.566f / grondplan.Rotation, grondplan.Anchor.ToWorldSpace(0f, 0f).Y);
                TextSanitizer.AddText(ctx, ResourceStrings.GetString(-1794905813), text, brush, 826.454f / grondplan.Rotation, grondplan.Anchor.ToWorldSpace(0f, 0f).Y);
                TextSanitizer.AddText(ctx, ResourceStrings.GetString(-1794905808), text, brush, 1174.434f / grondplan.Rotation, grondplan.Anchor.ToWorldSpace(0f, 0f).Y);
            }

            // Each pair of lines forms an L from the axes: a horizontal line at the given height
            // running to the matching vertical line, which rises from 0 to that height.
            ctx.DrawLine(pen, 0f, 168.51799f / grondplan.Rotation, 282.386f / grondplan.Rotation, 168.51799f / grondplan.Rotation);
            ctx.DrawLine(pen, 0f, 255.38599f / grondplan.Rotation, 405.576f / grondplan.Rotation, 255.38599f / grondplan.Rotation);
            ctx.DrawLine(pen, 282.386f / grondplan.Rotation, 0f, 282.386f / grondplan.Rotation, 168.51799f / grondplan.Rotation);
            ctx.DrawLine(pen, 405.576f / grondplan.Rotation, 0f, 405.576f / grondplan.Rotation, 255.38599f / grondplan.Rotation);
            if (grondplan.IsLocked)
            {
                ctx.DrawLine(pen, 0f, 378.576f / grondplan.Rotation, 579.566f / grondplan.Rotation, 378.576f / grondplan.Rotation);
                ctx.DrawLine(pen, 0f, 552.56604f / grondplan.Rotation, 826.454f / grondplan.Rotation, 552.56604f / grondplan.Rotation);
                ctx.DrawLine(pen, 0f, 799.45404f / grondplan.Rotation, 1174.434f / grondplan.Rotation, 799.45404f / grondplan.Rotation);
                ctx.DrawLine(pen, 579.566f / grondplan.Rotation, 0f, 579.566f / grondplan.Rotation, 378.576f / grondplan.Rotation);
                ctx.DrawLine(pen, 826.454f / grondplan.Rotation, 0f, 826.454f / grondplan.Rotation, 552.56604f / grondplan.Rotation);
                ctx.DrawLine(pen, 1174.434f / grondplan.Rotation, 0f, 1174.434f / grondplan.Rotation, 799.45404f / grondplan.Rotation);
            }
            // The top and left edges are drawn across the full paper size.
            ctx.DrawLine(pen, 0f, 0f, grondplan.Width, 0f);
            ctx.DrawLine(pen, 0f, 0f, 0f, grondplan.Height);
        }

        IEnumerable<GrondplanNode>? grondplanNodes = null;
        List<Node>? rootNodes = null;

        if (documentViewModel.Document != null)
        {
            grondplanNodes = documentViewModel.IterateAllGrondplanNodesOnCurrentPageIncludingCurrent;
            // Copied so that appending the pending loose node leaves the document's own list
            // untouched; without a document both lists stay null and are passed as null.
            rootNodes = new List<Node>(documentViewModel.Document.RootNodes);
            if (documentViewModel.LooseNodeToAdd != null)
            {
                rootNodes.Add(documentViewModel.LooseNodeToAdd);
            }
        }
        if (documentViewModel.Grondplan != null)
        {
            var renderContext = new RenderOptions();
            if (documentViewModel.CurrentPage != null)
            {
                // Options stay at their defaults when there is no current page.
                renderContext.SetLineWidth(grondplan.Rotation);
                renderContext.SetSize(documentViewModel.CurrentPage.CalculateScaleNodeToWorld());
                renderContext.SetSpacing(documentViewModel.CurrentPage.KringLetterTekstGrootte);
            }
            // In element-adding mode the renderer is told to draw in the selected state with a
            // neutral fill and a warm highlight.
            if (documentViewModel.Mode == SnapMode2.AddGrondplanElements)
            {
                renderContext.SetSelected(true);
                renderContext.SetSecondaryColor(IRenderPalette.NeutralFill);
                renderContext.SetPrimaryColor(IRenderPalette.WarmHighlight);
            }
            renderContext.SetIdentifier(documentViewModel.CurrentLooseNodeHighlightId);
            renderContext.SetScale(rs);

            var sldRenderer = new TrapRenderer();
            sldRenderer.RenderGrondplan(
                ctx,
                1f,
                documentViewModel.IterateAllElementsOnCurrentPageIncludingCurrent,
                grondplanNodes,
                rootNodes, documentViewModel.IterateAllDesignablesOnCurrentPage,
                documentViewModel.CurrentPage is { SymbolenBeletteren: true },
                documentViewModel.CurrentPage is { SymbolenNummeren: true },
                false,
                renderContext,
                palette);
        }

        if (documentViewModel.SelectionArea != null)
        {
            // Uses the smaller corner and absolute sizes so a drag in any direction gives the same
            // box; P1 (10,5) and P2 (4,9) start the box at (4,5).
            var dx = System.Math.Min(documentViewModel.SelectionArea.P1.X, documentViewModel.SelectionArea.P2.X);
            var dy = System.Math.Min(documentViewModel.SelectionArea.P1.Y, documentViewModel.SelectionArea.P2.Y);
            // The 1 / rs minimum keeps a zero-size drag visible as a one-pixel box.
            var width = System.Math.Max(1f / grondplan.Anchor.RenderScale, System.Math.Abs(documentViewModel.SelectionArea.Width));
            var height = System.Math.Max(1f / grondplan.Anchor.RenderScale, System.Math.Abs(documentViewModel.SelectionArea.Height));
            using var pen1 = palette.BrushForWidth(grondplan.Anchor.RenderScale);
            using var pen2 = palette.BrushForSize(grondplan.Anchor.RenderScale);

            ctx.TryDrawDashedRectangle(pen1, pen2, dx, dy, width, height);
        }

        // Draws a dashed box from Position to Origin and a square handle centred on Origin with a
        // half-width of 6 / rs.
        if (grondplan.Position.HasValue && grondplan.Origin.HasValue)
        {
            var size = 6f / grondplan.Anchor.RenderScale;
            using var pen1 = palette.BrushForWidth(grondplan.Anchor.RenderScale);
            using var pen2 = palette.BrushForSize(grondplan.Anchor.RenderScale);
            using var pen3 = palette.BrushForScale(grondplan.Anchor.RenderScale);

            ctx.TryDrawDashedRectangle(pen1, pen2,
                grondplan.Position!.Value.X, grondplan.Position!.Value.Y,
                grondplan.Origin!.Value.X - grondplan.Position!.Value.X, grondplan.Origin!.Value.Y - grondplan.Position!.Value.Y);

            ctx.DrawRectangle(pen3, grondplan.Origin!.Value.X - size, grondplan.Origin!.Value.Y - size, 2f * size, 2f * size);
        }

        if (grondplan.Connector != null && grondplan.Target.HasValue)
        {
            IMatrix icon1 = grondplan.Connector;

            // Scales the icon so its longer side becomes 48 before dividing by rs: a 96 by 32 icon
            // at rs 1 draws at 48 by 16, offset 16 units right of and below the target.
            float snapConnectionPointMin = 48f / System.Math.Max(icon1.GetWidth(), icon1.GetHeight());
            float snapConnectionPointWidth = icon1.GetWidth() * snapConnectionPointMin / rs;
            float snapConnectionPointHeight = icon1.GetHeight() * snapConnectionPointMin / rs;

            float snapConnectionPointMinForWall0 = 16f / rs;
            var cursorPosition = grondplan.Target!.Value;

            ctx.DrawBitmap(icon1, cursorPosition.X + snapConnectionPointMinForWall0, cursorPosition.Y + snapConnectionPointMinForWall0, snapConnectionPointWidth, snapConnectionPointHeight);
        }
    }
}
