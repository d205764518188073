/*
 * Draws the Omvormer node around the origin. It starts with a box sized from the node's Width and
 * Height, adds a diagonal when an input or output symbol is set, and places the input symbol in
 * one corner and the output symbol in the opposite corner. In Grondplan mode it adds an "xN" count
 * label, and it always finishes by asking NodeLayout to draw the address label. Each symbol helper
 * saves the drawing state, translates to its anchor, draws around the new origin and then restores
 * the state.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;


[TargetTypeAttribute2(typeof(Omvormer))]
internal sealed class InverterRenderer : NodeElement<Omvormer>
{
    public InverterRenderer()
    {
    }

    public override void RenderNode(IDrawingContext drawer, Color selectionColor, DrawMode mode, bool fakedConnections, float? outlineWidth, GrondplanNodeAdresPlaatsing? adresPlaatsing, RenderOptions canvasSetup, IRenderPalette legacyComponentseRenderingContext)
    {
        var strokeBrush = legacyComponentseRenderingContext.FillPaint(selectionColor);
        var fillPen = legacyComponentseRenderingContext.LinePaint(selectionColor);
        var labelFont = legacyComponentseRenderingContext.SolidBrush(selectionColor);
        var drawingOptions = legacyComponentseRenderingContext.BodyShape(drawer, fakedConnections);
        var textAlignment = TextAlignment.Center;
        float w = this.GetNode().Width;
        // The box is 4 units shorter than the node. For example, with Width 20 and Height 14 it
        // spans x -10..10 and y -5..5.
        float h = this.GetNode().Height - 4;
        drawer.DrawRectangle(strokeBrush, -w / 2, -h / 2, w, h);
        // The diagonal is drawn when either symbol differs from the enum default. It is inset 0.5
        // from the top and bottom edges; with w=20 and h=10 it runs from (2,-4.5) to (-2,4.5).
        if (GetNode().SymboolIngang != default(DomoticaModuleSymbool)
            || GetNode().SymboolUitgang != default(DomoticaModuleSymbool))
        {
            drawer.DrawLine(fillPen, w / 10, -h / 2 + 0.5f, -w / 10, h / 2 - 0.5f);
        }

        // A CompactSymbool of Ja shrinks both the symbols and their corner insets to 0.6 of normal
        // size.
        float size = GetNode().CompactSymbool == JaNee.Ja ? 0.6f : 1.0f;
        // The input anchor is inset by 2.5·size in x and 2·size in y from the negative corner, and
        // the output anchor is its point reflection. For example, with w=20, h=10 and size 1 the
        // anchors are (-7.5,-3) and (7.5,3).
        float s1x = -w / 2 + 2.5f * size;
        float s1y = -h / 2 + 2.0f * size;
        float s2x = -s1x;
        float s2y = -s1y;
        DomoticaModuleSymbool symbool;
        symbool = GetNode().SymboolIngang;
        // Any value other than AC or DC, including the default, draws nothing at that anchor.
        switch (symbool)
        {
            case DomoticaModuleSymbool.AC:
                DrawAcSymbol(
                    drawer,
                    legacyComponentseRenderingContext,
                    selectionColor,
                    s1x,
                    s1y,
                    size);
                break;
            case DomoticaModuleSymbool.DC:
                DrawDcSymbol(
                    drawer,
                    legacyComponentseRenderingContext,
                    selectionColor,
                    s1x,
                    s1y,
                    size);
                break;
        }

        symbool = GetNode().SymboolUitgang;
        switch (symbool)
        {
            case DomoticaModuleSymbool.AC:
                DrawAcSymbol(
                    drawer,
                    legacyComponentseRenderingContext,
                    selectionColor,
                    s2x,
                    s2y,
                    size);
                break;
            case DomoticaModuleSymbool.DC:
                DrawDcSymbol(
                    drawer,
                    legacyComponentseRenderingContext,
                    selectionColor,
                    s2x,
                    s2y,
                    size);
                break;
        }

        if (mode == DrawMode.Grondplan)
        {
            if (GetNode().Aantal > 1)
            {
                // Taking Rectangle2D as (x, y, width, height), the band is twice the node width
                // and ends 1 unit above the centre. For example, Width 20 and Height 14 give x
                // -20..20 and y -8..-1.
                var bounds = new Rectangle2D(-(GetNode().Width), -(GetNode().Height / 2 + 1), 2 * GetNode().Width, GetNode().Height / 2);
                // InvariantCulture keeps the count free of culture-specific formatting, so an
                // Aantal of 3 is shown as "x3".
                TextSanitizer.AddText(drawer, "x" + GetNode().Aantal.ToString(System.Globalization.CultureInfo.InvariantCulture), drawingOptions, labelFont, bounds, textAlignment);
            }
        }

        // The address label is drawn after the body in every mode, so it is layered on top of the
        // symbol.
        NodeLayout.DrawAddressLabel(GetNode(), drawer, selectionColor, mode, fakedConnections, outlineWidth, adresPlaatsing, canvasSetup, legacyComponentseRenderingContext);
    }

    /* Symbool van AC */
    private void DrawAcSymbol(IDrawingContext drawer, IRenderPalette legacyComponentseRenderingContext, Color clr, float x, float y, float size)
    {
        // Two cubic Beziers meet at the origin, dipping to -ky and then rising to +ky. With size 1
        // the points run from (-1.5,0) through (-1,-1.5) and (-0.5,-1.5) to (0,0), and mirror back
        // out to (1.5,0).
        float ky = 1.5f * size;
        float w = 3.0f * size;
        var pts = new Vector2D[]
        {
            new Vector2D(-w / 2, 0),
            new Vector2D(-w / 3, -ky),
            new Vector2D(-w / 6, -ky),
            new Vector2D(0, 0),
            new Vector2D(w / 6, ky),
            new Vector2D(w / 3, ky),
            new Vector2D(w / 2, 0)
        };
        var fillPen = legacyComponentseRenderingContext.LinePaint(clr);
        // The state is saved before Translate so that restoring it removes the shift before the
        // next anchor is used.
        var m = drawer.SaveState();
        drawer.Translate(x, y);
        drawer.DrawBezier(fillPen, pts[0], pts[1], pts[2], pts[3]);
        drawer.DrawBezier(fillPen, pts[3], pts[4], pts[5], pts[6]);
        drawer.RestoreState(m);
    }

    /* Symbool van DC */
    private void DrawDcSymbol(IDrawingContext drawer, IRenderPalette legacyComponentseRenderingContext, Color clr, float x, float y, float size)
    {
        // The symbol is a solid line at y=-size/2 above three dashes at y=+size/2, each w/5 long
        // with gaps of w/5. With size 1 the dashes cover x -1.5..-0.9, -0.3..0.3 and 0.9..1.5.
        float hh = size;
        float w = 3.0f * size;
        var fillPen = legacyComponentseRenderingContext.LinePaint(clr);
        var m = drawer.SaveState();
        drawer.Translate(x, y);
        drawer.DrawLine(fillPen, -w / 2, -hh / 2, w / 2, -hh / 2);
        for (int i = 0; i < 3; i++)
        {
            drawer.DrawLine(fillPen, -w / 2 + (2 * i) * w / 5, hh / 2, -w / 2 + (2 * i + 1) * w / 5, hh / 2);
        }

        drawer.RestoreState(m);
    }
}
