using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

using System;

/// <summary>
/// Geeft alle DomoticaModule's weer op het grondplan.
/// </summary>
[TargetTypeAttribute2(typeof(DomoticaModule))]
internal sealed class DomoticaModuleRenderer : NodeElement<DomoticaModule>
{
    public DomoticaModuleRenderer()
        : base() { }

    /// <summary>
    /// Tekent DomoticaModule volgens de technische schets.
    /// </summary>
    /// <param name="context">de context waarop getekend moet worden.</param>
    /// <param name="kleur">de kleur om de getekende lijnen te kleuren.</param>
    /// <param name="modus">de tekenmodus.</param>
    /// <param name="editswitch">wijzigt de stijl van de grondplan-tekening.</param>
    /// <param name="rotatie">de rotatie waaronder het gegeven model moet worden getekend.</param>
    /// <param name="adres_plaatsingen">
    /// De adres_plaatsingen mogen null zijn aangezien dit controlepunten
    /// niet weergeeft.
    /// </param>
    /// <param name="opties">de renderopties.</param>
    /// <param name="palet">het palet waaruit pennen en lettertypes worden gehaald.</param>
    public override void RenderNode(IDrawingContext context, Color kleur, DrawMode modus, Boolean editswitch,
        Single? rotatie, GrondplanNodeAdresPlaatsing? adres_plaatsingen, RenderOptions opties, IRenderPalette palet)
    {
        IStyleProvider omtrek = palet.OutlinePaint(kleur);
        IStyleProvider lijn = palet.LinePaint(kleur);
        Brush2 tekstKleur = palet.SolidBrush(kleur);
        TextStyle lettertype = palet.BodyShape(context, editswitch);
        TextAlignment uitlijning = TextAlignment.Center;

        // Input markers sit at the lower left of the body and output markers at the upper right.
        // All coordinates are relative to the node's centre.
        context.DrawRectangle(omtrek, -3f, -GetNode().Height / 2f + 2f, GetNode().Width / 2f + 3f, GetNode().Height - 4f);
        context.DrawLine(lijn, -GetNode().Width / 2f, -GetNode().Height / 2f + 10f, -3f, -GetNode().Height / 2f + 10f);

        Single inputLabelX = -GetNode().Width / 2f + 4f;
        Single inputLabelY = GetNode().Height / 2f - 4.5f;
        Single outputLabelX = GetNode().Width / 2f - 2f;
        Single outputLabelY = -GetNode().Height / 2f + 4.5f;

        // Geen or any other value draws no marker on that side.
        switch (GetNode().SymboolIngang)
        {
            case DomoticaModuleSymbool.AC:
                TekenInputSignaal(context, kleur, inputLabelX, inputLabelY, palet);
                break;
            case DomoticaModuleSymbool.DC:
                TekenInputSignaalDc(context, kleur, inputLabelX, inputLabelY, palet);
                break;
        }

        switch (GetNode().SymboolUitgangen)
        {
            case DomoticaModuleSymbool.AC:
                TekenInputSignaal(context, kleur, outputLabelX, outputLabelY, palet);
                break;
            case DomoticaModuleSymbool.DC:
                TekenInputSignaalDc(context, kleur, outputLabelX, outputLabelY, palet);
                break;
        }

        TekenConnector(GetNode(), context, lijn);
        // Naam naast het koppelstuk, georienteerd op basis van de rotatie.
        if (!String.IsNullOrEmpty(GetNode().NaamModule))
        {
            // Saving and restoring the state keeps the label rotation from affecting later
            // drawing.
            GraphicsState oude_actie = context.SaveState();
            Single? huidige_rotatie = rotatie;
            // An explicit rotatie overrides the node's own rotation. The π/2 offset accounts for
            // the label being drawn along the node's height.
            Boolean naarLinks = AppUtilities.IsPointingLeft((huidige_rotatie ?? GetNode().Rotation) - MathF.PI / 2f);
            Rectangle2D labelgebied;

            if (naarLinks)
            {
                // Rotating 90° or 270° depending on direction keeps the name readable. The two
                // label boxes differ only by a 2-unit shift along the width.
                context.Rotate(90f);
                labelgebied = new Rectangle2D(
                    -GetNode().Height / 2f + 2f,
                    -GetNode().Width / 2f,
                    GetNode().Height - 4f,
                    GetNode().Width / 2f + 3f);
            }
            else
            {
                context.Rotate(270f);
                labelgebied = new Rectangle2D(
                    -GetNode().Height / 2f + 2f,
                    -GetNode().Width / 2f + 2f,
                    GetNode().Height - 4f,
                    GetNode().Width / 2f + 3f);
            }
            TextSanitizer.AddText(context, GetNode().NaamModule, lettertype, tekstKleur, labelgebied, uitlijning);
            context.RestoreState(oude_actie);
        }
    }

