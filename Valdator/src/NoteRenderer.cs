/*
 * Draws Nota nodes as centred text, sizing the node from the measured text when its
 * SizeNeedsToBeEvaluated flag is set. RenderNode picks the colour, refreshes the size through
 * EvaluateSize, and draws the text in a box centred on the origin, adding a dashed outline for
 * narrow or empty notes outside world-blueprint rendering. Connection lines from a parent are
 * offered only to Leiding satellites.
 */
using Valdator.Drawing;
using Valdator.Math;
using System;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Nota))]
internal sealed class NoteRenderer : NodeElement<Nota>
{
    public NoteRenderer()
    {
    }

    public override void RenderNode(IDrawingContext d, Color kleur, DrawMode objectType, bool vanWereldBlauwdruk, float? schermProjectieSchaalFactor, GrondplanNodeAdresPlaatsing? grondplanNodeAdresPlaatsing, RenderOptions renderOptions, IRenderPalette painter)
    {
        // A note whose whole text is a single tab is refused with an ArgumentException.
        if (GetNode().Tekst == "\t")
        {
            throw new ArgumentException("Per ongeluk een notakender in de collectie geplakt?");
        }

        using TextFont font = painter.CreateLabel(d, IRenderPalette.TextStyleOne, GetNode().TekstGrootte, vanWereldBlauwdruk);

        // The default stroke colour is replaced by the note's own Kleur; any other colour passed
        // in is kept.
        if (kleur.ToArgb() == IRenderPalette.DefaultStroke.ToArgb())
        {
            kleur = GetNode().Kleur;
        }

        Rectangle2D drawArea;

        Brush2 brush = painter.SolidBrush(kleur);

        // Size is measured only when flagged and not drawing for the world blueprint; EvaluateSize
        // clears the flag so later renders reuse the stored size.
        if (GetNode().SizeNeedsToBeEvaluated && !vanWereldBlauwdruk)
        { 
            EvaluateSize(GetNode(), d, font, TextAlignment.Center);
        }

        drawArea = GetBoundingBoxInternal(GetNode());

        string tekstVoorTekening = GetNode().Tekst;
        if (!string.IsNullOrEmpty(tekstVoorTekening) && tekstVoorTekening.EndsWith("\n"))
        {
            // voeg een extra lege reeg toe.
            tekstVoorTekening += " ";
        }

        if (!vanWereldBlauwdruk)
        {
            // Outside the world blueprint, notes 5.5 units wide or less, or with empty text, get a
            // dashed dark-grey outline.
            if (drawArea.Width <= 5.5f || string.IsNullOrEmpty(GetNode().Tekst))
            {
                using StrokeStyle brush2 = painter.LightBrush(Color.DarkGray);
                using StrokeStyle pen = painter.DarkBrush(Color.DarkGray);
                d.TryDrawDashedRectangle(pen, brush2, drawArea);
            }
        }

        d.DrawText(tekstVoorTekening, font, brush, drawArea, TextAlignment.Center);
    }

    public override Vector2D? GetConnectionlineInpointWhenConnectingToParent(Node nieuweSatelliet)
    {
        if (nieuweSatelliet is Leiding)
        {
            return base.GetConnectionlineInpointWhenConnectingToParent(nieuweSatelliet);
        }

        // Satellites other than Leiding get null instead of the base result.
        return null;
    }

    private void EvaluateSize(Nota nota, IDrawingContext d, TextStyle font, TextAlignment textAlignment)
    {
        // Evaluates and sets the size of the Nota based on the provided text and font.
        Size2D size = d.MeasureText(nota.Tekst + "\t", font, new Size2D(Width(nota), 200f), textAlignment);

        // De te verkrijgen dimensies
        float width;
        // Width is the measured width, at least 5, but never more than Width(nota); e.g.
        // TekstGrootte 2 caps it at 100, and a measured 3 becomes 5.
        if (size.Width < Width(nota))
        {
            // Hou de randen vast
            width = System.Math.Max(5f, size.Width);
        }
        else
        {
            width = Width(nota);
        }

        // Free notes are at least 10 high; satellites may be as small as the measured text.
        float height = System.Math.Max(nota.IsSatellite ? 0f : 10f, size.Height);

        // Finalisatie
        this.GetNode().SizeNeedsToBeEvaluated = false;

        // Voer de size toe
        bool changed = false;
        // A dimension is written when it differs by more than 0.1 or grows at all, so shrinks of
        // 0.1 or less are ignored; OnWidthOrHeightChanged fires once if either changed.
        if (System.Math.Abs(width - nota.Width) > 0.1f || width > nota.Width)
        {
            nota.Width = width;
            changed = true;
        }

        if (System.Math.Abs(height - nota.Height) > 0.1f || height > nota.Height)
        {
            nota.Height = height;
            changed = true;
        }

        if (changed)
            nota.OnWidthOrHeightChanged();
    }

    private float Width(Nota nota)
    {
        return 50 * nota.TekstGrootte;
    }

    private Rectangle2D GetBoundingBoxInternal(Nota nota)
    {
        // The box is centred on the node's origin.
        var result = new Rectangle2D(-nota.Width / 2, -nota.Height / 2, nota.Width, nota.Height);
        return result;
    }
}
