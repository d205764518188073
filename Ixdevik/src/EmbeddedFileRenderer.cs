/*
 * Draws an embedded-file element centred on its position and rotated by its angle. Outside face
 * mode it draws a dashed outline and the selection bitmap scaled to fit, and fills the outline
 * when selected. In face mode subclasses draw the content through RenderContent. The graphics
 * state is saved before any transform and restored at the end.
 */
using System;
using System.Linq;
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

abstract class EmbeddedFileRenderer<T> : GrondplanElementRenderer<T>
	where T : EmbeddedFile
{
	public override void Render(int zorder, IGraphics graphics, Color color, bool selected, bool face, RendererOptions? options, IDrawingResources resources)
	{
		options = options ?? new RendererOptions();
		var penOuter = resources.GetFiguurPenOuterNoDash(color, (TwoPointGrondplanElement)Element, options.ScreenScale);
		using var penOuterSelected = resources.CreateFiguurPenOuter(color, (TwoPointGrondplanElement)Element, options.ScreenScale);
		using var brushSelected = resources.CreateFiguurBrushSelected(color, (TwoPointGrondplanElement)Element);

		var breedte = ((TwoPointGrondplanElement)Element).Breedte;
		var hoogte = Element.Hoogte;
		// Elements under 10 units wide or high draw nothing, and this returns before the graphics
		// state is saved.
		if (breedte < 10 || hoogte < 10)
			return;
		var save = graphics.Save();
		graphics.TranslateTransform(Element.Center.X, Element.Center.Y);
		var hoek = Element.Hoek;
		graphics.RotateTransform(MathF.Round(hoek, 1));
		if (!face)
			graphics.TryDrawDashedRectangle(penOuterSelected, penOuter, -breedte / 2, -hoogte / 2, breedte, hoogte);
		// Mirroring comes after the outline, so only the image content is flipped.
		if (Element.Gespiegeld == JaNee.Ja)
			graphics.ScaleTransform(-1, 1);

		var bitmap = Element.BitmapSelection;
		if (bitmap != null && bitmap.Height > 0 && bitmap.Width > 0 && breedte > 0 && hoogte > 0)
		{
			var rX = breedte / bitmap.Width;
			var rY = hoogte / bitmap.Height;
			// The smaller ratio keeps the aspect ratio: a 200x100 box with a 50x50 bitmap gives rX
			// 4, rY 2, r 2, so the image is drawn 100x100 and centred.
			var r = Math.Min(rX, rY);
			if (!face)
			{
				graphics.OptimizeForSpeed();
				graphics.DrawImage(bitmap,
					-r * bitmap.Width / 2, -r * bitmap.Height / 2,
					r * bitmap.Width, r * bitmap.Height);
				graphics.OptimizeForQuality();
			}
			else
			{
				// Subclasses get the bitmap size and fit ratio and draw in the same centred,
				// rotated coordinates.
				RenderContent(graphics, bitmap.Width, bitmap.Height, r, options);
			}
		}
		if (!face & selected)
		{
			graphics.FillRectangle(brushSelected, -breedte / 2, -hoogte / 2, breedte, hoogte);
		}

		graphics.Restore(save);
	}

	protected abstract void RenderContent(IGraphics graphics, int bitmapWidth, int bitmapHeight, float r, RendererOptions options);
}
