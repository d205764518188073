/*
 * Fills a Vlak as a rectangle centred on its Center and rotated by Hoek, with alpha taken from its
 * transparency. It outlines the rectangle when the element is selected.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Vlak))]
internal sealed class RectangleRenderer2 : ElementHolder<Vlak>
{
    public RectangleRenderer2()
    {
    }

    public override void RenderElement(int a, IDrawingContext b, Color c, bool d, bool e, RenderOptions f, IRenderPalette g)
    {
        // The percentage is mapped to alpha with integer math; for example, Transparantie 40 gives
        // 40 * 255 / 100 = 102, so alpha is 255 - 102 = 153.
        Color color = Color.FromArgb(255 - (GetElement().Transparantie * 255) / 100, GetElement().Kleur);
        if (f == null)
        {
            // Default options are created so that GetScale can still size the selection pen.
            f = new RenderOptions();
        }
        using (BrushHandle brush = g.HandleBrush(color))
        using (StrokeStyle selectionPen = g.BrushForWidth(f.GetScale()))
        {
            float breedte = GetElement().Breedte;
            float hoogte = GetElement().Hoogte;
            GraphicsState graphState = b.SaveState();
            // After translating and rotating, the rectangle is drawn from (-breedte/2, -hoogte/2)
            // so that it stays centred on Center.
            b.Translate(GetElement().Center.X, GetElement().Center.Y);
            b.Rotate(GetElement().Hoek);
            b.FillRectangle(brush, -breedte / 2, -hoogte / 2, breedte, hoogte);
            // The selection outline is skipped when e is set, even for a selected element.
            if (!e && this.GetElement().Selected)
            {
                b.DrawRectangle(selectionPen, -breedte / 2, -hoogte / 2, breedte, hoogte);
            }
            b.RestoreState(graphState);
        }
    }
}
