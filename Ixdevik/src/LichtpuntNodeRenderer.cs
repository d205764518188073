/*
 * Draws the plan symbol for a light point node in local coordinates centred on the origin. The
 * shapes depend on the light type, with extra marks for wall mounting, emergency lighting, a
 * built-in switch and splash protection. Render first draws the type-specific symbol, then the
 * optional sensor through the two DrawSensor overloads, then one combined text label, and finally
 * hands the address label to RenderAdres. The local y set at the start, and reassigned in the TL
 * branch, later places both the TL emergency mark and the label.
 */
using System;
using System.Globalization;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

/// <summary>
/// Node, used throughout, is the Lichtpunt being drawn; the Renders attribute ties this renderer to
/// that model type.
/// </summary>
[Renders(typeof(Lichtpunt))]
internal sealed class LichtpuntNodeRenderer : NodeRenderer<Lichtpunt>
{
    public LichtpuntNodeRenderer() : base()
    {
    }

    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool isSelected, float? rotation, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources resources)
    {
        // Font, pens and brush all come from the drawing resources for the given colour; the font
        // also depends on whether the node is selected.
        IFont font = resources.GetRegularNodeFont(graphics, isSelected);
        IPen pen = resources.GetMediumPen(color);
        IPen thinPen = resources.GetThinPen(color);
        IBrush brush = resources.GetSolidBrush(color);

        // Default anchor near the top of the node, later used for label placement. With Height 10
        // it gives y = -1.75 and a default label top of -5.75.
        var y = -Node.Height / 2f + 3.25f;

        switch (Node.Type)
        {
            case LichtpuntType.TL:
            {
                // A zero or negative tube count still draws one tube line.
                var lines = (int)Node.AantalBuislampen;
                if (lines <= 0)
                    lines = 1;

                const float lineSpacing = 1.5f;
                // Centres the stack of tube lines on 0, so y becomes the top line. For 3 tubes y =
                // -1.5 and the lines sit at -1.5, 0 and 1.5; for 1 tube y = 0.
                y = -((lines - 1) * lineSpacing) / 2f;
                for (var lineIndex = 0; lineIndex < lines; lineIndex++)
                {
                    var offsetY = y + (lineIndex * lineSpacing);
                    graphics.DrawLine(pen, -Node.Width / 2f, offsetY, Node.Width / 2f, offsetY);
                }

                // End caps reach 0.7 past the outer tubes; because y is never positive, -y is the
                // bottom tube line.
                graphics.DrawLine(pen, -Node.Width / 2, y - 0.7f, -Node.Width / 2, -y + 0.7f);
                graphics.DrawLine(pen, Node.Width / 2, y - 0.7f, Node.Width / 2, -y  + 0.7f);

                // The wall mark sits 1.5 below the lowest tube.
                if (Node.Wandverlichting == JaNee.Ja)
                    graphics.DrawLine(pen, -2, -y + 1.5f, 2f, -y + 1.5f);

                // The emergency mark is drawn 2 above the top tube line.
                DrawNoodverlichting(Node, graphics, context, pen, brush, y - 2);

                break;
            }

            // Unspecified and any unlisted type share the cross symbol.
            case LichtpuntType.NietGespecifieerd:
            default:
            {
                // Connection stubs are drawn only in floor-plan and toolbox contexts, and not for
                // the decentral emergency variant.
                if ((context == NodeRenderContext.Grondplan) ||
                    (context == NodeRenderContext.EendraadschemaToolboxNode))
                {
                    if (Node.NoodverlivhtingType != NoodverlichtingType.Decentraal)
                    {
                        if (Node.Parent != null)
                            graphics.DrawLine(thinPen, -Node.Width / 2, 0, 0, 0);

                        // A stub to the right border is drawn only when the first child exists and
                        // is not a Nota.
                        if ((Node.Children.Count > 0) && (Node.Children[0] is Nota == false))
                            graphics.DrawLine(thinPen, 0, 0, Node.RightBorder, 0);
                    }
                }

                if (Node.NoodverlivhtingType != NoodverlichtingType.Decentraal)
                {
                    graphics.DrawLine(pen, -2f, -2f, 2f, 2f);
                    graphics.DrawLine(pen, -2f, 2f, 2f, -2f);

                    // A short tick off the upper-right arm of the cross marks a built-in switch.
                    if (Node.IngebouwdeSchakelaar == JaNee.Ja)
                        graphics.DrawLine(pen, 2f, -2, 2.7f, -1.3f);
                }
                else
                {
                    // The decentral emergency variant replaces the plain cross with a smaller
                    // cross inside a 5x5 square.
                    graphics.DrawRectangle(pen, -2.5f, -2.5f, 5, 5);
                    graphics.DrawLine(pen, -1.5f, -1.5f, 1.5f, 1.5f);
                    graphics.DrawLine(pen, -1.5f, 1.5f, 1.5f, -1.5f);
                }

                // Any emergency type other than Nee adds a filled centre dot.
                if (Node.NoodverlivhtingType != NoodverlichtingType.Nee)
                    graphics.FillEllipse(brush, -1.2f, -1.2f, 2.4f, 2.4f);

                if (Node.Wandverlichting == JaNee.Ja)
                    graphics.DrawLine(pen, -2, 3, 2, 3);

                break;
            }

            case LichtpuntType.Signalisatielamp:
            {
                if ((context == NodeRenderContext.Grondplan) ||
                    (context == NodeRenderContext.EendraadschemaToolboxNode))
                {
                    if (Node.Parent != null)
                        graphics.DrawLine(thinPen, -Node.Width / 2, 0, -2, 0);

                    if ((Node.Children.Count > 0) && (Node.Children[0] is Nota == false))
                        graphics.DrawLine(thinPen, 2, 0, Node.Width / 2, 0);
                }

                graphics.DrawEllipse(pen, -2f, -2f, 4f, 4f);
                // 1.4142 is 2·cos 45°, so the diagonal ends touch the circle of radius 2.
                graphics.DrawLine(pen, -1.4142f, -1.4142f, 1.4142f, 1.4142f);
                graphics.DrawLine(pen, -1.4142f, 1.4142f, 1.4142f, -1.4142f);

                if (Node.Wandverlichting == JaNee.Ja)
                    graphics.DrawLine(pen, -2, 3, 2, 3);

                break;
            }

            case LichtpuntType.Spot:
            {
                if ((context == NodeRenderContext.Grondplan) ||
                    (context == NodeRenderContext.EendraadschemaToolboxNode))
                {
                    if ((Node.Children.Count > 0) && (Node.Children[0] is Nota == false))
                        graphics.DrawLine(thinPen, Node.Width / 4f, 0, Node.Width / 2f, 0);
                }

                graphics.DrawArc(pen, -Node.Width / 2f, -Node.Width / 2f, Node.Width, Node.Width, 90f, 180);
                graphics.DrawEllipse(pen, -Node.Width / 4, -Node.Width / 4, Node.Width / 2, Node.Width / 2);
                // 0.707 is cos 45°, so the cross ends lie on the inner circle of radius Width/4.
                var x = 0.707f * Node.Width / 4f;
                graphics.DrawLine(pen, -x, -x, x, x);
                graphics.DrawLine(pen, -x, x, x, -x);

                if (Node.Wandverlichting == JaNee.Ja)
                    graphics.DrawLine(pen, -2, 3.5f, 1.25f, 3.5f);

                break;
            }

            case LichtpuntType.LEDStrip:
            {
                graphics.DrawLine(thinPen, -Node.Width / 2f, 0, Node.Width / 2f, 0);

                const float stripY = 0;
                // The first arrow centre lies 2 units in from the left edge and the arrows are 3
                // apart. With Width 12 they sit at x = -4, -1 and 2.
                var startWidth = -Node.Width / 2 + 1 + 1;
                for (var arrowIndex = 0; arrowIndex < 3; arrowIndex++)
                {
                    var arrowX = startWidth + arrowIndex * 3f;
                    DrawPijl(graphics, pen, arrowX, stripY, 2f);
                }

                DrawDakPan(graphics, thinPen, 0.8f, -1.2f);
                DrawDakPan(graphics, thinPen, -0.2f, -1.2f);

                if (Node.Wandverlichting == JaNee.Ja)
                    graphics.DrawLine(pen, -2, 2.5f, 2f, 2.5f);

                // For LEDStrip the "P" is drawn here at the right end; the shared label below
                // leaves it out for this type.
                if  (Node.HalfWaterdicht == JaNee.Ja)
                {
                    IGraphicsState? state = null;
                    // Save and Restore confine the 180° flip to this one string.
                    if (Utilities.ShouldFlipText(rotation))
                    {
                        state = graphics.Save();
                        graphics.RotateTransform(180);
                    }

                    graphics.TryDrawString("P", font, brush, Node.Width / 2f - 2.5f, -4.5f);

                    if (state != null)
                        graphics.Restore(state);
                }

                // Fixed height above the strip; DrawNoodverlichting also shifts the mark to x = -3
                // for LEDStrip.
                DrawNoodverlichting(Node, graphics, context, pen, brush, -3f);

                break;
            }

            case LichtpuntType.LED:
            {
                graphics.DrawLine(thinPen, -Node.Width / 2f, 0, Node.Width / 2f, 0);
                DrawPijl(graphics, pen, 0f, 0f, 3.125f);
                DrawDakPan(graphics, thinPen, 0.8f, -1.4f);
                DrawDakPan(graphics, thinPen, -0.2f, -1.4f);

                if (Node.Wandverlichting == JaNee.Ja)
                    graphics.DrawLine(pen, -2, 3, 2, 3);

                break;
            }
        }

        // Runs for every type; it draws nothing when the node has no sensor.
        DrawSensor(Node, graphics, color, resources);

        var text = string.Empty;
        // The count appears only in the floor plan and only above 1. Aantal 4 with splash
        // protection gives "n=4, P".
        if ((context == NodeRenderContext.Grondplan) && (Node.Aantal > 1))
            text += String.Format(CultureInfo.InvariantCulture, "n=") + Node.Aantal.ToString(CultureInfo.InvariantCulture);

        if ((Node.HalfWaterdicht == JaNee.Ja) && (Node.Type != LichtpuntType.LEDStrip))
        {
            if (string.IsNullOrEmpty(text) == false)
                text += ", ";

            text += "P";
        }

        if (string.IsNullOrEmpty(text) == false)
        {
            // The label box is twice the node width, or one node width for TL and LEDStrip.
            var textWidth = (Node.Width * 2f);
            if (Node.Type == LichtpuntType.TL || Node.Type == LichtpuntType.LEDStrip)
                textWidth = Node.Width;

            var stringFormat = StringFormating.TopOfEveryLineCenterTextOnX;
            if (Node.Type == LichtpuntType.TL)
            {
                if (Node.NoodverlivhtingType != NoodverlichtingType.Nee)
                    stringFormat = StringFormating.TopOfEveryLineCenterTextOnXLowerLineSpacing;
            }

            IGraphicsState? state = null;
            float labelY;
            // LED sits 4.5 above y and other types 4 above y, where y comes from the default
            // anchor or the TL top tube. LEDStrip uses a fixed -6.5, or -7.5 when an emergency or
            // "P" mark is present.
            switch (Node.Type)
            {
                case LichtpuntType.LED:
                    labelY = y - 4.5f;
                    break;

                case LichtpuntType.LEDStrip:
                    if (Node.NoodverlivhtingType == NoodverlichtingType.Nee && Node.HalfWaterdicht == JaNee.Nee)
                        labelY = -6.5f;
                    else
                        labelY = -7.5f;
                    break;

                default:
                    labelY = y - 4f;
                    break;
            }

            // The box height is half the node height; the string format decides the alignment
            // inside it.
            var textRectangle = new Rectangle2D(-textWidth / 2, labelY, textWidth, Node.Height / 2f);
            if (Utilities.ShouldFlipText(rotation))
            {
                state = graphics.Save();
                graphics.RotateTransform(180);
            }

            graphics.TryDrawString(text, font, brush, textRectangle, stringFormat);

            if (state != null)
                graphics.Restore(state);
        }

        // The address label is drawn last, for every type.
        RenderAdres(Node, graphics, color, context, isSelected, rotation, adresPlaatsing, options, resources);
    }

    /// <summary>
    /// Draws the emergency mark at height y: a small cross with a centre dot, framed by a square
    /// for Decentraal. Type Nee draws nothing.
    /// </summary>
    private void DrawNoodverlichting(Lichtpunt node, IGraphics graphics, NodeRenderContext context, IPen pen, IBrush brush, float y)
    {
        if (node.NoodverlivhtingType == NoodverlichtingType.Nee)
            return;

        var x = 0f;

        // The mark moves 3 to the left when the "n=" count label is shown (floor plan and Aantal >
        // 1), and always for LEDStrip.
        if ((context == NodeRenderContext.Grondplan) && node.Aantal > 1)
            x = -3f;

        if (node.Type == LichtpuntType.LEDStrip)
            x = -3f;

        graphics.DrawLine(pen, x - 1f, y - 1f, x + 1f, y + 1f);
        graphics.DrawLine(pen, x - 1f, y + 1f, x + 1f, y - 1f);
        graphics.FillEllipse(brush, x - 0.6f, y - 0.6f, 1.2f, 1.2f);

        if (node.NoodverlivhtingType == NoodverlichtingType.Decentraal)
            graphics.DrawRectangle(pen, x - 1.3f, y - 1.3f, 2.6f, 2.6f);
    }

    /// <summary>
    /// Draws an arrow of size s centred on (x, y): a vertical back edge, two edges meeting at the
    /// tip (x + s/2, y), and a vertical bar through the tip. With s = 2 it spans x-1 to x+1.
    /// </summary>
    private void DrawPijl(IGraphics graphics, IPen pen, float x, float y, float s)
    {
        var p = s / 2;

        graphics.DrawLine(pen, x - p, y - p, x - p, y + p);
        graphics.DrawLine(pen, x - p, y - p, x + p, y);
        graphics.DrawLine(pen, x - p, y + p, x + p, y);
        graphics.DrawLine(pen, x + p, y - p, x + p, y + p);
    }

    /// <summary>
    /// Draws a small slanted arrow: a stroke rising 0.8 right and 2 up from (xOffset, y), then two
    /// short strokes back from that tip forming the head. The angled stroke ends at (xOffset + 0.2,
    /// y - 1.3).
    /// </summary>
    private static void DrawDakPan(IGraphics graphics, IPen pen, float xOffset, float y)
    {
        var yOffset = 0.8f;

        graphics.DrawLine(pen, xOffset, y, xOffset + yOffset, y - 2);                    // front
        graphics.DrawLine(pen, xOffset + yOffset, y - 2, xOffset + yOffset, y - 2 + yOffset + 0.1f);  // up
        graphics.DrawLine(pen, xOffset + yOffset, y - 2, xOffset - 0.5f - 0.1f + yOffset, y - 2 + 0.7f);  // angle
    }

    /// <summary>
    /// Picks where the sensor stem starts (x2, passed on as the start y) and the elbow height y2 so
    /// the sensor clears the symbol and any wall mark. The stem x (0) and the elbow end x (1.5)
    /// stay fixed. Types not listed keep 1.5 and 3.5.
    /// </summary>
    private void DrawSensor(Lichtpunt lichtpunt, IGraphics graphics, Color color, IDrawingResources resources)
    {
        var x1 = 0f;
        var x2 = 1.5f;
        var x3 = 1.5f;
        var y2 = 3.5f;

        switch (lichtpunt.Type)
        {
            case LichtpuntType.NietGespecifieerd:
                if (lichtpunt.Wandverlichting == JaNee.Ja)
                {
                    x2 = 3.5f;
                    y2 = 4.5f;
                }
                break;

            case LichtpuntType.Signalisatielamp:
                if (lichtpunt.Wandverlichting == JaNee.Ja)
                {
                    x2 = 3.5f;
                    y2 = 4.5f;
                }
                else
                    x2 = 2.5f;

                break;

            case LichtpuntType.Spot:
                if (lichtpunt.Wandverlichting == JaNee.Ja)
                {
                    x2 = 4f;
                    y2 = 4.5f;
                }
                else
                    x2 = 3f;

                break;

            case LichtpuntType.TL:
            {
                // d is half the height of the tube stack. For 3 tubes d = 1.5, so the stem runs
                // from 2.0 to 4.5, or from 3.5 with a wall mark.
                var d = (Math.Max(1, (int)lichtpunt.AantalBuislampen) - 1) * 0.75f;
                x2 = 0.5f + d;
                y2 = 3 + d;
                if (lichtpunt.Wandverlichting == JaNee.Ja)
                    x2 += 1.5f;
                break;
            }

            case LichtpuntType.LEDStrip:
                if (lichtpunt.Wandverlichting == JaNee.Ja)
                {
                    x2 = 3f;
                    y2 = 4f;
                }
                break;

            case LichtpuntType.LED:
                if (lichtpunt.Wandverlichting == JaNee.Ja)
                {
                    x2 = 3.5f;
                    y2 = 4.5f;
                }
                break;
        }

        DrawSensor(lichtpunt, graphics, color, x1, x2, x3, y2, resources);
    }

    /// <summary>
    /// Does nothing when IngebouwdeSensor is Geen. Otherwise it draws an L-shaped thin lead from
    /// (x1, deviceX2yDistance) down to y2 and across to x3. The sensor head is drawn at that point
    /// in translated coordinates, so Save and Restore keep the transform from leaking.
    /// </summary>
    private void DrawSensor(Lichtpunt lichtpunt, IGraphics graphics, Color color, float x1, float deviceX2yDistance, float x3, float y2, IDrawingResources resources)
    {
        if (lichtpunt.IngebouwdeSensor == IngebouwdeSensorType.Geen)
            return;

        var thinPen = resources.GetThinPen(color);
        var mediumPen = resources.GetMediumPen(color);

        graphics.DrawLine(thinPen, x1, deviceX2yDistance, x1, y2);
        graphics.DrawLine(thinPen, x1, y2, x3, y2);

        IGraphicsState state = graphics.Save();
        graphics.TranslateTransform(x3, y2);
        graphics.DrawLine(mediumPen, 0, 0, 1.94f, -0.81f);
        graphics.DrawLine(mediumPen, 0, 0, 1.94f, 0.81f);
        // The arc spans -30° to 30° at radius 2.1. The three triangles below sit at radius about
        // 2.45, since (2.12, ±1.23) has magnitude 2.45, at angles 0° and ±30°.
        graphics.DrawArc(mediumPen, -2.1f, -2.1f, 4.2f, 4.2f, -30f, 60f);

        DrawLineOval(graphics, color, 2.45f, 0f, 0f, resources);
        DrawLineOval(graphics, color, 2.12f, -1.23f, -30f, resources);
        DrawLineOval(graphics, color, 2.12f, 1.23f, 30f, resources);

        graphics.Restore(state);
    }

    /// <summary>
    /// Fills a thin triangle whose tip is at the translated and rotated origin and whose base is
    /// 1.05 further out. A brush is created and disposed on each call.
    /// </summary>
    private void DrawLineOval(IGraphics graphics, Color color, float xOffset, float yOffset, float rotation, IDrawingResources resources)
    {
        IGraphicsState state = graphics.Save();
        graphics.TranslateTransform(xOffset, yOffset);
        graphics.RotateTransform(rotation);

        using IBrushDisposable solidBrush = resources.CreateSolidBrush(color);
        graphics.FillPolygon(solidBrush,
        [
            new Vector2D(0f, 0f),
            new Vector2D(1.05f, -0.35f),
            new Vector2D(1.05f, 0.35f),
        ]);

        graphics.Restore(state);
    }
}
