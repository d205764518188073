/*
 * Draws a node symbol in local coordinates centered on the node. Its Type picks one of two shapes:
 * a rounded double-arc body or a circle, each with stroke arms. Yes/no flags then add marks and
 * text, InBord adds a frame, and NodeLayout draws the address label last. tekenPoll draws every
 * arm from one shared geometry by mirroring the context into a quadrant, and saves and restores
 * state so the mirror does not leak.
 */
using System;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Schakelaar))]
internal sealed class SwitchRenderer : NodeElement<Schakelaar>
{
    /// <summary>
    /// vulling outlines the symbol, lijn draws connecting lines and marks, and penseel fills
    /// triangles and text, all derived from overschrijfKleur.
    /// </summary>
    public override void RenderNode(IDrawingContext writer, Color overschrijfKleur, DrawMode tekenWijze, bool editable, float? heading, GrondplanNodeAdresPlaatsing? symboolAdresPlaatsing, RenderOptions opties, IRenderPalette palet)
    {
        TextStyle tekstStijl = palet.BodyShape(writer, editable);
        IStyleProvider vulling = palet.FillPaint(overschrijfKleur);
        IStyleProvider lijn = palet.LinePaint(overschrijfKleur);
        Brush2 penseel = palet.SolidBrush(overschrijfKleur);
        TextAlignment uitlijning = TextAlignment.Center;
        if (GetNode().Type == SchakelaarType.DubbeleWissel)
        {
            // Two horizontal lines at y = ±1 from x = -2 to 2, closed by half-circle arcs of
            // radius 1 centered at x = -2 and 2, so the body spans x = -3 to 3.
            writer.DrawLine(vulling, -2f, -1f, 2f, -1f);
            writer.DrawLine(vulling, -2f, 1f, 2f, 1f);
            writer.DrawArc(vulling, -3f, -1f, 2f, 2f, 90f, 180f);
            writer.DrawArc(vulling, 1f, -1f, 2f, 2f, 270f, 180f);
            // Arms go into quadrants 4 and 2, each at x offsets -1.2 and 1.5; the offset is
            // applied inside tekenPoll after the mirror.
            tekenPoll(writer, vulling, (int)GetNode().AantalPolen, 4, -1.2f);
            tekenPoll(writer, vulling, (int)GetNode().AantalPolen, 4, 1.5f);
            tekenPoll(writer, vulling, (int)GetNode().AantalPolen, 2, -1.2f);
            tekenPoll(writer, vulling, (int)GetNode().AantalPolen, 2, 1.5f);
            if (tekenWijze == DrawMode.Grondplan || tekenWijze == DrawMode.EendraadschemaToolboxNode)
            {
                // The lead-in runs from the node's left edge to x = -3, where the body begins.
                writer.DrawLine(lijn, 0f - GetNode().Width / 2f, 0f, -3f, 0f);
            }
            // The outgoing line is drawn only when the first child exists and is not a Nota; later
            // children are not checked.
            if ((tekenWijze == DrawMode.Grondplan || tekenWijze == DrawMode.EendraadschemaToolboxNode) && (GetNode().Children.Count > 0 && !(GetNode().Children[0] is Nota)))
            {
                writer.DrawLine(lijn, 3f, 0f, GetNode().Width / 2f, 0f);
            }
        }
        else
        {
            // Circle of radius 1 at the origin plus a quadrant-4 arm. Wissel adds quadrant 2,
            // DubbeleAansteking quadrant 3 and Kruis quadrants 1 to 3.
            writer.DrawEllipse(vulling, -1f, -1f, 2f, 2f);
            tekenPoll(writer, vulling, (int)GetNode().AantalPolen, 4, 0f);
            if (GetNode().Type == SchakelaarType.Wissel)
            {
                tekenPoll(writer, vulling, (int)GetNode().AantalPolen, 2, 0f);
            }
            else if (GetNode().Type == SchakelaarType.DubbeleAansteking)
            {
                tekenPoll(writer, vulling, (int)GetNode().AantalPolen, 3, 0f);
            }
            else if (GetNode().Type == SchakelaarType.Kruis)
            {
                tekenPoll(writer, vulling, (int)GetNode().AantalPolen, 1, 0f);
                tekenPoll(writer, vulling, (int)GetNode().AantalPolen, 2, 0f);
                tekenPoll(writer, vulling, (int)GetNode().AantalPolen, 3, 0f);
            }
            if (GetNode().Verklikkerlamp == JaNee.Ja)
            {
                // sqrt(2)*2/4 ≈ 0.707, so the cross's ends (±0.707, ±0.707) sit on the radius-1
                // circle at 45°.
                float num = (float)(Math.Sqrt(2.0) * 2.0 / 4.0);
                writer.DrawLine(lijn, 0f - num, 0f - num, num, num);
                writer.DrawLine(lijn, 0f - num, num, num, 0f - num);
            }
            if (GetNode().Dimmer == JaNee.Ja)
            {
                // Outline triangle with corners (0.5, -2), (0.5, -3.5) and (3.5, -2).
                writer.DrawLine(lijn, 0.5f, -2f, 0.5f, -3.5f);
                writer.DrawLine(lijn, 0.5f, -3.5f, 3.5f, -2f);
                writer.DrawLine(lijn, 3.5f, -2f, 0.5f, -2f);
            }
            if (GetNode().Trekschakelaar == JaNee.Ja)
            {
                // 1.0472 rad ≈ 60°, so the line starts 5 units out at (2.5, -4.33), drops 3 to
                // (2.5, -1.33) and ends in an arrowhead with legs to (3.0, -2.33) and (2.0,
                // -2.33).
                float num2 = (float)Math.Sin(1.0472f);
                float num3 = (float)Math.Cos(1.0472f);
                float num4 = 5f * num3;
                float num5 = 0f - 5f * num2;
                float endX = num4;
                float endY = num5 + 3f;
                writer.DrawLine(lijn, num4, num5, endX, endY);
                writer.DrawLine(lijn, endX, endY, endX + 0.5f, endY - 1f);
                writer.DrawLine(lijn, endX, endY, endX - 0.5f, endY - 1f);
            }
            if (GetNode().Rolluikschakelaar == JaNee.Ja)
            {
                // Two filled triangles over x = 2.25 to 3.75, apexes at y = -0.5 and -3.5, bases
                // at -1.75 and -2.25, so they point away from each other.
                writer.FillPolygon(penseel, new Vector2D[3]
                {
                    new Vector2D(3f, -0.5f),
                    new Vector2D(2.25f, -1.75f),
                    new Vector2D(3.75f, -1.75f)
                });
                writer.FillPolygon(penseel, new Vector2D[3]
                {
                    new Vector2D(3f, -3.5f),
                    new Vector2D(2.25f, -2.25f),
                    new Vector2D(3.75f, -2.25f)
                });
            }
            if (GetNode().VertraagdeOpening == JaNee.Ja || GetNode().HalfWaterdicht == JaNee.Ja)
            {
                string tekst = null;
                // HalfWaterdicht takes precedence when both flags are Ja.
                if (GetNode().HalfWaterdicht == JaNee.Ja)
                {
                    tekst = Tekst.Schakelaar_halfwaterdicht;
                }
                else if (GetNode().VertraagdeOpening == JaNee.Ja)
                {
                    tekst = Tekst.Schakelaar_vertraagde_opening;
                }
                else
                {
                    tekst = Tekst.Schakelaar_halfdik;
                }
                GraphicsState toestand = null;
                // When pointing left the context turns 180° so the text is not upside down; state
                // is restored only if it was saved.
                if (AppUtilities.IsPointingLeft(heading))
                {
                    toestand = writer.SaveState();
                    writer.Rotate(180f);
                }
                // The box covers the full width and the top half of the node: with Width 10 and
                // Height 8 it is (-5, -4, 10, 4).
                Rectangle2D kader = new Rectangle2D((0f - GetNode().Width) / 2f, (0f - GetNode().Height) / 2f, GetNode().Width, GetNode().Height / 2f);
                TextSanitizer.AddText(writer, tekst, tekstStijl, penseel, kader, uitlijning);
                if (toestand != null)
                {
                    writer.RestoreState(toestand);
                }
            }
            if (GetNode().Signalisatielamp == JaNee.Ja)
            {
                // A second radius-1 circle centered at x = -2.6 with the same cross. A link joins
                // its right edge at -1.6 to the main circle at -1, and the lead-in stops at -3.6.
                float num6 = -2.6f;
                writer.DrawEllipse(vulling, num6 - 1f, -1f, 2f, 2f);
                float num7 = (float)(Math.Sqrt(2.0) * 2.0 / 4.0);
                writer.DrawLine(lijn, num6 - num7, 0f - num7, num6 + num7, num7);
                writer.DrawLine(lijn, num6 - num7, num7, num6 + num7, 0f - num7);
                if (tekenWijze == DrawMode.Grondplan || tekenWijze == DrawMode.EendraadschemaToolboxNode)
                {
                    writer.DrawLine(lijn, 0f - GetNode().Width / 2f, 0f, num6 - 1f, 0f);
                }
                writer.DrawLine(lijn, num6 + 1f, 0f, -1f, 0f);
            }
            else if (tekenWijze == DrawMode.Grondplan || tekenWijze == DrawMode.EendraadschemaToolboxNode)
            {
                writer.DrawLine(lijn, 0f - GetNode().Width / 2f, 0f, -1f, 0f);
            }
            if ((tekenWijze == DrawMode.Grondplan || tekenWijze == DrawMode.EendraadschemaToolboxNode) && (GetNode().Children.Count > 0 && !(GetNode().Children[0] is Nota)))
            {
                // The outgoing line starts at the circle's right edge, x = 1, under the same
                // first-child rule as above.
                writer.DrawLine(lijn, 1f, 0f, GetNode().Width / 2f, 0f);
            }
        }
        if (GetNode().InBord == JaNee.Ja)
        {
            // num8 is the frame's bottom y, num9 the left end of the inner line and num10 where
            // the left side stops; all default to a closed frame with bottom 2.5.
            float num8 = 2.5f;
            float num9 = (0f - GetNode().Width) / 2f;
            float num10 = num8;
            // For these three types the bottom moves to Height/2, the inner line starts 2 units
            // in, and a nonzero AantalPolen leaves a gap on the left side: with Height 8 and
            // Enkelpolig, num8 = 4 and num10 = 2.
            if (GetNode().Type == SchakelaarType.DubbeleWissel || GetNode().Type == SchakelaarType.Kruis || GetNode().Type == SchakelaarType.Wissel)
            {
                num8 = GetNode().Height / 2f;
                num10 = num8;
                num9 += 2f;
                if (GetNode().AantalPolen != 0)
                {
                    if (GetNode().AantalPolen == Polen.Enkelpolig)
                    {
                        num10 = num8 - 2f;
                    }
                    else
                    {
                        num10 = num8 - 3f;
                    }
                }
            }
            writer.DrawLine(lijn, (0f - GetNode().Width) / 2f, (0f - GetNode().Height) / 2f, (0f - GetNode().Width) / 2f, num10);
            // A gap only occurs here, where num8 is Height/2, so this 0.5 stub rises from the
            // bottom-left corner.
            if (!AppUtilities.AreApproximatelyEqual(num10, num8))
            {
                writer.DrawLine(lijn, (0f - GetNode().Width) / 2f, GetNode().Height / 2f, (0f - GetNode().Width) / 2f, GetNode().Height / 2f - 0.5f);
            }
            // The right side is solid when poles are unspecified; otherwise a gap opens 0.5 below
            // the top and runs to 2 units down for Enkelpolig or 3 for others.
            switch (GetNode().AantalPolen)
            {
                case Polen.NietGespecifieerd:
                    writer.DrawLine(lijn, GetNode().Width / 2f, (0f - GetNode().Height) / 2f, GetNode().Width / 2f, num8);
                    break;
                case Polen.Enkelpolig:
                    writer.DrawLine(lijn, GetNode().Width / 2f, (0f - GetNode().Height) / 2f, GetNode().Width / 2f, (0f - GetNode().Height) / 2f + 0.5f);
                    writer.DrawLine(lijn, GetNode().Width / 2f, (0f - GetNode().Height) / 2f + 2f, GetNode().Width / 2f, num8);
                    break;
                default:
                    writer.DrawLine(lijn, GetNode().Width / 2f, (0f - GetNode().Height) / 2f, GetNode().Width / 2f, (0f - GetNode().Height) / 2f + 0.5f);
                    writer.DrawLine(lijn, GetNode().Width / 2f, (0f - GetNode().Height) / 2f + 3f, GetNode().Width / 2f, num8);
                    break;
            }
            writer.DrawLine(lijn, (0f - GetNode().Width) / 2f, (0f - GetNode().Height) / 2f, GetNode().Width / 2f, (0f - GetNode().Height) / 2f);
            writer.DrawLine(lijn, (0f - GetNode().Width) / 2f, num8, GetNode().Width / 2f, num8);
            writer.DrawLine(lijn, num9, num8 - 0.75f, GetNode().Width / 2f, num8 - 0.75f);
            // When the inner line was shifted in and poles are unspecified, a 0.5 stub links it to
            // the left edge.
            if (!AppUtilities.AreApproximatelyEqual((0f - GetNode().Width) / 2f, num9) && GetNode().AantalPolen == Polen.NietGespecifieerd)
            {
                writer.DrawLine(lijn, (0f - GetNode().Width) / 2f, num8 - 0.75f, (0f - GetNode().Width) / 2f + 0.5f, num8 - 0.75f);
            }
        }
        NodeLayout.DrawAddressLabel(GetNode(), writer, overschrijfKleur, tekenWijze, editable, heading, symboolAdresPlaatsing, opties, palet);
    }

