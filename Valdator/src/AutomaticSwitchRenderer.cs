/*
 * Draws the schematic symbol for an AutomatischeSchakelaar node in node-local coordinates around
 * the origin, with leads along y = 0 out to ±Width/2. RenderNode picks the blade by
 * NormaalGesloten, then adds a type mark on the blade: a tick, a rotated rectangle, or an actuator
 * from DrawEmergencyStop or DrawPushButton. Each actuator starts at the blade's y at x = 0. After
 * that come the selective box, the joined text block with an optional frame around the
 * short-circuit value, and twin arrows for Schemerschakelaar. Last are the address label from
 * NodeLayout and a rotated phase label.
 */
using System;
using System.Linq;
using System.Text;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(AutomatischeSchakelaar))]
internal sealed class AutomaticSwitchRenderer : NodeElement<AutomatischeSchakelaar>
{
    public AutomaticSwitchRenderer()
    {
    }

    public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool selected, float? scale, GrondplanNodeAdresPlaatsing? addressPlacement, RenderOptions options, IRenderPalette palette)
    {
        var node = GetNode();
        var textStyle = palette.BodyShape(context, selected);
        palette.SmallShape(context, selected);
        var outline = palette.OutlinePaint(color);
        var line = palette.LinePaint(color);
        palette.ThinPaint(color);
        var fill = palette.FillPaint(color);
        var textBrush = palette.SolidBrush(color);

        // The left lead stops at the blade pivot, x = -2. The right lead starts at x = 2, or at x
        // = 4 for Draaischakelaar, past the small circle and bar drawn between x 2 and 4.
        context.DrawLine(line, -node.Width / 2f, 0f, -2f, 0f);
        if (node.Type == AutomatischeSchakelaarType.Draaischakelaar)
        {
            context.DrawEllipse(line, 2f, -1f, 2f, 2f);
            context.DrawLine(line, 4f, -1f, 4f, 1f);
            context.DrawLine(line, node.Width / 2f, 0f, 4f, 0f);
        }
        else
        {
            context.DrawLine(line, node.Width / 2f, 0f, 2f, 0f);
        }

        if (node.NormaalGesloten == JaNee.Ja)
        {
            // Closed: the blade runs from the pivot (-2, 0) to (2.5, 2), a slope of 2/4.5 = 4/9.
            // The stop at x = 2 reaches to y = 2.5 to meet it.
            context.DrawLine(line, 2.5f, 2f, -2f, 0f);
            context.DrawLine(line, 2f, 0f, 2f, 2.5f);
            if (node.Type == default)
            {
                context.DrawLine(outline, 2.25f, 2f, 1.25f, 1.5f);
            }
            else if (node.Type == AutomatischeSchakelaarType.Zekeringscheider)
            {
                // The state is saved and restored in finally, so the translate and rotate do not
                // leak into later drawing even if DrawRectangle throws.
                var state = context.SaveState();
                try
                {
                    // atan(4/9) ≈ 23.96° is the closed blade's slope, and (0.25, 1) is its
                    // midpoint between (-2, 0) and (2.5, 2), so the 2.4 by 1 rectangle lies
                    // centred along the blade.
                    float angle = (float)(Math.Atan(4f / 9f) * 180d / Math.PI);
                    context.Translate(0.25f, 1f);
                    context.Rotate(angle);
                    context.DrawRectangle(line, -1.2f, -0.5f, 2.4f, 1f);
                }
                finally
                {
                    context.RestoreState(state);
                }
            }
            else if (node.Type == AutomatischeSchakelaarType.Noodstop)
            {
                // 0.8888889 is 8/9, the closed blade's y at x = 0: (0 + 2) × 4/9. The actuator's
                // stem therefore starts on the blade.
                DrawEmergencyStop(context, 0.8888889f, 0f, color, palette);
            }
            else if (node.Type == AutomatischeSchakelaarType.Drukknop)
            {
                DrawPushButton(context, 0.8888889f, 0f, color, palette);
            }
        }
        else
        {
            // Open: the blade rises from (-2, 0) to (2, -2), a slope of -1/2, leaving a gap to the
            // right lead.
            context.DrawLine(line, 2f, -2f, -2f, 0f);
            if (node.Type == default)
            {
                context.DrawLine(outline, 2f, -2f - outline.GetLineWidth() / 2f, 1f, -2f - outline.GetLineWidth() / 2f + 0.5f);
            }
            else if (node.Type == AutomatischeSchakelaarType.Zekeringscheider)
            {
                var state = context.SaveState();
                try
                {
                    // -atan(0.5) ≈ -26.57° matches the open blade's slope, and (0, -1) is its
                    // midpoint, so the 3 by 1.2 rectangle is centred on it.
                    float angle = (float)(-Math.Atan(0.5) * 180d / Math.PI);
                    context.Translate(0f, -1f);
                    context.Rotate(angle);
                    context.DrawRectangle(line, -1.5f, -0.6f, 3f, 1.2f);
                }
                finally
                {
                    context.RestoreState(state);
                }
            }
            else if (node.Type == AutomatischeSchakelaarType.Noodstop)
            {
                // -1 is the open blade's y at x = 0.
                DrawEmergencyStop(context, -1f, 0f, color, palette);
            }
            else if (node.Type == AutomatischeSchakelaarType.Drukknop)
            {
                DrawPushButton(context, -1f, 0f, color, palette);
            }
        }

        if (node.Selectief == JaNee.Ja)
        {
            // A filled 2.5 by 2.5 square beside the right end carries a centred resource-string
            // label.
            var box = new Rectangle2D(3.5f, -3.5f, 2.5f, 2.5f);
            context.DrawRectangle(fill, box.Left, box.Top, box.Width, box.Height);
            TextSanitizer.AddText(context, ResourceStrings.GetString(-1794906520), textStyle, textBrush, box, TextAlignment.Center);
        }

        // Lines are joined with Environment.NewLine so they lay out as one block. Nothing is drawn
        // when the list is empty.
        var lines = node.GetTextLines().ToList();
        if (lines.Count > 0)
        {
            var text = new StringBuilder();
            foreach (string textLine in lines)
            {
                if (text.Length > 0)
                {
                    text.Append(Environment.NewLine);
                }
                text.Append(textLine);
            }

            // The block starts at Height/2 - 2 for a closed blade and Height/2 - 4 for an open
            // one; Height 10 gives y = 3 or 1.
            float y = node.Height / 2f - (node.NormaalGesloten == JaNee.Ja ? 2 : 4);
            TextSanitizer.AddText(context, text.ToString(), textStyle, textBrush, 0f, y, TextAlignment.TopCenter);

            // The test runs on an upper-cased copy of Kortsluitstroom with one resource substring
            // removed, and checks for either of two suffixes. The frame is still measured on the
            // unmodified string.
            if (!string.IsNullOrEmpty(node.Kortsluitstroom)
                && new[] { ResourceStrings.GetString(-1794906512), ResourceStrings.GetString(-1794906618) }
                    .Any(suffix => node.Kortsluitstroom.ToUpper().Replace(ResourceStrings.GetString(-1795013254), string.Empty).EndsWith(suffix)))
            {
                // One line's height comes from measuring a resource string. A set leakage type or
                // a positive leakage current moves the frame down by that height. The frame is the
                // text width plus 0.2 on each side.
                Size2D size = context.MeasureText(ResourceStrings.GetString(-1794906611), textStyle, 0);
                float height = size.Height;
                if (!string.IsNullOrEmpty(node.VerliesstroomschakelaarType) || node.VerliesStroomsterkte > 0)
                {
                    y += height;
                }
                size = context.MeasureText(node.Kortsluitstroom, textStyle, 0);
                float width = size.Width;
                context.DrawRectangle(line, -width / 2f - 0.2f, y, width + 0.4f, height);
            }
        }

        if (node.Type == AutomatischeSchakelaarType.Schemerschakelaar)
        {
            // Both arrows start on the edge at y = -Height/2, 1.5 apart.
            DrawArrow(context, line, 0f, -node.Height / 2f);
            DrawArrow(context, line, 1.5f, -node.Height / 2f);
        }

        NodeLayout.DrawAddressLabel(node, context, color, mode, selected, scale, addressPlacement, options, palette);

        if (!string.IsNullOrEmpty(node.Fase))
        {
            // The phase position (-1, Width/2 + 3) is in the 90°-rotated axes. The saved state is
            // restored afterwards so the rotation does not reach later drawing.
            var state = context.SaveState();
            context.Rotate(90f);
            TextSanitizer.AddText(context, node.Fase, textStyle, textBrush, -1f, node.Width / 2f + 3f);
            context.RestoreState(state);
        }
    }

    /// <summary>
    /// Draws a shaft from (x, y) along (-1.5, 2), 2.5 long, then two head strokes of length 1 from
    /// its tip. headAngle is π + 0.3, and the strokes are set at the shaft's rotation plus and
    /// minus it.
    /// </summary>
    private void DrawArrow(IDrawingContext context, IStyleProvider paint, float x, float y)
    {
        var direction = new Vector2D(-1.5f, 2f);
        float headAngle = 3.4415927f;
        float headLength = 1f;
        Vector2D left = Vector2D.FromMagnitudeAndRotation(headLength, direction.Rotation + headAngle);
        Vector2D right = Vector2D.FromMagnitudeAndRotation(headLength, direction.Rotation - headAngle);
        context.DrawLine(paint, x, y, x + direction.X, y + direction.Y);
        context.DrawLine(paint, x + direction.X, y + direction.Y, x + direction.X + left.X, y + direction.Y + left.Y);
        context.DrawLine(paint, x + direction.X, y + direction.Y, x + direction.X + right.X, y + direction.Y + right.Y);
    }

    /// <summary>
    /// Draws a thin or dashed stem from start to top = start + offset - 4, with a notch reaching x
    /// = -1 at middle = top + 2. It adds a 2.5-wide bar at top, an arc over the bar, and a circle
    /// with a mark at x 1 to 3 near the notch.
    /// </summary>
    private void DrawEmergencyStop(IDrawingContext context, float start, float offset, Color color, IRenderPalette palette)
    {
        var line = palette.LinePaint(color);
        var thin = palette.ThinPaint(color);
        float end = start + offset;
        float top = end - 4f;
        float middle = end - 2f;
        context.TryDrawDashedLines(thin, line, new[]
        {
            new Vector2D(0f, start),
            new Vector2D(0f, middle + 0.5f),
            new Vector2D(-1f, middle),
            new Vector2D(0f, middle - 0.5f),
            new Vector2D(0f, top)
        });
        context.DrawLine(line, -1.25f, top, 1.25f, top);

        // radius = 0.5 + 2.5²/8 = 1.28125 gives a circle through the bar's ends whose apex lies 1
        // unit past the bar (chord 2.5, sagitta 1). angle = asin(1.25/1.28125) ≈ 77.3°, so the
        // 154.6° sweep centred on -90° ends exactly at (±1.25, top).
        float radius = 0.5f + (float)Math.Pow(2.5, 2d) / 8f;
        float angle = (float)Math.Asin(2.5f / (2f * radius)) * 180f / (float)Math.PI;
        context.DrawArc(line, -radius, top - 1f, 2f * radius, 2f * radius, -90f - angle, 2f * angle);

        float knob = middle - 0.5f;
        context.DrawEllipse(line, 1f, knob - 1f, 2f, 2f);
        context.DrawLine(line, 2f, knob - 1f + 0.5f, 2f, knob + 1f - 0.5f);
        context.DrawLine(line, 1.5f, knob, 2f, knob + 1f - 0.5f);
        context.DrawLine(line, 2.5f, knob, 2f, knob + 1f - 0.5f);
    }

    /// <summary>
    /// Draws a thin stem from start to top = start + offset - 3.5, and a 2.5-wide bar there. The
    /// bar has 0.6-long legs turned back toward the stem.
    /// </summary>
    private void DrawPushButton(IDrawingContext context, float start, float offset, Color color, IRenderPalette palette)
    {
        var line = palette.LinePaint(color);
        var thin = palette.ThinPaint(color);
        float top = start + offset - 3.5f;
        context.DrawLine(thin, 0f, start, 0f, top);
        context.DrawLine(line, -1.25f, top, 1.25f, top);
        context.DrawLine(line, -1.25f, top, -1.25f, top + 0.6f);
        context.DrawLine(line, 1.25f, top, 1.25f, top + 0.6f);
    }
}
