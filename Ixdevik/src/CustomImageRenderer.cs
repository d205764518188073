/*
 * Draws a custom node's image fitted inside the node with its aspect ratio kept and centred on the
 * origin, then an optional count label and the address.
 */
using System;

using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

/// <summary>
///		Represents the class capable of rendering various <see cref="CustomNode"/> instances.
/// </summary>
[Renders(typeof(CustomNode))]
internal sealed class CustomImageRenderer : NodeRenderer<CustomNode>
{
	/// <inheritdoc />
	public override void Render(IGraphics graphics, Color color, NodeRenderContext kind, Boolean isSelected, Single? bounds, GrondplanNodeAdresPlaatsing? adresVisibility, RendererOptions options, IDrawingResources resources)
	{
		// Skips drawing when there is no image or any size is zero or negative, so the ratios
		// below never divide by zero.
		if (this.Node.Image == default || this.Node.Image.Width <= 0 || this.Node.Image.Height <= 0 || this.Node.Width <= 0 || this.Node.Height <= 0)
		{
			return;
		}

		Single scaleX = this.Node.Width / this.Node.Image.Width;
		Single scaleY = this.Node.Height / this.Node.Image.Height;
		// The smaller ratio fits both axes: a 10×4 node with a 5×4 image gives ratios 2 and 1, so
		// the image draws 5×4 from (-2.5,-2).
		Single scale = Math.Min(scaleX, scaleY);

		Vector2D topLeft = new Vector2D(-this.Node.Image.Width * scale / 2f, -this.Node.Image.Height * scale / 2f);
		Vector2D topRight = new Vector2D(+this.Node.Image.Width * scale / 2f, -this.Node.Image.Height * scale / 2f);
		Vector2D bottomLeft = new Vector2D(-this.Node.Image.Width * scale / 2f, +this.Node.Image.Height * scale / 2f);

		graphics.DrawImage(this.Node.Image, [topLeft, topRight, bottomLeft], new Rectangle2D(0f, 0f, this.Node.Image.Width, this.Node.Image.Height), color);

		// Only Grondplan rendering with Aantal above 1 adds a label like "x3", one unit past the
		// edge at y = -Height/2.
		if (kind == NodeRenderContext.Grondplan && this.Node.Aantal > 1)
		{
			graphics.TryDrawString("x" + this.Node.Aantal.ToString(System.Globalization.CultureInfo.InvariantCulture), resources.GetRegularNodeFont(graphics, isSelected), resources.GetSolidBrush(color), 0f, -this.Node.Height / 2f - 1f, StringFormating.BottomCenter);
		}

		RenderAdres(this.Node, graphics, color, kind, isSelected, bounds, adresVisibility, options, resources);
	}
}