    /// <summary>
    /// Quadrant 1 is unmirrored, 2 mirrors x, 3 mirrors both axes and 4 mirrors y. The arm runs at
    /// 60° from distance 1 to 5, (0.5, 0.866) to (2.5, 4.33), and the whole transform is undone at
    /// the end.
    /// </summary>
    private void tekenPoll(IDrawingContext writer, IStyleProvider kleur, int aantalPolen, int kwadrant, float x)
    {
        GraphicsState toestand = writer.SaveState();
        float schaalX = 1f;
        float schaalY = 1f;
        if (kwadrant == 2 || kwadrant == 3)
        {
            schaalX *= -1f;
        }
        if (kwadrant == 3 || kwadrant == 4)
        {
            schaalY *= -1f;
        }
        writer.Scale(schaalX, schaalY);
        writer.Translate(x, 0f);
        float num2 = (float)Math.Sin(1.0472f);
        float num3 = (float)Math.Cos(1.0472f);
        float startX = num3;
        float startY = num2;
        float endX = startX + 4f * num3;
        float endY = startY + 4f * num2;
        if (GetNode().Type == SchakelaarType.DubbeleWissel)
        {
            // For DubbeleWissel the arm starts 0.2 further along y.
            startY += 0.2f;
        }
        writer.DrawLine(kleur, startX, startY, endX, endY);
        // One 1.5-long tick per pole, perpendicular to the arm and stepping back 1 unit each: two
        // poles give ticks at (2.5, 4.33) and (2.0, 3.46); a count of zero or less draws none.
        for (int pool = 0; pool < aantalPolen; pool++)
        {
            float streepX = endX - pool * num3;
            float streepEindX = streepX + 1.5f * num2;
            float streepY = endY - pool * num2;
            float streepEindY = streepY - 1.5f * num3;
            writer.DrawLine(kleur, streepX, streepY, streepEindX, streepEindY);
        }
        writer.RestoreState(toestand);
    }
}
