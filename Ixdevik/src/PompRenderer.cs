/*
 * Draws a pump symbol: a circle filling the node bounds with a filled arrow pointing right, then a
 * count label in floor-plan context when Aantal is above 1, and last the shared address text
 * through RenderAdres.
 */
using System.Globalization;

using Valdator;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Pomp))]
internal sealed class PompRenderer : NodeRenderer<Pomp>
{
    /// <inheritdoc />
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool metDetails, float? towerWidth, GrondplanNodeAdresPlaatsing? adresLigging, RendererOptions options, IDrawingResources resources)
    {
        var pen = resources.GetMediumPen(color);
        var brush = resources.GetSolidBrush(color);
        graphics.DrawEllipse(pen, -Node.Width / 2, -Node.Height / 2, Node.Width, Node.Height);
        // w is a quarter of sqrt(3) times the height; with Width and Height 8 it is about 3.46,
        // which gives the triangle (-2, -3.46), (-2, 3.46), (4, 0).
        var w = (float)((System.Math.Sqrt(3) * Node.Height) / 4);
        var pijl = new[]
        {
            new Vector2D(-Node.Width / 4, -w), new Vector2D(-Node.Width / 4, w), new Vector2D(Node.Width / 2, 0)
        };
        // The path comes from the factory registered in DIContainer and is disposed when Render
        // returns.
        using var path = DIContainer.Instance.Get<IDrawingResourceFactory>().GetGraphicsPath();
        path.AddLines(pijl);
        graphics.FillPath(brush, path);
        if (context == NodeRenderContext.Grondplan && Node.Aantal > 1)
        {
            var format = StringFormating.AlignCenter;
            var font = resources.GetRegularNodeFont(graphics, metDetails);
            var solidBrush = resources.GetSolidBrush(color);
            graphics.TryDrawString(ResourceStringLoader.GetString(12632677) + Node.Aantal.ToString(CultureInfo.InvariantCulture), font, solidBrush, 0, -2.5f, format);
        }
        RenderAdres(Node, graphics, color, context, metDetails, towerWidth, adresLigging, options, resources);
    }
}
