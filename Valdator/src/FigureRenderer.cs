/*
 * Draws a figure element centred on its own position: figures under 10 in either dimension are
 * skipped, then the origin is moved to the centre, rotated and optionally mirrored. After that it
 * draws the embedded image, either stretched to fill the box or scaled to fit inside it, and a
 * filled outline when colours are on. All drawing uses local coordinates, so each rectangle starts
 * at minus half the width and height. The context state is saved before the transform and restored
 * at the end.
 */
using System;
using Valdator.Drawing;
using Model = Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Model.Figuur))]
internal sealed class FigureRenderer : ElementHolder<Model.Figuur>
{
    public override void RenderElement(int dimension, IDrawingContext target, Color color, bool kleuren, bool hoogsteKwaliteit, RenderOptions plaatserArgs, IRenderPalette rendererFactory)
    {
        plaatserArgs = plaatserArgs ?? new RenderOptions();
        var kGenerator = rendererFactory.PaintForSegmentWidth(color, GetElement(), plaatserArgs.GetScale());
        using var textKGenerator = rendererFactory.BrushForSegment(color, GetElement(), plaatserArgs.GetScale());
        using var lGenerator = rendererFactory.OutlineForSegment(color, GetElement());

        var breedte = GetElement().Breedte;
        var hoogte = GetElement().Hoogte;

        // Tiny figures return here, before SaveState, so there is no saved state to restore; the
        // using declarations still dispose the two brushes created above.
        if (breedte < 10 || hoogte < 10)
        {
            return;
        }

        var originalMatrix = target.SaveState();

        target.Translate(GetElement().Center.X, GetElement().Center.Y);

        var rotatie = GetElement().Hoek;
        if (hoogsteKwaliteit)
        {
            // In high quality mode an exact quarter or half turn is nudged by 0.001, so 90 becomes
            // 90.001 before Rotate.
            if (rotatie == 90 || rotatie == -90 || rotatie == 270 || rotatie == -270 || rotatie == 180 || rotatie == -180)
            {
                rotatie += 0.001f;
            }
        }

        target.Rotate(rotatie);

        if (!hoogsteKwaliteit)
        {
            // The dashed bounding box is drawn only outside high quality mode, before mirroring.
            target.TryDrawDashedRectangle((IStyleProvider)textKGenerator, kGenerator, -breedte / 2, -hoogte / 2, breedte, hoogte);
        }

        // Check if the shape should be mirrored
        if (GetElement().Gespiegeld == Model.JaNee.Ja)
        {
            target.Scale(-1f, 1f);
        }

        // Draw any embedded customimages in the plan shape
        if (GetElement().Image != null && GetElement().Image.GetHeight() > 0 && GetElement().Image.GetWidth() > 0 && breedte > 0 && hoogte > 0)
        {
            // Draw the picture of the plan shape
            if (!hoogsteKwaliteit)
                target.OptimizeForSpeed();
            if (GetElement().Plaatsing == Model.FiguurPlaatsing.Opgevuld)
            {
                target.DrawBitmap(GetElement().Image, -breedte / 2, -hoogte / 2, breedte, hoogte);
            }
            else
            {
                // Fit mode takes the smaller ratio so the image stays inside the box: a 200 by 100
                // box with a 50 by 50 image gives min(4, 2) = 2, drawing a 100 by 100 image
                // centred on the origin.
                var verhoudingX = breedte / GetElement().Image.GetWidth();
                var verhoudingY = hoogte / GetElement().Image.GetHeight();
                var verhouding = Math.Min(verhoudingX, verhoudingY);

                target.DrawBitmap(GetElement().Image, -verhouding * GetElement().Image.GetWidth() / 2, -verhouding * GetElement().Image.GetHeight() / 2, verhouding * GetElement().Image.GetWidth(), verhouding * GetElement().Image.GetHeight());
            }

            // Matches the OptimizeForSpeed call above; both run only when not in high quality.
            if (!hoogsteKwaliteit)
                target.OptimizeForQuality();
        }

        // Draw the figure contour in the drawing
        if (kleuren)
        {
            target.FillRectangle((Brush2)lGenerator, -breedte / 2, -hoogte / 2, breedte, hoogte);
        }

        // Undoes the translate, rotate and mirror scale together by restoring the state saved
        // before them, so later elements are unaffected.
        target.RestoreState(originalMatrix);
    }
}
