/*
 * Draws pieces of a motion detector symbol in local drawing units: a pair of arcs, and a small
 * filled arrowhead placed at a given point and angle.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Bewegingsdetector))]
internal sealed class MotionDetectorRenderer2 : NodeElement<Bewegingsdetector>
{
    public MotionDetectorRenderer2()
    {
    }
    void DrawBrieven(IDrawingContext a, Color b, float c, IRenderPalette d)
    {
        float brief_straal, brief_y;
        IStyleProvider brief = d.FillPaint(b);
        brief_straal = 1.75f;
        // Spacing is 1.75 / 1.25 = 1.4, so the two arcs are centred at x = -2.2 and x = -0.8.
        float afstand_tussen_brieven = brief_straal / 1.25f;
        brief_y = -2.2f;
        float[] brieven = new float[] { brief_y , brief_y + afstand_tussen_brieven };
        foreach (float brief_x in brieven)
        {
            // Each arc starts at -45 degrees and sweeps 90 degrees around its centre at height c.
            a.DrawArc(brief, brief_x - brief_straal, c - brief_straal, brief_straal * 2, brief_straal * 2, -45, 90);
        }
    }
    void DrawArrow(IDrawingContext a, Color b, float c, float d, float e, IRenderPalette f)
    {
        // The saved state is restored after the fill, so the translate and rotate affect only this
        // arrowhead.
        GraphicsState graphState = a.SaveState();
        a.Translate(c, d);
        a.Rotate(e);
        using (BrushHandle brush = f.HandleBrush(b))
        {
            // The tip is at the local origin and the base lies at x = 1.5, so after rotation the
            // tip lands exactly on (c, d).
            a.FillPolygon(brush, new Valdator.Math.Vector2D[] {
                new Valdator.Math.Vector2D(0, 0), 
                new Valdator.Math.Vector2D(1.5f, -0.5f), 
                new Valdator.Math.Vector2D(1.5f, 0.5f) 
            });
        }
        a.RestoreState(graphState);
    }
}