    /// <summary>
    /// Tekent de diagonale verbinding tussen ingang en uitgang. Wanneer de module een naam
    /// heeft, wordt de lijn in het midden onderbroken.
    /// </summary>
    private void TekenConnector(DomoticaModule node, IDrawingContext context, IStyleProvider lijn)
    {
        // The connector only appears when both the input and the output have a symbol.
        if (node.SymboolIngang == DomoticaModuleSymbool.Geen || node.SymboolUitgangen == DomoticaModuleSymbool.Geen)
            return;

        Vector2D begin = new Vector2D(-3f, -node.Height / 2f + 2f);
        Vector2D einde = new Vector2D(node.Width / 2f, node.Height / 2f - 2f);
        if (String.IsNullOrEmpty(node.NaamModule))
        {
            context.DrawLine(lijn, begin, einde);
            return;
        }

        // Leaves a gap 3 units wide around the midpoint. For Width 20 and Height 10: begin
        // (-3,-3), einde (10,3), midden (3.5,0), so the gap runs from x=2 to x=5.
        Single halveOnderbreking = 1.5f;
        Vector2D midden = (begin + einde) / 2f;
        Line2D diagonaal = new Line2D(begin, einde);
        Line2D linkerGrens = new Line2D(midden - new Vector2D(halveOnderbreking, 0f), MathF.PI / 2f);
        Line2D rechterGrens = new Line2D(midden + new Vector2D(halveOnderbreking, 0f), MathF.PI / 2f);
        Vector2D? linkerSnijpunt = diagonaal.IntersectionPoint(linkerGrens);
        Vector2D? rechterSnijpunt = diagonaal.IntersectionPoint(rechterGrens);

        // Intersect can return no value when the diagonal is parallel to the vertical boundaries.
        // That half is then not drawn.
        if (linkerSnijpunt.HasValue)
            context.DrawLine(lijn, begin, linkerSnijpunt.Value);

        if (rechterSnijpunt.HasValue)
            context.DrawLine(lijn, einde, rechterSnijpunt.Value);
    }

    /// <summary>
    /// Het grondplansymbool verschilt voor AC en DC.
    /// De AC ziet er uit als een golf, terwijl de DC als een lijn
    /// met streepjes wordt getekend.
    /// </summary>
    private void TekenInputSignaal(IDrawingContext context, Color kleur, Single x, Single y, IRenderPalette palet)
    {
        const Single breedte = 1.5F;
        const Single hoogte = 3F;

        // Two cubic Béziers joined at the origin form an S-shaped wave spanning y from -1.5 to 1.5
        // and x from -1.5 to 1.5.
        Vector2D[] punten =
        {
            new Vector2D(0F, -hoogte / 2),
            new Vector2D(breedte, -hoogte / 3),
            new Vector2D(breedte, -hoogte / 6),
            new Vector2D(0F, 0F),
            new Vector2D(-breedte, hoogte / 6),
            new Vector2D(-breedte, hoogte / 3),
            new Vector2D(0F, hoogte / 2),
        };

        IStyleProvider lijn = palet.LinePaint(kleur);
        GraphicsState oude_actie = context.SaveState();
        context.Translate(x, y);
        context.DrawBezier(lijn, punten[0], punten[1], punten[2], punten[3]);
        context.DrawBezier(lijn, punten[3], punten[4], punten[5], punten[6]);
        context.RestoreState(oude_actie);
    }

    private void TekenInputSignaalDc(IDrawingContext context, Color kleur, Single x, Single y, IRenderPalette palet)
    {
        const Single breedte = 1F;
        const Single hoogte = 3F;

        IStyleProvider lijn = palet.LinePaint(kleur);
        GraphicsState oude_actie = context.SaveState();
        context.Translate(x, y);
        // A solid vertical line at x=0.5, running the full height of 3.
        context.DrawLine(lijn, breedte / 2, -hoogte / 2, breedte / 2, hoogte / 2);

        // Three dashes of length hoogte/5 (0.6) at x=-0.5, starting at y=-1.5, -0.3 and 0.9, so
        // the last one ends at 1.5.
        for (Int32 i = 0; i < 3; i++)
            context.DrawLine(lijn, -breedte / 2, -hoogte / 2 + i * 2 * hoogte / 5, -breedte / 2, -hoogte / 2 + (2 * i + 1) * hoogte / 5);

        context.RestoreState(oude_actie);
    }
}
