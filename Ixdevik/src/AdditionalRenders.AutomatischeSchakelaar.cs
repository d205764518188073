/*
 * Draws the schematic symbol of an AutomatischeSchakelaar node in coordinates centred on the node,
 * with the switch blade pivoting at (-2, 0). The lead wires come first, then a blade whose slope
 * depends on NormaalGesloten, then a mark on the blade chosen by Type. After that come the
 * optional "S" box, the joined text lines with an optional frame around the Kortsluitstroom line,
 * the light-sensor arrows, the address from RenderAdres, and the Fase text rotated 90 degrees. The
 * tilted parts are wrapped in Save/Restore so that later drawing uses the untransformed system.
 * The two actuator helpers get the blade's height at x = 0 and build everything relative to it.
 */
using System;
using System.Linq;
using System.Text;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(AutomatischeSchakelaar))]
internal sealed class CircuitBreakerRenderer : NodeRenderer<AutomatischeSchakelaar>
{
    public override void Render(
        IGraphics graphics,
        Color color,
        NodeRenderContext context,
        bool isSelected,
        float? dimension,
        GrondplanNodeAdresPlaatsing? adresplaatsing,
        RendererOptions options,
        IDrawingResources resources)
    {
        IPen? pen;
        IFont regularNodeFont = resources.GetRegularNodeFont(graphics, isSelected);
        IFont boldNodeFont = resources.GetBoldNodeFont(graphics, isSelected);

        Rectangle2D textBox;

        IPen thickPen = resources.GetThickPen(color);
        pen = resources.GetThinPen(color);
        IPen dashedPen = resources.GetDashedThinPen(color);
        StringBuilder builder;

        var mediumPen = resources.GetMediumPen(color);
        var brush = resources.GetSolidBrush(color);

        // Wires
        graphics.DrawLine(pen, -Node.Width / 2f, 0, -2, 0);
        // The left lead stops at the pivot x = -2. For a Draaischakelaar the right lead stops at x
        // = 4, and a 2x2 circle spanning x 2..4 with a vertical tick at x = 4 fills the gap. For
        // other types the right lead runs from the contact at x = 2 to the right edge.
        if (Node.Type == AutomatischeSchakelaarType.Draaischakelaar)
        {
            graphics.DrawEllipse(pen, 2, -1, 2f, 2f);
            graphics.DrawLine(pen, 4, -1, 4, +1);
            graphics.DrawLine(pen, Node.Width / 2, 0, 4, 0);
        }
        else
        {
            graphics.DrawLine(pen, Node.Width / 2, 0, 2, 0);
        }


        // The switch itself
        if (Node.NormaalGesloten == JaNee.Ja)
        {
            float val;
            // Closed blade from the pivot (-2,0) to (2.5,2), giving a slope of 2/4.5 = 4/9. The
            // short vertical line at x = 2 is the contact it rests against.
            graphics.DrawLine(pen, 2.5f, 2f, -2, 0);
            graphics.DrawLine(pen, 2, 0, 2, 2.5f);

            if (Node.Type == AutomatischeSchakelaarType.Automaat)
            {
                // Automaat: a short thick stroke near the tip of the closed blade.
                graphics.DrawLine(thickPen, 2.25f, 2, 1.25f, 1.5f);
            }
            else if (Node.Type == AutomatischeSchakelaarType.Zekeringscheider)
            {

                IGraphicsState state = graphics.Save();
                try
                {
                    // atan(4/9) is about 23.96 degrees, the same slope as the closed blade. (0.25,
                    // 1) is the blade's midpoint ((-2+2.5)/2, (0+2)/2), so the rectangle is
                    // centred on the blade and aligned with it.
                    float rotation = (float)(System.Math.Atan(4f / 9f) * 180.0 / System.Math.PI);
                    graphics.TranslateTransform(0.25f, 1);
                    graphics.RotateTransform(rotation);
                    graphics.DrawRectangle(pen, -1.2f, -0.5f, 2.4f, 1f);
                }
                finally
                {
                    // Restoring in finally resets the transform even when a draw call throws, so
                    // later parts of the symbol are not drawn rotated.
                    graphics.Restore(state);
                }
            }
            else if (Node.Type == AutomatischeSchakelaarType.Noodstop)
            {
                // 4/4.5 = 8/9 is about 0.889, the closed blade's height at x = 0 (2 units from the
                // pivot times slope 4/9). The actuator's stem starts there.
                val = 4f / 4.5f;
                DrawEmergencyStop(graphics, val, 0, color, resources);
            }
            else if (Node.Type == AutomatischeSchakelaarType.Drukknop)
            {
                val = 4f / 4.5f;
                DrawPushButton(graphics, val, 0, color, resources);
            }
        }
        else
        {
            float val;

            // Open blade from the pivot (-2,0) up to (2,-2), a slope of -1/2.
            graphics.DrawLine(pen, 2f, -2, -2, 0);

            if (Node.Type == AutomatischeSchakelaarType.Automaat)
            {
                // The stroke is raised by half the thick pen's width so it sits on top of the open
                // blade's end instead of overlapping it.
                graphics.DrawLine(thickPen, 2f, -2 - thickPen.Width / 2, 1f, -2 - thickPen.Width / 2 + 0.5f);
            }
            else if (Node.Type == AutomatischeSchakelaarType.Zekeringscheider)
            {
                IGraphicsState state = graphics.Save();
                try
                {
                    // -atan(1/2) is about -26.57 degrees, the open blade's slope. (0,-1) is its
                    // midpoint between (-2,0) and (2,-2).
                    float rotation = (float)(-System.Math.Atan(1f / 2f) * 180.0 / System.Math.PI);
                    graphics.TranslateTransform(0.0f, -1);
                    graphics.RotateTransform(rotation);
                    graphics.DrawRectangle(pen, -1.5f, -0.6f, 3f, 1.2f);
                }
                finally
                {
                    graphics.Restore(state);
                }
            }
            else if (Node.Type == AutomatischeSchakelaarType.Noodstop)
            {
                // 2/-2 = -1 is the open blade's height at x = 0 (2 units from the pivot times
                // slope -1/2), where the actuator stem attaches.
                val = 2f / -2f;
                DrawEmergencyStop(graphics, val, 0, color, resources);
            }
            else if (Node.Type == AutomatischeSchakelaarType.Drukknop)
            {
                val = 2f / -2f;
                DrawPushButton(graphics, val, 0, color, resources);
            }
        }

        // now, the outside switch (Selective)
        if (Node.Selectief == JaNee.Ja)
        {
            // Selectief: a 2.5 by 2.5 box drawn with the medium pen above and right of the
            // contact, with "S" centred in it.
            textBox = new Rectangle2D(3.5f, -3.5f, 2.5f, 2.5f);
            graphics.DrawRectangle(mediumPen, textBox.Left, textBox.Top, textBox.Width, textBox.Height);
            graphics.TryDrawString("S", regularNodeFont, brush, textBox, StringFormating.Middle);
        }
        var lines = Node.GetTextLines().ToList();
        if (lines.Count > 0)
        {
            // Lines are joined with newlines. The length check keeps a newline from being placed
            // before the first line.
            builder = new StringBuilder();
            foreach (var item in lines)
            {
                if (builder.Length > 0) builder.Append(Environment.NewLine);
                builder.Append(item);
            }
            // The text anchor is Height/2 minus 2 for a closed switch and minus 4 for an open one.
            // With Height 10 that gives 3 and 1.
            var verticalOffset = Node.Height / 2 - (Node.NormaalGesloten == JaNee.Ja ? 2 : 4);
            graphics.TryDrawString(builder.ToString(), regularNodeFont, brush,
                       0, verticalOffset,
                       StringFormating.BottomLeft);


            // The Kortsluitstroom text is upper-cased and stripped of "KORTSLUITSTROOM". It gets a
            // frame only if what remains ends with one of the two resource strings.
            if (!string.IsNullOrEmpty(Node.Kortsluitstroom) &&
                new[] { ResourceStringLoader.GetString(12632718), ResourceStringLoader.GetString(12632724) }.Any(exc => Node.Kortsluitstroom.ToUpper().Replace("KORTSLUITSTROOM", string.Empty).EndsWith(exc)))
            {
                // The height of "/" serves as one text line's height. When a loss-current type or
                // a positive VerliesStroomsterkte is present, the frame moves down one line. The
                // frame is the measured text width plus 0.2 on each side, centred on x = 0.
                var size = graphics.MeasureString("/", regularNodeFont, 0);
                var height = size.Height;
                if (!string.IsNullOrEmpty(Node.VerliesstroomschakelaarType) || Node.VerliesStroomsterkte > 0) verticalOffset += height;
                size = graphics.MeasureString(Node.Kortsluitstroom, regularNodeFont, 0);
                var width = size.Width;
                graphics.DrawRectangle(pen, -width / 2 - 0.2f, verticalOffset, width + 0.4f, height);
            }
        }

        if (Node.Type == AutomatischeSchakelaarType.Schemerschakelaar)
        {
            // Schemerschakelaar: two sensor arrows, at x = 0 and x = 1.5, both starting on the top
            // edge of the node.
            DrawLightSensor(graphics, pen, 0, -Node.Height / 2);
            DrawLightSensor(graphics, pen, 1.5f, -Node.Height / 2);
        }

        RenderAdres(Node, graphics, color, context, isSelected, dimension, adresplaatsing, options, resources);

        if (!string.IsNullOrEmpty(Node.Fase))
        {
            // The phase text is drawn in a frame rotated 90 degrees, so it runs vertically. Its
            // position along the rotated axis is Width/2 + 3.
            var state = graphics.Save();
            graphics.RotateTransform(90);
            graphics.TryDrawString(Node.Fase, regularNodeFont, brush, -1, Node.Width / 2 + 3f);
            graphics.Restore(state);
        }
    }

    
    /// <summary>
    /// Draws a shaft from (offset, verticalPosition) by the vector (-1.5, 2), then two strokes of
    /// length 1 from its far end. The strokes are turned by plus and minus (pi + 0.3) radians from
    /// the shaft's direction, so they point back along the shaft, spread 0.3 radians to either
    /// side, forming the arrowhead.
    /// </summary>
    private void DrawLightSensor(IGraphics graphics, IPen pen, float offset, float verticalPosition)
    {
        Vector2D videPosition = new Vector2D(-1.5f, 2);
        float pfiftyAngle = (float)System.Math.PI + 0.3f;
        float dist = 1;

        Vector2D pilDirection1 = Vector2D.FromMagnitudeAndRotation(dist, videPosition.Rotation + pfiftyAngle);
        Vector2D pilDirection2 = Vector2D.FromMagnitudeAndRotation(dist, videPosition.Rotation - pfiftyAngle);

        graphics.DrawLine(pen, offset, verticalPosition, offset + videPosition.X, verticalPosition + videPosition.Y);

        graphics.DrawLine(pen, offset + videPosition.X, verticalPosition + videPosition.Y, offset + videPosition.X + pilDirection1.X, verticalPosition + videPosition.Y + pilDirection1.Y);
        graphics.DrawLine(pen, offset + videPosition.X, verticalPosition + videPosition.Y, offset + videPosition.X + pilDirection2.X, verticalPosition + videPosition.Y + pilDirection2.Y);
    }

