/*
 * Draws a socket-outlet symbol in node-local coordinates. It draws a feed line with an optional
 * transformer circle, one arc per outlet counted from the right edge, and switch, phase, neutral
 * and protective-conductor strokes. It adds an optional label with the IP44 mark and a border when
 * InBord is Ja. The x position xt, computed first, is shared by the transformer, switch, label and
 * border steps, and several steps change orientation when Utilities.ShouldFlipText reports a flip.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

using WW.Cad.Drawing;

[Renders(typeof(Contactdoos))]
internal sealed class SocketOutletRenderer : NodeRenderer<Contactdoos>
{
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool metDetails, float? towerWidth, GrondplanNodeAdresPlaatsing? adresLigging, RendererOptions options, IDrawingResources resources)
    {
        var font = resources.GetRegularNodeFont(graphics, metDetails);
        var cont = resources.GetMediumPen(color);
        var btml = resources.GetThinPen(color);
        var brush = resources.GetSolidBrush(color);
        // xt is where the leftmost outlet arc starts, because outlet i starts at Width/2 - 3i:
        // with Width 20 and two outlets the arcs start at 7 and 4, so xt is 4.
        float xt = Node.Width / 2 - 3 * Node.AantalAsInt;
        // Markering ingebouwde transformator links van contactdozen.
        if (Node.IngebouwdeTransformator == JaNee.Ja)
        {
            // The diameter-4 circle takes the 3 units left of xt and the feed line runs from the
            // left edge to it; with several outlets a second line joins the circle to the
            // rightmost outlet.
            xt -= 3f;
            graphics.DrawLine(btml, -Node.Width / 2, 0, xt, 0);
            graphics.DrawEllipse(cont, xt, -2, 4, 4);
            if (Node.AantalAsInt > 1)
            {
                // Na elkaar komen en evt. eerste plug.
                graphics.DrawLine(btml, xt + 3, 0, Node.Width / 2 - 3, 0);
            }
        }
        else
        {
            graphics.DrawLine(btml, -Node.Width / 2, 0, Node.Width / 2 - 3, 0);
        }
        // schakelaar rond contactdoos
        if (Node.IngebouwdeSchakelaar != Polen.NietGespecifieerd)
        {
            // The switch mark points toward negative y normally and toward positive y when
            // flipped; after the main stroke, one tick is added per unit of the
            // IngebouwdeSchakelaar value, each 0.25 further right and 0.5 nearer the axis.
            var dir = Utilities.ShouldFlipText(towerWidth) ? 1 : -1;
            graphics.DrawLine(cont, xt, 0, xt - 1.5f, dir * 3);
            for (var i = 0; i < (int)Node.IngebouwdeSchakelaar; i++)
            {
                graphics.DrawLine(cont, xt - 1.5f + i * 0.25f, dir * (3f - i * 0.5f), xt - 2.5f + i * 0.25f, dir * (2.5f - i * 0.5f));
            }
        }
        // Bouw de steekplaatsen op.
        for (var i = 1; i <= Node.AantalAsInt; i++)
        {
            var xp = Node.Width / 2 - 3f * i;
            graphics.DrawArc(cont, xp, -2, 4, 4, 90, 180); // Lint rechts.
            if (Node.Beschermingsgeleider == JaNee.Ja)
            {
                // Middenlint
                graphics.DrawLine(cont, xp, -2, xp, 2);
            }
            if (Node.Kinderbescherming == JaNee.Ja)
            {
                // Bescherming
                graphics.DrawLine(cont, xp + 2, -3, xp + 2, -2);
                graphics.DrawLine(cont, xp + 2, +3, xp + 2, 2);
            }
        }
        // Bouw de fasen en eventuele andere steekplaatsen links op.
        if (Node.AantalFasen != AantalFasen.NietGespecifieerd || Node.Nulgeleider == JaNee.Ja)
        {
            IGraphicsState state = null;
            if (Utilities.ShouldFlipText(towerWidth))
            {
                state = graphics.Save();
            }
            float xa = -Node.Width / 2;
            float olgy = 1f;
            // Phase strokes are spaced 1 unit apart, one per unit of the AantalFasen value,
            // followed by one extra unit of gap: with three phases they start at the left edge
            // plus 0, 1 and 2, and the next mark starts at plus 4.
            for (var i = 0; i < (int)Node.AantalFasen; i++)
            {
                graphics.DrawLine(btml, xa, +2, xa + 2, -2); // Lint links.
                xa += olgy;
            }
            xa += olgy;
            if (Node.Nulgeleider == JaNee.Ja)
            {
                graphics.DrawLine(btml, xa, +2, xa + 2, -2); // Lint links.
                // The dot is centred on (xa, 2), the lower end of the neutral stroke.
                graphics.FillEllipse(brush, xa - 0.6f, +1.4f, 1.2f, 1.2f);
                xa += 2 * olgy;
            }
            // This left-side protective-conductor stroke appears only when the block runs, that
            // is, when phases are specified or a neutral is present.
            if (Node.Beschermingsgeleider == JaNee.Ja)
            {
                graphics.DrawLine(btml, xa, +2, xa + 2, -2); // Lint links.
                graphics.DrawLine(cont, xa - 1, +2, xa + 1, +2);
            }
            if (state != null)
            {
                graphics.Restore(state);
            }
        }
        // Bouw de tekst op
        var s = string.Empty;
        // Tekst and "IP44" are joined with "|" when both are present, for example "A|IP44".
        if (!string.IsNullOrEmpty(Node.Tekst))
        {
            s += Node.Tekst;
        }
        if (Node.HalfWaterdicht == JaNee.Ja)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s += "|";
            }
            s += "IP44";
        }

        if (!string.IsNullOrEmpty(s))
        {
            IGraphicsState state = null;
            var format = StringFormating.AlignCenterLeftBottom;
            var x1 = xt;
            // When flipped, the label is turned 180 degrees, so x is negated to keep it at xt, and
            // the alignment switches to AlignCenterLeft.
            if (Utilities.ShouldFlipText(towerWidth))
            {
                state = graphics.Save();
                graphics.RotateTransform(180); // Render upside down.
                x1 = -x1;
                format = StringFormating.AlignCenterLeft;
            }
            graphics.TryDrawString(s, font, brush, x1, -Node.Height / 2 + 1, format);
            if (state != null)
            {
                graphics.Restore(state);
            }
        }

        // Bouw de eventuele rand en afsluiting op
        if (Node.InBord == JaNee.Ja)
        {
            // Unflipped, the border is a double line along the bottom plus the left side. Without
            // text it closes along the top and right; with text the top line stops at xt, and for
            // texts of two or more characters the right side starts 2.5 below the top, leaving a
            // gap.
            if (!Utilities.ShouldFlipText(towerWidth))
            {
                graphics.DrawLine(btml, -Node.Width / 2, Node.Height / 2 - 0.75f, Node.Width / 2, Node.Height / 2 - 0.75f);
                graphics.DrawLine(btml, -Node.Width / 2, Node.Height / 2 - 1.5f, Node.Width / 2, Node.Height / 2 - 1.5f);
                graphics.DrawLine(btml, -Node.Width / 2, Node.Height / 2 - 0.75f, -Node.Width / 2, -Node.Height / 2 + 0.75f);
                if (s.Length == 0)
                {
                    graphics.DrawLine(btml, -Node.Width / 2, -Node.Height / 2 + 0.75f, Node.Width / 2, -Node.Height / 2 + 0.75f);
                    graphics.DrawLine(btml, Node.Width / 2, -Node.Height / 2 + 0.75f, Node.Width / 2, Node.Height / 2 - 0.75f);
                }
                else
                {
                    graphics.DrawLine(btml, -Node.Width / 2, -Node.Height / 2 + 0.75f, xt, -Node.Height / 2 + 0.75f);
                    if (s.Length < 2)
                    {
                        graphics.DrawLine(btml, Node.Width / 2, -Node.Height / 2 + 0.75f, Node.Width / 2, Node.Height / 2 - 0.75f);
                    }
                    else
                    {
                        graphics.DrawLine(btml, Node.Width / 2, -Node.Height / 2 + 2.5f, Node.Width / 2, Node.Height / 2 - 0.75f);
                    }
                }
            }
            else
            {
                // The flipped border mirrors this vertically: the double line runs along the top,
                // and the right-side gap of 2.25 is at the bottom.
                graphics.DrawLine(btml, -Node.Width / 2, -Node.Height / 2 + 0.75f, Node.Width / 2, -Node.Height / 2 + 0.75f);
                graphics.DrawLine(btml, -Node.Width / 2, -Node.Height / 2 + 1.5f, Node.Width / 2, -Node.Height / 2 + 1.5f);
                graphics.DrawLine(btml, -Node.Width / 2, -Node.Height / 2 + 0.75f, -Node.Width / 2, Node.Height / 2 - 0.75f);
                if (s.Length == 0)
                {
                    graphics.DrawLine(btml, -Node.Width / 2, Node.Height / 2 - 0.75f, Node.Width / 2, Node.Height / 2 - 0.75f);
                    graphics.DrawLine(btml, Node.Width / 2, -Node.Height / 2 + 0.75f, Node.Width / 2, Node.Height / 2 - 0.75f);
                }
                else
                {
                    graphics.DrawLine(btml, -Node.Width / 2, Node.Height / 2 - 0.75f, xt, Node.Height / 2 - 0.75f);
                    if (s.Length < 2)
                    {
                        graphics.DrawLine(btml, Node.Width / 2, Node.Height / 2 - 0.75f, Node.Width / 2, -Node.Height / 2 + 0.75f);
                    }
                    else
                    {
                        graphics.DrawLine(btml, Node.Width / 2, Node.Height / 2 - 2.25f, Node.Width / 2, -Node.Height / 2 + 0.75f);
                    }
                }
            }
        }
        RenderAdres(Node, graphics, color, context, metDetails, towerWidth, adresLigging, options, resources);
    }
    public override Vector2D? GetConnectionlineOutpointWhenConnectingToChild(Node child)
    {
        // A missing child or a Nota child gets no out-point; any other child connects at (Width/2
        // - 3, 0), where the rightmost outlet arc starts, mapped through
        // NodeLayout.TransformPoint.
        if (child == null || child is Nota)
        {
            return null;
        }
        var start = new Vector2D(Node.Width / 2 - 3, 0);
        return NodeLayout.TransformPoint(Node, start);
    }
}
