/*
 * Draws a motion-detector symbol whose shape depends on the node's Type, with extra marks for its
 * Infrarood, Radar and Ultrasoon flags. In the floor-plan and toolbox contexts it first draws
 * short connecting lines: one to the left edge when the node has a parent, and one to the right
 * edge when its first child is not a Nota. Two private InfroodBestraling overloads draw the
 * infrared marks. One draws a pair of arcs. The other draws a small filled triangle inside a saved
 * and restored transform, so the translation and rotation do not leak into later drawing. Last, it
 * adds a "/count" label when Aantal exceeds one on the floor plan, then calls RenderAdres.
 */
using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using System;
using System.Globalization;
using System.Linq;
using System.Text;

[Renders(typeof(Bewegingsdetector))]
internal sealed class BewegingsdetectorRenderer : NodeRenderer<Bewegingsdetector>
{
    /// <summary>
    /// Everything is drawn around the node origin, with the symbol roughly centred on (0,0) and
    /// Node.Width used only to reach the connection edges at ±Width/2.
    /// </summary>
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool isSelected, float? textureScale = null, GrondplanNodeAdresPlaatsing? adresPlaatsing = null, RendererOptions options = null, IDrawingResources drawingResources = null)
    {
        IFont font = drawingResources.GetRegularNodeFont(graphics, isSelected);
        IFont smallFont = drawingResources.GetSmallNodeFont(graphics, isSelected);
        IFont tinyFont = drawingResources.GetTinyNodeFont(graphics, isSelected);
        var outline = drawingResources.GetMediumPen(color);
        var penThin = drawingResources.GetThinPen(color);
        var brush = drawingResources.GetSolidBrush(color);
        StringFormating topLeftAlign = StringFormating.Left;
        StringFormating bottumCenterAlign = StringFormating.Center;
        // Connecting lines are drawn only in these two contexts; any other context gets just the
        // symbol.
        if ((context == NodeRenderContext.Grondplan) || (context == NodeRenderContext.EendraadschemaToolboxNode))
        {
            if (this.Node.Parent != null)
            {
                // lead-in als verbonden
                //
                switch (this.Node.Type)
                {
                    case BewegingsdetectorType.Gericht:
                    case BewegingsdetectorType.Gespreid:
                        {
                            // The line stops at x = -3, where the chevron of the Gericht and
                            // Gespreid symbol starts.
                            graphics.DrawLine(penThin, -this.Node.Width / 2, 0, -2 - 1, 0);
                            break;
                        }
                    case BewegingsdetectorType.Rondom:
                        {
                            // With infrared on, the triangles around the circle reach out about 3
                            // units, so the lead stops one unit inside the left edge instead of
                            // running to the circle at x = -1.
                            if (this.Node.Infrarood == JaNee.Ja)
                            {
                                graphics.DrawLine(penThin, -this.Node.Width / 2, 0, -this.Node.Width / 2 + 1, 0);
                                break;
                            }
                            graphics.DrawLine(penThin, -this.Node.Width / 2, 0, -1, 0);
                            break;
                        }
                    case BewegingsdetectorType.Algemeen:
                        {
                            // The Algemeen symbol is 5 units wide, so its left side is at x =
                            // -2.5.
                            graphics.DrawLine(penThin, -this.Node.Width / 2, 0, -2.5f, 0);
                            break;
                        }
                    default:
                        break;
                }
            }
            // Gericht and Gespreid fall into the default case and never get a right-hand line.
            if (this.Node.Children.Count > 0 && !(this.Node.Children[0] is Nota))
            {
                switch (this.Node.Type)
                {
                    case BewegingsdetectorType.Rondom:
                        {
                            if (this.Node.Infrarood == JaNee.Ja)
                            {
                                graphics.DrawLine(penThin, this.Node.Width / 2, 0, this.Node.Width / 2 - 1, 0);
                                break;
                            }
                            graphics.DrawLine(penThin, this.Node.Width / 2, 0, 1, 0);
                            break;
                        }
                    case BewegingsdetectorType.Algemeen:
                        {
                            // The line starts at x = 2.5, the right side of the 5-unit-wide
                            // Algemeen box.
                            graphics.DrawLine(penThin, (1 + 1.5f), 0, this.Node.Width / 2, 0);
                            break;
                        }
                    default:
                        break;
                }
            }
        }
        switch (this.Node.Type)
        {
            case BewegingsdetectorType.Gericht:
            case BewegingsdetectorType.Gespreid:
                {
                    // The chevron runs from (-3,0) to (-0.23,±1.15). The arc below belongs to a
                    // circle of radius 3 centred at (-3,0) and spans -30° to 30°, so it bulges
                    // toward x = 0.
                    graphics.DrawLine(outline, -1 * 3, 0, -1 * 0.23f, 1 * -1.15f);
                    graphics.DrawLine(outline, -1 * 3, 0, -1 * 0.23f, 1 * 1.15f);
                    graphics.DrawArc(outline, -1 * 6, -1 * 3, 6, 6, -30, 60);

                    if (this.Node.Infrarood == JaNee.Ja)
                    {
                        // One triangle at (0.5,0) points straight ahead along angle 0.
                        this.InfroodBestraling(graphics, color, 0.5f, 0, 0, drawingResources);
                        if (this.Node.Type == BewegingsdetectorType.Gespreid)
                        {
                            // Gespreid adds two side triangles at y = ∓1.75, turned by ∓30°, which
                            // gives a fanned spread.
                            this.InfroodBestraling(graphics, color, 0.03f, -1.75f, -30, drawingResources);
                            this.InfroodBestraling(graphics, color, 0.03f, 1.75f, 30, drawingResources);
                        }
                    }

                    // alfa is the half-angle of the wave arcs. Gericht arcs span 20° and Gespreid
                    // arcs span 70°.
                    int alfa = (this.Node.Type == BewegingsdetectorType.Gericht) ? 10 : 35;
                    if (this.Node.Radar == JaNee.Ja)
                    {
                        // Radar fills the same -30°..30° sector that the outline arc bounds.
                        graphics.FillPie(brush, -1 * 6, -1 * 3, 6, 6, -30, 60);
                        if (this.Node.Infrarood == JaNee.Ja)
                        {
                            // Every wave arc is centred at (-3,0). Here the radius is 6.25 with
                            // infrared and 5 without.
                            graphics.DrawArc(penThin, -9.25f, -6.25f, 12.5f, 12.5f, -alfa, 2 * alfa);
                        }
                        else
                        {
                            graphics.DrawArc(penThin, -8, -5, 10, 10, -alfa, 2 * alfa);
                        }

                    }
                    // Ultrasoon or Radar draws two arcs, and Radar adds its arc between them.
                    // Without infrared the radii are 4, 5 and 6. With infrared they are 5.5, 6.25
                    // and 7, pushed outward past the triangles.
                    if ((this.Node.Ultrasoon == JaNee.Ja) || (this.Node.Radar == JaNee.Ja))
                    {
                        if (this.Node.Infrarood == JaNee.Ja)
                        {
                            graphics.DrawArc(penThin, -10, -7, 14, 14, -alfa, 2 * alfa);
                            graphics.DrawArc(penThin, -8.5f, -5.5f, 11, 11, -alfa, 2 * alfa);
                        }
                        else
                        {
                            graphics.DrawArc(penThin, -7, -4, 8, 8, -alfa, 2 * alfa);
                            graphics.DrawArc(penThin, -9, -6, 12, 12, -alfa, 2 * alfa);
                        }
                    }
                    break;
                }
            case BewegingsdetectorType.Rondom:
                {
                    // The Rondom body is a circle of radius 1 around the origin.
                    graphics.DrawEllipse(outline, -1, -1, 2, 2);
                    if (this.Node.Infrarood == JaNee.Ja)
                    {
                        // Triangles are placed every 45°, on a radius of 1.5, each rotated to
                        // point outward from the circle.
                        for (double richting = 0; richting < 2 * Math.PI; richting += (45 * Math.PI / 180))
                        {
                            float xpnt = (float)(1.5 * Math.Cos(richting));
                            float ypnt = (float)(1.5 * Math.Sin(richting));
                            // RotateTransform takes degrees, so the radian direction is converted
                            // here.
                            float hoek = (float)(richting * 180 / Math.PI);
                            this.InfroodBestraling(graphics, color, xpnt, ypnt, hoek, drawingResources);
                        }
                    }
                    if (this.Node.Radar == JaNee.Ja)
                    {
                        graphics.FillEllipse(brush, -1, -1, 2, 2);
                    }
                    int alfa = 15;
                    // hoek takes the values 45, 135, 225 and 315, so the waves go to the four
                    // diagonals, each spanning hoek ± 15°.
                    for (float hoek = 45; hoek < 360; hoek += 90)
                    {
                        if (this.Node.Radar == JaNee.Ja || this.Node.Ultrasoon == JaNee.Ja)
                        {
                            if (this.Node.Infrarood == JaNee.Ja)
                            {
                                // Without infrared the waves have radii 2.5 and 3.5, and radar
                                // adds one at 3. With infrared they have radii 3.5 and 4.5, and
                                // radar adds one at 4.
                                graphics.DrawArc(penThin, -4.5f, -4.5f, 9, 9, hoek - alfa, 2 * alfa);
                                graphics.DrawArc(penThin, -3.5f, -3.5f, 7, 7, hoek - alfa, 2 * alfa);
                            }
                            else
                            {
                                graphics.DrawArc(penThin, -3.5f, -3.5f, 7, 7, hoek - alfa, 2 * alfa);
                                graphics.DrawArc(penThin, -2.5f, -2.5f, 5, 5, hoek - alfa, 2 * alfa);
                            }
                        }
                        if (this.Node.Radar == JaNee.Ja)
                        {
                            if (this.Node.Infrarood == JaNee.Ja)
                            {
                                graphics.DrawArc(penThin, -4, -4, 8, 8, hoek - alfa, 2 * alfa);
                            }
                            else
                            {
                                graphics.DrawArc(penThin, -3, -3, 6, 6, hoek - alfa, 2 * alfa);
                            }
                        }
                    }
                    break;
                }
            case BewegingsdetectorType.Algemeen:
                {
                    // Builds a slash-separated label from the enabled sensors, for example "IR"
                    // alone or "IR/" followed by the resource text for radar.
                    var omschrijving = new StringBuilder();
                    if (this.Node.Infrarood == JaNee.Ja)
                    {
                        omschrijving.Append("IR");
                    }
                    if (this.Node.Radar == JaNee.Ja)
                    {
                        if (omschrijving.Length > 0)
                        {
                            omschrijving.Append('/');
                        }
                        omschrijving.Append(Valdator.DIContainer.Instance.Get<IResourceStore>().GetSafe(ResourceStringLoader.GetString(12632690)));
                    }
                    if (this.Node.Ultrasoon == JaNee.Ja)
                    {
                        if (omschrijving.Length > 0)
                        {
                            omschrijving.Append('/');
                        }
                        omschrijving.Append(Valdator.DIContainer.Instance.Get<IResourceStore>().GetSafe(ResourceStringLoader.GetString(12632653)));
                    }
                    // Labels longer than 3 characters switch to the tiny font. "IR" stays in the
                    // small font, but "IR/" plus any other text does not.
                    IFont useFont = (omschrijving.Length > 3) ? tinyFont : smallFont;
                    Size2D size = graphics.MeasureString(omschrijving.ToString(), useFont);
                    // The box is 5 wide and 7 tall, centred on the origin, so its edges are at x =
                    // ±2.5 and y = ±3.5.
                    const float symbolWidth = 5;
                    var symbolHeight = 7f;

                    // The top and bottom edges are drawn before the optional 180° rotation. They
                    // are symmetric, so the rotation would not change them.
                    graphics.DrawLine(outline, -symbolWidth / 2, -symbolHeight / 2, symbolWidth / 2, -symbolHeight / 2);
                    graphics.DrawLine(outline, -symbolWidth / 2, symbolHeight / 2, symbolWidth / 2, symbolHeight / 2);

                    var flipped = Utilities.ShouldFlipText(textureScale);
                    // The infrared arcs are drawn outside the rotated state. Moving them from y =
                    // -1.5 to y = 1.5 when flipped keeps them opposite the label, which the
                    // rotation moves to the top.
                    this.InfroodBestraling(graphics, color, flipped ? 1.5f : -1.5f, drawingResources);
                    IGraphicsState state = graphics.Save();
                    if (flipped)
                    {
                        graphics.RotateTransform(180);
                    }
                    // When the label is narrower than 4.5 the side lines are solid. Otherwise they
                    // break between y = 0.8 and y = 3.0, so the label may run past the box sides.
                    if (size.Width < symbolWidth - 0.5f)
                    {
                        graphics.DrawLine(outline, -symbolWidth / 2, -symbolHeight / 2, -symbolWidth / 2, symbolHeight / 2);
                        graphics.DrawLine(outline, symbolWidth / 2, -symbolHeight / 2, symbolWidth / 2, symbolHeight / 2);
                    }
                    else
                    {
                        graphics.DrawLine(outline, -symbolWidth / 2, -symbolHeight / 2, -symbolWidth / 2, symbolHeight / 2 - 2.7f);
                        graphics.DrawLine(outline, -symbolWidth / 2, symbolHeight / 2, -symbolWidth / 2, symbolHeight / 2 - 0.5f);
                        graphics.DrawLine(outline, symbolWidth / 2, -symbolHeight / 2, symbolWidth / 2, symbolHeight / 2 - 2.7f);
                        graphics.DrawLine(outline, symbolWidth / 2, symbolHeight / 2, symbolWidth / 2, symbolHeight / 2 - 0.5f);
                    }
                    // The divider sits at y = 0.5. The label fills a 20-wide band from there down
                    // to y = 3.5.
                    graphics.DrawLine(penThin, -symbolWidth / 2, symbolHeight / 2 - 3, symbolWidth / 2, symbolHeight / 2 - 3);
                    graphics.TryDrawString(omschrijving.ToString(), useFont, brush, new Rectangle2D(-10, symbolHeight / 2 - 3, 20, 3), StringFormating.Center);
                    // Restoring here undoes the flip rotation before the count label and address
                    // are drawn.
                    graphics.Restore(state);
                    break;
                }
        }
        // The count shows as "/n" in a band twice the node width, above the symbol.
        if ((context == NodeRenderContext.Grondplan) && (this.Node.Aantal > 1))
        {
            var line = new Rectangle2D(-this.Node.Width, -this.Node.Height / 2 - 0.5f, 2 * this.Node.Width, this.Node.Height / 2);
            graphics.TryDrawString("/" + this.Node.Aantal.ToString(CultureInfo.InvariantCulture), font, brush, line, StringFormating.Left);
        }
        // The address is drawn in every context, not only on the floor plan.
        RenderAdres(this.Node, graphics, color, context, isSelected, textureScale, adresPlaatsing, options, drawingResources);
    }

    private void InfroodBestraling(IGraphics graphics, Color color, float y, IDrawingResources drawingResources)
    {
        // The two arcs have radius 1.75 and centres at x = -2.2 and x = -0.8, since verhouding =
        // 1.75 / 1.25 = 1.4.
        float booglengte = 1.75f, verhouding = booglengte / 1.25f, x0 = -2.2f;
        var boogX = new[] { x0, x0 + verhouding };
        var pen = drawingResources.GetMediumPen(color);
        foreach (var posX in boogX)
        {
            // Each arc spans -45° to 45°, so both open toward +x at height y.
            graphics.DrawArc(pen, posX - booglengte, y - booglengte, 2 * booglengte, 2 * booglengte, -45, 90);
        }
    }

    /// <summary>
    /// The triangle's tip lands on (x, y), and its base lies 1.5 units further along direction
    /// hoek, 1 unit wide.
    /// </summary>
    private void InfroodBestraling(IGraphics graphics, Color color, float x, float y, float hoek, IDrawingResources drawingResources)
    {
        IGraphicsState state = graphics.Save();
        graphics.TranslateTransform(x, y);
        graphics.RotateTransform(hoek);
        // This brush is created and disposed here, unlike the brushes obtained through the Get
        // methods in Render.
        using (var brush = drawingResources.CreateSolidBrush(color))
        {
            graphics.FillPolygon(brush, new Vector2D[]
                {
                    new Vector2D(0, 0),
                    new Vector2D(1.5f, -0.5f),
                    new Vector2D(1.5f, 0.5f),
                });
        }
        graphics.Restore(state);
    }
}