    private void DrawEmergencyStop(IGraphics graphics, float val, float cor, Color col, IDrawingResources? resources)
    {
        IPen dash;
        IPen thin = resources.GetThinPen(col);

        // Every y value below is relative to lim. Both callers pass cor = 0, so lim equals the
        // blade height val.
        float lim = val + cor;

        dash = resources.GetDashedThinPen(col);
        // The stem runs from the blade up to lim-4, with a notch out to x = -1 at lim-2 between
        // lim-1.5 and lim-2.5.
        graphics.TryDrawDashedLines(dash, thin,
                new[] { new Vector2D(0, val),
                   new Vector2D(0, lim - 2 + 0.5f),
                   new Vector2D(-1, lim - 2),
                   new Vector2D(0, lim - 2 - 0.5f),
                   new Vector2D(0, lim - 4)});

        // Streepje boven paddestoel
        graphics.DrawLine(thin,
            -1.25f, lim - 4,
            1.25f, lim - 4
            );

        // Boog van paddestoel
        var a = (double)5 / 2;
        // r = h/2 + c^2/(8h) with sagitta h = 1 and chord c = 2.5 gives r = 1.28125. The angle is
        // asin(1.25/1.28125), about 77.3 degrees. The arc's box starts at lim-5, so its ends fall
        // at y about lim-4 and x = ±1.25, on the 2.5-wide bar drawn above. This makes a dome 1
        // unit high.
        var r = 0.5f + (float)System.Math.Pow(a, 2) / 8;
        var angle = (float)System.Math.Asin(2.5f / (2 * r)) * 180f / (float)System.Math.PI;

        graphics.DrawArc(thin,
            -r, (lim) - 4f - 1,
            2 * r, 2 * r,
            -90 - angle, 2 * angle
            );

        // Center van paddestoel
        var centerY = lim - 2.5f;

        // A circle of radius 1 centred at (2, lim-2.5). Inside it, the vertical line and the two
        // slanted strokes meet at (2, centerY+0.5) and form a downward arrow.
        graphics.DrawEllipse(thin,
            1, centerY - 1,
            2, 2
            );

        graphics.DrawLine(thin,
            2, centerY - 1 + 0.5f,
            2, centerY + 1 - 0.5f
            );


        graphics.DrawLine(thin,
            2 - 0.5f, centerY,
            2, centerY + 1 - 0.5f
            );

        graphics.DrawLine(thin,
            2 + 0.5f, centerY,
            2, centerY + 1 - 0.5f
            );
    }

    private void DrawPushButton(IGraphics graphics, float val, float cor, Color col, IDrawingResources? resources)
    {
        IPen thin = resources.GetThinPen(col);
        IPen dash = resources.GetDashedThinPen(col);

        // The crossbar sits 3.5 above the blade point. For the open blade (val = -1) that is y =
        // -4.5.
        var lim = val + cor - 3.5f;

        graphics.DrawLine(dash, 0, val,
            0, lim);

        graphics.DrawLine(thin,
            -1.25f, lim,
            1.25f, lim);

        // The two 0.6-long legs at x = ±1.25 hang down from the crossbar toward the blade, giving
        // the button cap its shape.
        graphics.DrawLine(thin,
            -1.25f, lim,
            -1.25f, lim + 0.6f
            );

        graphics.DrawLine(thin,
            1.25f, lim,
            1.25f, lim + 0.6f
            );
    }
}
