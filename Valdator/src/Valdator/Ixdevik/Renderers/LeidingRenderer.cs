/*
 * Draws a Leiding node in its own coordinates, centred on the origin. It draws a line across the
 * node's width, the characteristics text, an optional length label and a conductor marking chosen
 * by GeleidersAanduiding. It then draws a colour swatch and label for each GeleiderKleuren entry,
 * a circle when InBuis is set, and the MateriaalKarakteristiek text, whose position depends on the
 * tube and the marking. Last comes one placement symbol chosen by Plaatsing. DrawFormattedText and
 * CalculateTotalTextWidth centre the mixed regular and subscript text by measuring every part
 * before drawing any. Node comes from NodeRenderer, so Init must have bound a Leiding before
 * Render runs.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Renderers
{
    /// <summary>
    /// Node is typed as Leiding here, because the base class Init only keeps a node that casts to
    /// Leiding.
    /// </summary>
    [Renders(typeof(Leiding))]
    public class LeidingRenderer : NodeRenderer<Leiding>
    {
        /// <summary>
        /// Drawing follows a fixed order, and each Plaatsing branch at the end returns, so code
        /// added after them runs only when Plaatsing matches none of the four checked values.
        /// rotation, adresPlaatsing and options are not read here, and printer is passed on to the
        /// font lookups and hides the extra material length.
        /// </summary>
        public override void Render(Graphics g, Color color, NodeRenderContext renderContext, bool printer, float? rotation, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options)
        {
            // Pens and brushes are looked up with the node colour, so every stroke and fill shares
            // it; only the swatches and the gray extra-length text use other colours.
            var font = DrawingResources.GetRegularNodeFont(g, printer);
            var smallFont = DrawingResources.GetSmallNodeFont(g, printer);
            var thickPen = DrawingResources.GetThickPen(color);
            var mediumPen = DrawingResources.GetMediumPen(color);
            var thinPen = DrawingResources.GetThinPen(color);
            var hairlinePen = DrawingResources.GetHairlinePen(color);
            var fillBrush = DrawingResources.GetSolidBrush(color);
            var stringFormatCenterBotton = DrawingResources.StringFormatCenterBottom;
            var stringFormatTop = DrawingResources.StringFormatCenterTop;
            var stringFormatLeft = DrawingResources.StringFormatLeftCenter;
            var stringFormatCenterCenter = DrawingResources.StringFormatCenterCenter;

            // The joined text is only tested for emptiness when the conductor strokes are shifted;
            // the text that is drawn comes from the parts built below.
            var leidingCharacteristicsText = Node.BuildLeidingCharacteristicsText();

            //line
            var lineStartX = -Node.Width / 2;
            var lineY = 0;
            var lineEndX = Node.Width / 2;
            // The main line runs along y = 0 from -Width/2 to Width/2; for example, a node 20 wide
            // gives x from -10 to 10.
            g.DrawLine(thinPen, lineStartX, lineY, lineEndX, lineY);

            // text above
            var textParts = Node.BuildLeidingCharacteristicsTextParts();
            // The parts are centred as one run on x = 0, starting at y = 1.
            DrawFormattedText(g, textParts, 0, 1, color, printer);

            // The count decides whether the length label moves further out to clear the
            // characteristics text.
            var textCount = textParts.Count();

            // A length block appears only on the schema canvas, and only when at least one of the
            // two lengths is non-zero.
            if (Node.LengteSchema != 0.0M || Node.LengteExtraMateriaallijst != 0.0M)
            {
                if (renderContext == NodeRenderContext.SchemaCanvas)
                {
                    // With characteristics text the label sits at 2.65 + 3.1 = 5.75; without it,
                    // at 2.65.
                    var y = textCount > 0 ? 2.65f + 3.1f : 2.65f;
                    // decimal.ToString uses the current culture, so the decimal separator follows
                    // the thread culture, e.g. 12,5 m or 12.5 m.
                    var lengthText = Node.LengteSchema.ToString() + " m";
                    var fontToUse = DrawingResources.GetRegularNodeFont(g, printer);
                    var solidBrush = DrawingResources.GetSolidBrush(color);
                    var solidBrushGray = DrawingResources.GetSolidBrush(Color.Gray);
                    if (Node.LengteSchema != 0.0M)
                    {
                        g.DrawString(lengthText, fontToUse, solidBrush, 0, y, stringFormatCenterCenter);

                        // The extra length is drawn in gray on screen only, directly after the
                        // main length text.
                        if (!printer && Node.LengteExtraMateriaallijst != 0.0M)
                        {
                            var ns = g.MeasureString(lengthText, fontToUse, 0, StringFormat.GenericTypographic);
                            // The main text is centred on 0, so half its measured width is its
                            // right edge; a label 6 wide ends at x = 3, and the left-aligned "+ n
                            // m" text starts there.
                            var x = ns.Width / 2;
                            g.DrawString(string.Format("+ {0} m", Node.LengteExtraMateriaallijst), fontToUse, solidBrushGray, x, y, stringFormatLeft);
                        }
                    }
                    else
                    {
                        // With no schema length, only the extra length is shown, centred, and only
                        // on screen; when printing, this branch draws nothing.
                        if(!printer && Node.LengteExtraMateriaallijst != 0.0M)
                        {
                            g.DrawString(string.Format("{0} m", Node.LengteExtraMateriaallijst), fontToUse, solidBrushGray, 0, y, stringFormatCenterCenter);
                        }
                    }
                }
            }

            // This stays 0 unless the LijnMetCijfer branch sets it; the material text then uses it
            // as its y.
            var yForPaintedText = 0f;
            if (Node.GeleidersAanduiding == GeleidersAanduiding.Lijnen)
            {
                // Strokes span from y + height to y, and the three checks shift this band.
                // Characteristics text only gives y -2.0 and height 3; material text only gives y
                // -1.0 and height 3; both give y -1.0 and height 2; neither gives y -1.5 and
                // height 3.
                float y = -1.5f;
                float height = 3f;
                if(!string.IsNullOrEmpty(leidingCharacteristicsText) && string.IsNullOrEmpty(Node.MateriaalKarakteristiek))
                {
                    y -= 0.5f;
                }
                if (string.IsNullOrEmpty(leidingCharacteristicsText) && !string.IsNullOrEmpty(Node.MateriaalKarakteristiek))
                {
                    y += 0.5f;
                }
                if (!string.IsNullOrEmpty(leidingCharacteristicsText) && !string.IsNullOrEmpty(Node.MateriaalKarakteristiek))
                {
                    y += 0.5f;
                    height--;
                }

                // Plain strokes are the total minus the neutral and protective conductors, which
                // get their own marks. For example, AantalGeleiders 5 with both set leaves 3 plain
                // strokes; a result of zero or less draws none.
                var geleiders = Node.AantalGeleiders;

                if (Node.Beschermingsgeleider == JaNee.Ja)
                {
                    geleiders--;
                }
                if (Node.Nulgeleider == JaNee.Ja)
                {
                    geleiders--;
                }

                // Strokes start left of centre by half the width that CalculateNeededWidthForLines
                // reports, and 2 further left when InBuis is set.
                float dx = -Node.CalculateNeededWidthForLines() / 2;
                if (Node.InBuis == JaNee.Ja)
                {
                    dx -= 2;
                }

                // Each stroke moves one unit in x over its height, and neighbouring strokes are
                // one unit apart.
                for (int i = 0; i < geleiders; i++)
                {
                    g.DrawLine(thinPen, dx, y + height, dx + 1, y);
                    dx += 1f;
                }

                if (Node.Nulgeleider == JaNee.Ja)
                {
                    // The neutral stroke follows after a one-unit gap and gets a filled dot of
                    // diameter 1 near its y + height end.
                    dx += 1f;
                    g.DrawLine(thinPen, dx, y + height, dx + 1, y);
                    g.FillEllipse(fillBrush, dx - 0.4f, y + height - 0.75f, 1, 1);
                    dx += 1f;
                }

                if (Node.Beschermingsgeleider == JaNee.Ja)
                {
                    // The protective stroke follows after another one-unit gap and gets a
                    // medium-pen bar from dx - 1 to dx + 1 along its y + height end.
                    dx += 1f;
                    g.DrawLine(thinPen, dx, y + height, dx + 1, y);
                    g.DrawLine(mediumPen, dx - 1f, y + height, dx + 1, y + height);
                }


            }
            else if (MustDrawLijnMetCijfer)
            {
                // LijnMetCijfer draws a single stroke with the conductor count at its y end. The
                // stroke is moved 0.5 further when characteristics text exists.
                float y = -1.5f;
                if (!string.IsNullOrEmpty(leidingCharacteristicsText))
                {
                    y -= 0.5f;
                }

                // The stroke sits at x = -2 inside a tube and at -0.5 otherwise, and spans
                // METASYMBOLS_HEIGHT + 1 = 3 in y.
                var x = Node.InBuis == JaNee.Ja ? -2f : -0.5f;
                g.DrawLine(thinPen, x, y + Definitions.METASYMBOLS_HEIGHT + 1f, x + 1f, y);

                var nx = (x + 1f);
                var ny = (y + 0.5f);
                // The invariant culture keeps the digits the same in every locale; the count is
                // bottom-centred at x + 1, just past the stroke's y end.
                g.TryDrawString(Node.AantalGeleiders.ToString(System.Globalization.CultureInfo.InvariantCulture), font, fillBrush, nx, ny, stringFormatCenterBotton);
                var sizeChar = g.MeasureString(Node.AantalGeleiders.ToString(System.Globalization.CultureInfo.InvariantCulture), font);
                // The count text spans from ny minus one measured line height up to ny, and that
                // lower bound becomes the material text's y.
                yForPaintedText = ny - sizeChar.Height;
            }

            if (Node.GeleiderKleuren != null)
            {
                // Rows run from the last entry to the first. Index 1 takes the last entry and is
                // placed at GeleiderKleurenRenderStart - GeleiderKleurenDeltaY, and each further
                // index adds another DeltaY; with 3 entries, entry [0] lands at Start - 3 *
                // DeltaY.
                for (var index = 1; index <= Node.GeleiderKleuren.Count; index++)
                {
                    var bestaandeKleur = Node.GeleiderKleuren[Node.GeleiderKleuren.Count - index];
                    // The label is "KleurTekst: Functie", or just one of the two when the other is
                    // empty, with the colon only when both exist. An empty label is skipped, but
                    // the swatch is still drawn.
                    var text = new System.Text.StringBuilder(32);
                    if (!string.IsNullOrEmpty(bestaandeKleur.KleurTekst))
                    {
                        text.Append(bestaandeKleur.KleurTekst);
                        if (!string.IsNullOrEmpty(bestaandeKleur.Functie))
                        {
                            text.Append(": ");
                        }
                    }
                    text.Append(bestaandeKleur.Functie);
                    if (text.Length > 0)
                    {
                        // The label starts 3 units in from the left end, just past the 2.5-unit
                        // swatch, and is centred 1.5 below the swatch's y, near the swatch's
                        // middle.
                        g.TryDrawString(text.ToString(), smallFont, fillBrush, -Node.Width / 2 + 3, Node.GeleiderKleurenRenderStart + 1.5f - Node.GeleiderKleurenDeltaY * index, stringFormatLeft);
                    }
                    Color? color1Draw, color2Draw;
                    // If Kleur1 is missing, Kleur2 moves into the square and the triangle colour
                    // becomes null, so a single colour fills the whole square.
                    if (bestaandeKleur.Kleur1.HasValue)
                    {
                        color1Draw = bestaandeKleur.Kleur1;
                        color2Draw = bestaandeKleur.Kleur2;
                    }
                    else
                    {
                        color1Draw = bestaandeKleur.Kleur2;
                        color2Draw = bestaandeKleur.Kleur1;
                    }
                    var x = -Node.Width / 2;
                    var correctorY = Node.GeleiderKleurenRenderStart - Node.GeleiderKleurenDeltaY * index;
                    int colorSize = 25;
                    var y = correctorY;
                    // 25 / 10 gives a square 2.5 units on each side.
                    var sz = colorSize / 10f;
                    if (color1Draw != null)
                    {
                        var color1Brush = DrawingResources.GetSolidBrush(color1Draw.Value);
                        g.FillRectangle(color1Brush, x, y, sz, sz);
                    }
                    if (color2Draw != null)
                    {
                        var color2Brush = DrawingResources.GetSolidBrush(color2Draw.Value);
                        // The second colour fills the triangle on the (x + sz, y + sz) side of the
                        // diagonal from (x + sz, y) to (x, y + sz), painted over the square.
                        g.FillPolygon(color2Brush, new[] { new PointF(x + sz, y), new PointF(x + sz, y + sz), new PointF(x, y + sz) });
                    }
                    // Outlines are drawn after both fills, so the hairline border and diagonal
                    // stay visible on top of them.
                    if (color1Draw != null)
                    {
                        g.DrawRectangle(hairlinePen, x, y, sz, sz);
                    }
                    if (color2Draw != null)
                    {
                        g.DrawLine(hairlinePen, x + sz, y, x, y + sz);
                    }
                }
            }

            // The tube circle starts 7 units in from the right end at y = -3.5, and is 2 wide and
            // METASYMBOLS_HEIGHT tall.
            var symbolX = Node.Width / 2 - 7f;
            var symbolY = -3.5f;
            var symbolWidth = 2f;
            var sumbolHeight = Definitions.METASYMBOLS_HEIGHT;
            if (Node.InBuis == JaNee.Ja)
            {
                g.DrawEllipse(thinPen, symbolX, symbolY, symbolWidth, sumbolHeight);
            }

            // By default the material text is bottom-centred at (0, -1). In a tube, with any
            // marking other than LijnMetCijfer, it is centred midway between the tube circle's x
            // and a point 3.5 in from the left end, at y -2.5. For Width 20 that gives (3 + -6.5)
            // / 2 = -1.75. When LijnMetCijfer is drawn, y comes from yForPaintedText instead.
            if (!string.IsNullOrEmpty(Node.MateriaalKarakteristiek))
            {
                var materiaalKarakteristiekFormat = stringFormatCenterBotton;
                var measureMaterial = g.MeasureString(Node.MateriaalKarakteristiek, font, 0, StringFormat.GenericTypographic);
                float mcx = 0;
                float mcy = -1;
                if (Node.InBuis == JaNee.Ja && Node.GeleidersAanduiding != GeleidersAanduiding.LijnMetCijfer)
                {
                    var xIni = -Node.Width / 2 + 3.5f;
                    mcx = (symbolX + xIni) / 2;
                    mcy = symbolY + sumbolHeight / 2;
                    materiaalKarakteristiekFormat = stringFormatCenterCenter;
                }
                if (MustDrawLijnMetCijfer)
                {
                    mcy = yForPaintedText;
                }

                g.TryDrawString(Node.MateriaalKarakteristiek, font, fillBrush, mcx, mcy, materiaalKarakteristiekFormat);
            }

            // The placement symbols use a band from y -3.5 to -1.5 at the left end, and two of
            // them are mirrored at the right end. Every branch returns, so at most one symbol is
            // drawn.
            var symbolPlacementXIni = -Node.Width / 2;
            var symbolPlacementXFin = Node.Width / 2;
            var symbolPlacementYIni = symbolY;
            var symbolPlacementYFin = symbolY + 2;
            // Ondergronds draws three stacked medium lines at the left end, each 0.4 shorter at
            // both ends than the one before: 3.5, 2.7 and 1.9 units long.
            if (Node.Plaatsing == LeidingPlaatsing.Ondergronds)
            {
                g.DrawLine(mediumPen, symbolPlacementXIni, symbolPlacementYIni, symbolPlacementXIni + Definitions.METASYMBOLS_WIDTH, symbolPlacementYIni);
                g.DrawLine(mediumPen, symbolPlacementXIni + 0.4f, (symbolPlacementYFin + symbolPlacementYIni) / 2, symbolPlacementXIni + Definitions.METASYMBOLS_WIDTH - 0.4f, (symbolPlacementYFin + symbolPlacementYIni) / 2);
                g.DrawLine(mediumPen, symbolPlacementXIni + 0.8f, symbolPlacementYFin, symbolPlacementXIni + Definitions.METASYMBOLS_WIDTH - 0.8f, symbolPlacementYFin);
                return;
            }
            // InWand draws a comb METASYMBOLS_WIDTH wide at each end: a line along symbolY with
            // three verticals reaching symbolY + 2.
            if (Node.Plaatsing == LeidingPlaatsing.InWand)
            {
                g.DrawLine(mediumPen, symbolPlacementXIni, symbolPlacementYIni, symbolPlacementXIni + Definitions.METASYMBOLS_WIDTH, symbolPlacementYIni); // 1st top line
                g.DrawLine(mediumPen, symbolPlacementXIni, symbolPlacementYIni, symbolPlacementXIni, symbolPlacementYFin); // 1st vertical left
                g.DrawLine(mediumPen, symbolPlacementXIni + Definitions.METASYMBOLS_WIDTH / 2, symbolPlacementYIni, symbolPlacementXIni + Definitions.METASYMBOLS_WIDTH / 2, symbolPlacementYFin); // 1st vertical middle
                g.DrawLine(mediumPen, symbolPlacementXIni + Definitions.METASYMBOLS_WIDTH, symbolPlacementYIni, symbolPlacementXIni + Definitions.METASYMBOLS_WIDTH, symbolPlacementYFin); // 1st vertical right

                g.DrawLine(mediumPen, symbolPlacementXFin, symbolPlacementYIni, symbolPlacementXFin - Definitions.METASYMBOLS_WIDTH, symbolPlacementYIni); // 2nd top line
                g.DrawLine(mediumPen, symbolPlacementXFin, symbolPlacementYIni, symbolPlacementXFin, symbolPlacementYFin); // 2nd vertical right
                g.DrawLine(mediumPen, symbolPlacementXFin - Definitions.METASYMBOLS_WIDTH / 2, symbolPlacementYIni, symbolPlacementXFin - Definitions.METASYMBOLS_WIDTH / 2, symbolPlacementYFin); // 2nd vertical middle
                g.DrawLine(mediumPen, symbolPlacementXFin - Definitions.METASYMBOLS_WIDTH, symbolPlacementYIni, symbolPlacementXFin - Definitions.METASYMBOLS_WIDTH, symbolPlacementYFin); // 2nd vertical left
                return;
            }
            if (Node.Plaatsing == LeidingPlaatsing.Luchtleiding)
            {
                // Luchtleiding draws a circle 2 wide, starting METASYMBOLS_WIDTH in from the right
                // end and spanning y -1 to 1.
                g.DrawEllipse(thinPen, symbolPlacementXFin - Definitions.METASYMBOLS_WIDTH, -1f, symbolWidth, sumbolHeight);
                return;
            }
            // OpWand mirrors InWand, with the horizontal line on the symbolY + 2 edge instead of
            // symbolY.
            if (Node.Plaatsing == LeidingPlaatsing.OpWand)
            {
                g.DrawLine(mediumPen, symbolPlacementXIni, symbolPlacementYFin, symbolPlacementXIni + Definitions.METASYMBOLS_WIDTH, symbolPlacementYFin); // 1st bottom line
                g.DrawLine(mediumPen, symbolPlacementXIni, symbolPlacementYIni, symbolPlacementXIni, symbolPlacementYFin); // 1st vertical left
                g.DrawLine(mediumPen, symbolPlacementXIni + Definitions.METASYMBOLS_WIDTH / 2, symbolPlacementYIni, symbolPlacementXIni + Definitions.METASYMBOLS_WIDTH / 2, symbolPlacementYFin); // 1st vertical middle
                g.DrawLine(mediumPen, symbolPlacementXIni + Definitions.METASYMBOLS_WIDTH, symbolPlacementYIni, symbolPlacementXIni + Definitions.METASYMBOLS_WIDTH, symbolPlacementYFin); // 1st vertical right

                g.DrawLine(mediumPen, symbolPlacementXFin, symbolPlacementYFin, symbolPlacementXFin - Definitions.METASYMBOLS_WIDTH, symbolPlacementYFin); // 2nd bottom line
                g.DrawLine(mediumPen, symbolPlacementXFin, symbolPlacementYIni, symbolPlacementXFin, symbolPlacementYFin); // 2nd vertical right
                g.DrawLine(mediumPen, symbolPlacementXFin - Definitions.METASYMBOLS_WIDTH / 2, symbolPlacementYIni, symbolPlacementXFin - Definitions.METASYMBOLS_WIDTH / 2, symbolPlacementYFin); // 2nd vertical middle
                g.DrawLine(mediumPen, symbolPlacementXFin - Definitions.METASYMBOLS_WIDTH, symbolPlacementYIni, symbolPlacementXFin - Definitions.METASYMBOLS_WIDTH, symbolPlacementYFin); // 2nd vertical left
                return;
            }
        }

        /// <summary>
        /// Measures the whole run first, so the parts can be centred as one string on centerX; a
        /// run 12 wide centred on 0 starts at -6. It then draws the parts left to right, advancing
        /// x by each typographic width. Subscript parts use the subscript font and are moved by a
        /// third of the regular font's "X" height.
        /// </summary>
        private void DrawFormattedText(Graphics g, IEnumerable<TextPart> textParts, float centerX, float y, Color color, bool printer)
        {
            var font = DrawingResources.GetRegularNodeFont(g, printer);
            var subscriptFont = DrawingResources.GetSubscriptNodeFont(g, printer);
            var brush = DrawingResources.GetSolidBrush(color);

            // Calculate total text width for centering
            var totalWidth = CalculateTotalTextWidth(g, textParts, font, subscriptFont);

            // Starting position for centered text
            var startX = centerX - totalWidth / 2;
            var currentX = startX;

            foreach (var part in textParts)
            {
                var currentFont = part.IsSubscript ? subscriptFont : font;

                // Lower subscript text by a third of the regular text height
                var yAdjustment = part.IsSubscript ? g.MeasureString("X", font, 0, StringFormat.GenericTypographic).Height / 3 : 0;

                g.TryDrawString(part.Text, currentFont, brush, currentX, y + yAdjustment);

                // Move x position for next part
                var partWidth = g.MeasureString(part.Text, currentFont, 0, StringFormat.GenericTypographic).Width;
                currentX += partWidth;
            }
        }

        /// <summary>
        /// Sums the same typographic widths that DrawFormattedText advances by, so the start x and
        /// the per-part steps agree; no parts gives 0.
        /// </summary>
        private float CalculateTotalTextWidth(Graphics g, IEnumerable<TextPart> textParts, Font font, Font subscriptFont)
        {
            var totalWidth = 0f;
            foreach (var part in textParts)
            {
                var currentFont = part.IsSubscript ? subscriptFont : font;
                totalWidth += g.MeasureString(part.Text, currentFont, 0, StringFormat.GenericTypographic).Width;
            }
            return totalWidth;
        }

        public LeidingRenderer() : base() { }

        /// <summary>
        /// Sizes of the placement and marking symbols, in node units.
        /// </summary>
        static class Definitions
        {
            public const float METASYMBOLS_HEIGHT = 2f;
            public const float METASYMBOLS_YOFFSET = 1.5f;
            public const float METASYMBOLS_WIDTH = 3.5f;
        }

        /// <summary>
        /// LijnMetCijfer is drawn only with a positive conductor count. With zero, neither the
        /// stroke nor the count appears, and the material text keeps its default y.
        /// </summary>
        private bool MustDrawLijnMetCijfer => Node.GeleidersAanduiding == GeleidersAanduiding.LijnMetCijfer
                                                 && Node.AantalGeleiders > 0;
    }
}
