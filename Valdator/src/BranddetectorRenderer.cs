/*
 * Draws the symbol for a Branddetector node around the current origin. It draws a square outline
 * sized by the node's Width, then a glyph chosen by detector type, then on the floor plan a count
 * label for grouped detectors, and finally the shared address label from NodeLayout.
 */
using System.Globalization;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Branddetector))]
internal sealed class BranddetectorRenderer : NodeElement<Branddetector>
{
    public override void RenderNode(
        IDrawingContext g,
        Color tekstkleur,
        DrawMode drawMode,
        bool isJustOutput,
        float? maxnodestringwidth,
        GrondplanNodeAdresPlaatsing? adresPlaatsing,
        RenderOptions options,
        IRenderPalette ctx
        )
    {
        TextStyle symbollabel = ctx.BodyShape(g, isJustOutput);
        IStyleProvider penofill = ctx.FillPaint(tekstkleur);
        IStyleProvider pen = ctx.LinePaint(tekstkleur);
        Brush2 brush = ctx.SolidBrush(tekstkleur);
        const TextAlignment rthe = TextAlignment.Center;

        // Both sides use Width and start at -Width/2, so the square is centred on the origin; a
        // Width of 4 gives a box from -2 to 2 on both axes.
        g.DrawRectangle(penofill,
            -this.GetNode().Width / 2,
            -this.GetNode().Width / 2,
            this.GetNode().Width,
            this.GetNode().Width);

        switch (this.GetNode().Type)
        {
            // A vertical bar at x = -1.5, plus two strokes from the right-hand corners that meet
            // at (-1.5, 0).
            case BranddetectorType.Warmtedetector:
                g.DrawLine(pen, -1.5f, -1.5f, -1.5f, 1.5f);
                g.DrawLine(pen, 1.5f, -1.5f, -1.5f, 0.0f);
                g.DrawLine(pen, 1.5f, 1.5f, -1.5f, 0.0f);
                break;
            case BranddetectorType.Vlamdetector:
                g.DrawCurve(pen, new Vector2D[] { new Vector2D(0.5f, -2.0f), new Vector2D(-1.0f, -1.0f), new Vector2D(-0.5f, 0.0f), new Vector2D(0.0f, 1.0f), new Vector2D(-0.5f, 2.0f) });
                g.DrawCurve(pen, new Vector2D[] { new Vector2D(0.5f, -2.0f), new Vector2D(0.0f, -1.0f), new Vector2D(0.5f, 0.0f), new Vector2D(1.0f, 1.0f), new Vector2D(-0.5f, 2.0f) });
                break;
            case BranddetectorType.Rookdetector:
                g.DrawCurve(pen, new Vector2D[] { new Vector2D(0.0f, -2.0f), new Vector2D(-0.75f, -1.0f), new Vector2D(0.0f, 0.0f), new Vector2D(0.75f, 1.0f), new Vector2D(0.0f, 2.0f) });
                break;
            // Draws a vertical shaft from -3 to 3 with a fork at each end, and a short cross bar
            // that closes each fork at y = ±4.
            case BranddetectorType.Straaldetector:
                g.DrawLine(pen, 0.0f, -3.0f, 0.0f, 3.0f);   // middellijn
                g.DrawLine(pen, -0.5f, -4.0f, 0.0f, -3.0f); // links van de top
                g.DrawLine(pen, 0.5f, -4.0f, 0.0f, -3.0f);  // rechts van de top
                g.DrawLine(pen, -0.5f, 4.0f, 0.0f, 3.0f);   // links van de onderkant
                g.DrawLine(pen, 0.5f, 4.0f, 0.0f, 3.0f);    // rechts van de onderkant

                g.DrawLine(pen, -0.5f, 4.0f, 0.5f, 4.0f);   // near bodem
                g.DrawLine(pen, -0.5f, -4.0f, 0.5f, -4.0f); // near top
                break;
            case BranddetectorType.Gasdetector:
                g.DrawLine(pen, 0.0f, -1.5f, -2.0f, 1.5f);
                g.DrawLine(pen, 0.0f, -1.5f, 2.0f, 1.5f);
                g.DrawLine(pen, -2.0f, 1.5f, 2.0f, 1.5f);
                break;
            case BranddetectorType.Manueel:
                g.DrawRectangle(pen, -1.0f, -2.0f, 2.0f, 2.0f);
                g.DrawLine(pen, 0.0f, -2.0f, 0.0f, 2.0f);
                break;
            // Unspecified detectors get only the square, as does any type that has no case here.
            case BranddetectorType.NietGespecifieerd:
                break;
        }

        // The count label appears only on the floor plan and only when there are two or more
        // detectors. For Width 4 and Height 4 the text box spans x from -4 to 4 and y from -2.5 to
        // -0.5. The invariant culture keeps the digits the same under every locale.
        if (drawMode == DrawMode.Grondplan && this.GetNode().Aantal > 1)
        {
            var area = new Rectangle2D(-this.GetNode().Width, -this.GetNode().Height / 2 - 0.5f, 2 * this.GetNode().Width, this.GetNode().Height / 2);
            TextSanitizer.AddText(g, "×" + this.GetNode().Aantal.ToString(System.Globalization.CultureInfo.InvariantCulture), symbollabel, brush, area, rthe);
        }
        // The address label is drawn for every detector in every draw mode, after the symbol.
        NodeLayout.DrawAddressLabel(this.GetNode(), g, tekstkleur, drawMode, isJustOutput, maxnodestringwidth, adresPlaatsing, options, ctx);
    }
}
