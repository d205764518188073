/*
 * Draws the symbol for a Leiding node: a horizontal line across the node width, the
 * characteristics text centred just off the line, and, in the Eendraadschema context, the schema
 * length together with any extra material-list length. It then marks the conductors in one of two
 * ways: one slash per conductor with separate marks for neutral and protective conductors, or a
 * single slash with the count written beside it. After that come the conductor colour clusters,
 * the InBuis circle, the material text and a placement symbol. Positions depend on one another:
 * the slash block shifts with which texts are present, and the material text takes its y from the
 * count label when one is shown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Leiding))]
internal sealed class WiringRenderer : NodeRenderer<Leiding> {
    public WiringRenderer() {
    }

    public override void Render(IGraphics graphics, Color symbolColorEffective, NodeRenderContext renderContext, bool zoomedOut, float? knooppuntBarWidth, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources resources) {
        IFont karakteristiekenFont = resources.GetRegularNodeFont(graphics, zoomedOut);
        IFont hairlineCharacteristicsFont = resources.GetSmallNodeFont(graphics, zoomedOut);

        _= resources.GetThickPen(symbolColorEffective);
        IPen thickSymbolPen = resources.GetMediumPen(symbolColorEffective);
        IPen thinSymbolPen = resources.GetThinPen(symbolColorEffective);
        IPen hairlinePen = resources.GetHairlinePen(symbolColorEffective);
        IBrush symbolBrush = resources.GetSolidBrush(symbolColorEffective);

        // karakteristiek is only tested for emptiness below, where it decides how far the
        // conductor marks shift.
        string karakteristiek = Node.BuildLeidingCharacteristicsText();

        graphics.DrawLine(thinSymbolPen, -Node.Width / 2, 0f, Node.Width / 2, 0f);

        var featuresTextParts = Node.BuildLeidingCharacteristicsTextParts();
        // The parts are centred as a whole on x 0 at y 1.
        this.RenderFeaturesText(graphics, featuresTextParts, 0f, 1f, symbolColorEffective, zoomedOut, resources);

        // Length text appears only in the Eendraadschema context, and only when at least one of
        // the two lengths is non-zero.
        if (Node.LengteSchema != 0.0M || Node.LengteExtraMateriaallijst != 0.0M) {
            if (renderContext == NodeRenderContext.Eendraadschema) {
                // The length moves further out (5.75 instead of 2.65) when a characteristics line
                // already takes the space next to the wire.
                float lengthGetalOffsetY = featuresTextParts.Count() > 0 ? 5.75f : 2.65f;
                // decimal.ToString() uses the current culture, so a length of 12.5 shows as
                // "12.5m" or "12,5m" depending on the locale.
                string lengthGetalText = Node.LengteSchema.ToString() + "m";
                IFont lengthGetalFont = resources.GetRegularNodeFont(graphics, zoomedOut);
                IBrush lengthGetalBrush = resources.GetSolidBrush(symbolColorEffective);
                IBrush secondaryLengthGetalBrush = resources.GetSolidBrush(Color.Gray);
                if (Node.LengteSchema != 0.0M) {
                    graphics.TryDrawString(lengthGetalText, lengthGetalFont, lengthGetalBrush, 0, lengthGetalOffsetY, StringFormating.Center);
                    // The extra length goes in grey parentheses right after the centred main
                    // length, which ends at half its measured width; it is hidden when zoomed out.
                    if (!zoomedOut && Node.LengteExtraMateriaallijst != 0.0M) {
                        var mainTextSize = graphics.MeasureString(lengthGetalText, lengthGetalFont);
                        float offsetX = mainTextSize.Width / 2;
                        graphics.TryDrawString("(" + Node.LengteExtraMateriaallijst + "m)", lengthGetalFont, secondaryLengthGetalBrush, offsetX, lengthGetalOffsetY, StringFormating.TopLeft);
                    }
                } else {
                    // Without a schema length, the extra length is shown centred on its own in
                    // grey, again only when not zoomed out.
                    if (!zoomedOut && Node.LengteExtraMateriaallijst != 0.0M) {
                        graphics.TryDrawString(Node.LengteExtraMateriaallijst + "m", lengthGetalFont, secondaryLengthGetalBrush, 0, lengthGetalOffsetY, StringFormating.Center);
                    }
                }
            }
        }

        // bottomLabelOffsetY is set only in the connector-count branch and is read later to place
        // the material text.
        float bottomLabelOffsetY = 0;
        if (Node.GeleidersAanduiding == GeleidersAanduiding.Lijnen) {
            float lineIndicatorY = -1.5f;
            float lineIndicatorHeight = 3.0f;
            // The slash block starts 3 high at y -1.5. It moves 0.5 toward negative y when only
            // the characteristics text is present, and 0.5 the other way when only the material
            // text is present. When both are present, it moves 0.5 the other way and shrinks to a
            // height of 2.
            if (!string.IsNullOrEmpty(karakteristiek) && string.IsNullOrEmpty(Node.MateriaalKarakteristiek)) {
                lineIndicatorY -= 0.5f;
            }

            if (!string.IsNullOrEmpty(Node.MateriaalKarakteristiek) && string.IsNullOrEmpty(karakteristiek)) {
                lineIndicatorY += 0.5f;
            }

            if (!string.IsNullOrEmpty(karakteristiek) && !string.IsNullOrEmpty(Node.MateriaalKarakteristiek)) {
                lineIndicatorY += 0.5f;
                lineIndicatorHeight -= 1.0f;
            }

            // Protective and neutral conductors are included in AantalGeleiders but drawn
            // separately, so they are taken out of the plain count; for example, 5 conductors with
            // both give 3 plain slashes, and a count below zero draws none.
            int numLines = Node.AantalGeleiders;
            if (Node.Beschermingsgeleider == JaNee.Ja) {
                numLines--;
            }

            if (Node.Nulgeleider == JaNee.Ja) {
                numLines--;
            }

            // The group starts half its needed width left of centre, and 2 units further left when
            // InBuis is Ja.
            float posX = -Node.CalculateNeededWidthForLines() / 2;
            if (Node.InBuis == JaNee.Ja) {
                posX -= 2.0f;
            }
            for (int i = 0; i < numLines; i++) {
                // Each slash runs from the y + height end of the block to the other end, one unit
                // to the right, and the next slash starts one unit further on.
                graphics.DrawLine(thinSymbolPen, posX, lineIndicatorY + lineIndicatorHeight, posX + 1, lineIndicatorY);
                posX += 1;
            }

            // The neutral slash comes after a one-unit gap and has a filled dot of diameter 1 near
            // its y + height end.
            if (Node.Nulgeleider == JaNee.Ja) {
                posX += 1;
                graphics.DrawLine(thinSymbolPen, posX, lineIndicatorY + lineIndicatorHeight, posX + 1, lineIndicatorY);
                graphics.FillEllipse(symbolBrush, posX - 0.4f, lineIndicatorY + lineIndicatorHeight - 0.75f, 1, 1);
                posX += 1;
            }
            // The protective slash comes after another gap and has a thick two-unit bar across its
            // y + height end.
            if (Node.Beschermingsgeleider == JaNee.Ja) {
                posX += 1;
                graphics.DrawLine(thinSymbolPen, posX, lineIndicatorY + lineIndicatorHeight, posX + 1, lineIndicatorY);
                graphics.DrawLine(thickSymbolPen, posX - 1, lineIndicatorY + lineIndicatorHeight, posX + 1, lineIndicatorY + lineIndicatorHeight);
            }
        } else if (NeedToShowConnectorCount()) {
            float lineIndicatorY = -1.5f;
            if (!string.IsNullOrEmpty(karakteristiek)) {
                lineIndicatorY -= 0.5f;
            }
            // The 1-wide slash is centred on x 0 (-0.5 to 0.5) unless InBuis is Ja, in which case
            // it starts at -2.
            float offsetX = Node.InBuis == JaNee.Ja ? -2 : -0.5f;
            graphics.DrawLine(thinSymbolPen, offsetX, lineIndicatorY + 3.0f, offsetX + 1, lineIndicatorY);
            float posX = offsetX + 1;
            float posY = lineIndicatorY + 0.5f;
            graphics.TryDrawString(Node.AantalGeleiders.ToString(CultureInfo.InvariantCulture), karakteristiekenFont, symbolBrush, posX, posY, StringFormating.CenterTop);
            Size2D bottomLabelSize = graphics.MeasureString(Node.AantalGeleiders.ToString(CultureInfo.InvariantCulture), karakteristiekenFont);
            // The material text is later drawn at this y: the label's y minus its measured height.
            bottomLabelOffsetY = posY - bottomLabelSize.Height;
        }
        if (Node.GeleiderKleuren != null) {
            // Clusters are drawn from last to first. Step i puts a row DeltaY × i away from
            // GeleiderKleurenRenderStart, so the last cluster sits nearest the start.
            for (int i = 1; i <= Node.GeleiderKleuren.Count; i++) {
                var cluster = Node.GeleiderKleuren[Node.GeleiderKleuren.Count - i]; // Iterate over in reverse order
                var strBuilder = new StringBuilder(capacity: 32);
                // The text is "colour / function", or just one of the two when the other is empty,
                // or nothing when both are empty.
                if (!string.IsNullOrEmpty(cluster.KleurTekst)) {
                    strBuilder.Append(cluster.KleurTekst);
                    if (!string.IsNullOrEmpty(cluster.Functie)) {
                        strBuilder.Append(" / ");
                    }
                }
                strBuilder.Append(cluster.Functie);

                if (strBuilder.Length > 0) {
                    graphics.TryDrawString(strBuilder.ToString(), hairlineCharacteristicsFont, symbolBrush, -Node.Width / 2 + 3.0f, Node.GeleiderKleurenRenderStart + 1.5f - Node.GeleiderKleurenDeltaY * i, StringFormating.TopLeft);
                }

                Color? top, bottom;
                // If Kleur1 is null, the two colours swap, so a single colour always fills the
                // whole square. With two colours, Kleur1 fills the square and Kleur2 covers the
                // half beyond the top-right to bottom-left diagonal. With no colour, nothing is
                // drawn.
                if (cluster.Kleur1 != null) {
                    top = cluster.Kleur1;
                    bottom = cluster.Kleur2;
                } else {
                    top = cluster.Kleur2;
                    bottom = cluster.Kleur1;
                }
                float startX = -Node.Width / 2;
                float startY = Node.GeleiderKleurenRenderStart - Node.GeleiderKleurenDeltaY * i;
                const float width = 2.5f;
                const float height = 2.5f;
                if (top.HasValue) {
                    IBrush fillTopBrush = resources.GetSolidBrush(top.Value);
                    graphics.FillRectangle(fillTopBrush, startX, startY, width, height);
                }
                if (bottom.HasValue) {
                    IBrush fillBottomBrush = resources.GetSolidBrush(bottom.Value);
                    graphics.FillPolygon(fillBottomBrush, [new(startX + width, startY), new(startX + width, startY + height), new(startX, startY + height)]);
                }
                // Outlines are drawn after the fills so the hairline border and the diagonal stay
                // visible.
                if (top.HasValue) {
                    graphics.DrawRectangle(hairlinePen, startX, startY, width, height);
                }
                if (bottom.HasValue) {
                    graphics.DrawLine(hairlinePen, startX + width, startY, startX, startY + height);
                }
            }
        }

        // The 2-by-2 InBuis circle sits 7 units in from the right edge; its position is reused
        // below to place the material text.
        float posXInbuis = Node.Width / 2 - 7f;
        float posYInbuis = -3.5f;
        const float widthInbuis = 2.0f;
        const float heightInbuis = 2.0f;
        if (Node.InBuis == JaNee.Ja) {
            graphics.DrawEllipse(thinSymbolPen, posXInbuis, posYInbuis, widthInbuis, heightInbuis);
        }

        if (!string.IsNullOrEmpty(Node.MateriaalKarakteristiek)) {
            StringFormating formating = StringFormating.CenterTop;
            Size2D textSize = graphics.MeasureString(Node.MateriaalKarakteristiek, karakteristiekenFont);
            float textOffsetX = 0;
            float textOffsetY = -0.5f - 0.5f;
            // With InBuis set, and outside LijnMetCijfer mode, the text is centred on the circle's
            // y and halfway in x between the circle's left edge and 3.5 units in from the left
            // edge; with a width of 20, that is (3 + -6.5) / 2 = -1.75.
            if (Node.InBuis == JaNee.Ja && Node.GeleidersAanduiding != GeleidersAanduiding.LijnMetCijfer) {
                float endX = -Node.Width / 2 + 3.5f;
                textOffsetX = (posXInbuis + endX) / 2;
                textOffsetY = posYInbuis + heightInbuis / 2f;
                formating = StringFormating.Center;
            }

            // In connector-count mode, the y taken from the count label overrides both earlier
            // choices.
            if (NeedToShowConnectorCount()) {
                textOffsetY = bottomLabelOffsetY;
            }
            graphics.TryDrawString(Node.MateriaalKarakteristiek, karakteristiekenFont, symbolBrush, textOffsetX, textOffsetY, formating);
        }

        // The placement marks span y -3.5 to -1.5. Most are combs: a 3.5-wide bar with ticks 1.75
        // apart, at one or both ends of the node.
        const float plaatsingY0 = -3.5f;
        const float plaatsingY1 = plaatsingY0 + 2;

        switch (Node.Plaatsing)
        {
            // InWand: at both ends, a bar at plaatsingY0 with three ticks reaching to plaatsingY1.
            case LeidingPlaatsing.InWand:
                graphics.DrawLine(thickSymbolPen, -Node.Width / 2, plaatsingY0, -Node.Width / 2 + 3.5f, plaatsingY0);
                graphics.DrawLine(thickSymbolPen, -Node.Width / 2, plaatsingY0, -Node.Width / 2, plaatsingY1);
                graphics.DrawLine(thickSymbolPen, (-Node.Width / 2 + 1.75f), plaatsingY0, -Node.Width / 2 + 1.75f, plaatsingY1);
                graphics.DrawLine(thickSymbolPen, (-Node.Width / 2 + 3.5f), plaatsingY0, -Node.Width / 2 + 3.5f, plaatsingY1);

                graphics.DrawLine(thickSymbolPen, Node.Width / 2, plaatsingY0, Node.Width / 2 - 3.5f, plaatsingY0);
                graphics.DrawLine(thickSymbolPen, Node.Width / 2, plaatsingY0, Node.Width / 2, plaatsingY1);
                graphics.DrawLine(thickSymbolPen, (Node.Width / 2 - 1.75f), plaatsingY0, Node.Width / 2 - 1.75f, plaatsingY1);
                graphics.DrawLine(thickSymbolPen, (Node.Width / 2 - 3.5f), plaatsingY0, Node.Width / 2 - 3.5f, plaatsingY1);
                break;

            // The circle's left edge is 3.5 in from the right edge, and it is centred on the
            // wire's y.
            case LeidingPlaatsing.Luchtleiding:
                const float luchtLeidingCircleDiameter = 2f;
                graphics.DrawEllipse(thinSymbolPen, (Node.Width / 2 - 3.5f), -luchtLeidingCircleDiameter / 2, luchtLeidingCircleDiameter, luchtLeidingCircleDiameter);
                break;

            // Ondergronds: three lines at the left end only, each 0.4 shorter on both sides than
            // the one before.
            case LeidingPlaatsing.Ondergronds:
                graphics.DrawLine(thickSymbolPen, -Node.Width / 2, plaatsingY0, -Node.Width / 2 + 3.5f, plaatsingY0);

                graphics.DrawLine(thickSymbolPen, -Node.Width / 2 + 0.4f, (plaatsingY1 + plaatsingY0) / 2, -Node.Width / 2 + 3.5f - 0.4f, (plaatsingY1 + plaatsingY0) / 2);

                graphics.DrawLine(thickSymbolPen, -Node.Width / 2 + 0.8f, plaatsingY1, -Node.Width / 2 + 3.5f - 0.8f, plaatsingY1);
                break;

            // Same comb as InWand, but with the bar at plaatsingY1, on the other side of the
            // ticks.
            case LeidingPlaatsing.OpWand:
                graphics.DrawLine(thickSymbolPen, -Node.Width / 2, plaatsingY1, -Node.Width / 2 + 3.5f, plaatsingY1);
                graphics.DrawLine(thickSymbolPen, -Node.Width / 2, plaatsingY0, -Node.Width / 2, plaatsingY1);
                graphics.DrawLine(thickSymbolPen, (-Node.Width / 2 + 1.75f), plaatsingY0, -Node.Width / 2 + 1.75f, plaatsingY1);
                graphics.DrawLine(thickSymbolPen, (-Node.Width / 2 + 3.5f), plaatsingY0, -Node.Width / 2 + 3.5f, plaatsingY1);

                graphics.DrawLine(thickSymbolPen, Node.Width / 2, plaatsingY1, Node.Width / 2 - 3.5f, plaatsingY1);
                graphics.DrawLine(thickSymbolPen, Node.Width / 2, plaatsingY0, Node.Width / 2, plaatsingY1);
                graphics.DrawLine(thickSymbolPen, (Node.Width / 2 - 1.75f), plaatsingY0, Node.Width / 2 - 1.75f, plaatsingY1);
                graphics.DrawLine(thickSymbolPen, (Node.Width / 2 - 3.5f), plaatsingY0, Node.Width / 2 - 3.5f, plaatsingY1);
                break;

            case LeidingPlaatsing.NietGespecifieerd:
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// The parts are drawn side by side as one run centred on x. The total measured width is worked
    /// out first, then each part is drawn at a running x that grows by its own measured width.
    /// </summary>
    private void RenderFeaturesText(IGraphics graphics, IEnumerable<TextPart> textParts, float x, float y, Color symbolColorEffective, bool zoomedOut, IDrawingResources resources) {
        IFont regularFont = resources.GetRegularNodeFont(graphics, zoomedOut);
        IFont subscriptFont = resources.GetSubscriptNodeFont(graphics, zoomedOut);
        IBrush symbolBrush = resources.GetSolidBrush(symbolColorEffective);

        float totalTextWidth = CalculateFeaturesTotalWidth(graphics, textParts, regularFont, subscriptFont);
        float currentX = x - totalTextWidth / 2;

        foreach (var textPart in textParts) {
            IFont currentFont = textPart.IsSubscript ? subscriptFont : regularFont;
            // Subscript parts use the smaller font and are shifted a third of the height of a
            // regular "I" toward positive y.
            float offsetForSubscript = textPart.IsSubscript ? (graphics.MeasureString("I", regularFont).Height / 3) : 0;

            graphics.TryDrawString(textPart.Text, currentFont, symbolBrush, currentX, y + offsetForSubscript);
            currentX += graphics.MeasureString(textPart.Text, currentFont).Width;
        }
    }

    private float CalculateFeaturesTotalWidth(IGraphics graphics, IEnumerable<TextPart> textParts, IFont regularFont, IFont subscriptFont) {
        // This picks fonts the same way as the drawing loop, so the centring matches what is
        // actually drawn.
        return textParts.Sum(p => graphics.MeasureString(p.Text, p.IsSubscript ? subscriptFont : regularFont).Width);
    }

    /// <summary>
    /// Count mode applies only to LijnMetCijfer with a positive conductor count; it decides both
    /// whether the count slash is drawn and the material text's y.
    /// </summary>
    private bool NeedToShowConnectorCount() {
        return Node.GeleidersAanduiding == GeleidersAanduiding.LijnMetCijfer && Node.AantalGeleiders > 0;
    }
}
