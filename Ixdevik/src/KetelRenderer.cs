/*
 * Draws the boiler symbol for a Ketel node: a thick outer rectangle, an energy-source glyph, a
 * heating-function label, a mark for the boiler type, an optional count, and finally the address.
 * The glyph and the label share the lower half of the symbol. When both are present, the glyph
 * sits a quarter width to the left and the label a quarter width to the right; when the other one
 * is unspecified, each is centred instead. Each of the two is drawn inside its own Save/Restore
 * pair, so its translation does not carry over into the later drawing, which uses plain node
 * coordinates.
 */
using System.Globalization;
using Valdator;
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using Valdator.Math;

[Renders(typeof(Ketel))]
internal sealed class KetelRenderer : NodeRenderer<Ketel> {
    public KetelRenderer() {
    }

    public override void Render(IGraphics graphics, Color symbolColorEffective, NodeRenderContext renderContext, bool zoomedOut, float? knooppuntBarWidth, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources resources) {
        IPen thickSymbolPen = resources.GetMediumPen(symbolColorEffective);
        IPen thinSymbolPen = resources.GetThinPen(symbolColorEffective);
        IBrush symbolBrush = resources.GetSolidBrush(symbolColorEffective);

        IFont textFont = resources.GetRegularNodeFont(graphics, zoomedOut);
        const StringFormating textFormating = StringFormating.Center;

        // The rectangle is centred on the origin, so node coordinates run from -Width/2 to Width/2
        // and from -Height/2 to Height/2.
        graphics.DrawRectangle(thickSymbolPen, -Node.Width / 2, -Node.Height / 2, Node.Width, Node.Height);

        IGraphicsState state = graphics.Save();
        // The glyph is moved a quarter height along y in every case. It stays centred in x only
        // when no heating-function label will take the right side.
        if (Node.WarmteFunctie == WarmteFunctie.NietGespecifieerd) {
            graphics.TranslateTransform(0, Node.Height / 4);
        } else {
            graphics.TranslateTransform(-Node.Width / 4, Node.Height / 4);
        }

        // Glyph coordinates are relative to the translated origin and stay within about -1.5 to
        // 1.5 on each axis; NietGespecifieerd and unknown sources draw nothing.
        switch (Node.Energiebron)
        {
            case Energiebron.Elektriciteit:
                graphics.DrawLine(thinSymbolPen, 0, -1.5f, -0.75f, 0);
                graphics.DrawLine(thinSymbolPen, -0.75f, 0, 0.75f, 0);
                graphics.DrawLine(thinSymbolPen, 0.75f, 0, 0, 1.5f);
                graphics.DrawLine(thinSymbolPen, 0, 1.5f, 0, 0.5f);
                graphics.DrawLine(thinSymbolPen, 0, 1.5f, 0.8f, 0.9f);
                break;

            case Energiebron.GasAtmosferisch:
                graphics.DrawLine(thinSymbolPen, 0, -1.5f,-1.5f, 1.5f);
                graphics.DrawLine(thinSymbolPen, 0, -1.5f, 1.5f, 1.5f);
                graphics.DrawLine(thinSymbolPen, -1.5f, 1.5f, 1.5f, 1.5f);
                break;

            case Energiebron.GasVentilator:
                // The path comes from the DI container rather than from resources; it is filled
                // once and disposed after drawing.
                using (IGraphicsPathDisposable path = DIContainer.Instance.Get<IDrawingResourceFactory>().GetGraphicsPath()) {
                    path.AddLines([new(0, -1.5f), new(-1.5f, 1.5f), new(1.5f, 1.5f)]);
                    graphics.FillPath(symbolBrush, path);
                }
                break;

            case Energiebron.VasteBrandstof:
                graphics.FillRectangle(symbolBrush, -1.5f, -1.5f, 3, 3);
                break;

            case Energiebron.VloeibareBrandstof:
                graphics.FillEllipse(symbolBrush, -1.5f, -1.5f, 3, 3);
                break;

            case Energiebron.NietGespecifieerd:
                break;

            default:
                break;
        }

        // The glyph's translation is undone before the label gets its own, and the state is saved
        // again so the label's translation can be undone in turn.
        graphics.Restore(state);
        state = graphics.Save();
        if (Node.Energiebron == Energiebron.NietGespecifieerd) {
            graphics.TranslateTransform(0, Node.Height / 4);
        } else {
            graphics.TranslateTransform(Node.Width / 4, Node.Height / 4);
        }

        // VerwarmendKoelend is shortened to "V/K". Unspecified or unknown functions give null, so
        // no text is drawn.
        var functieString = Node.WarmteFunctie switch
        {
            WarmteFunctie.Koelend => "Koelend",
            WarmteFunctie.Verwarmend => "Verwarmend",
            WarmteFunctie.VerwarmendKoelend => "V/K",
            WarmteFunctie.NietGespecifieerd => null,
            _ => null,
        };

        if (functieString != null) {
            graphics.TryDrawString(functieString, textFont, symbolBrush, 0, 0, textFormating);
        }

        graphics.Restore(state);

        // Type marks are drawn in untranslated node coordinates at negative y, on the opposite
        // side from the glyph and the label.
        switch (Node.Type) {
            case KetelType.KetelMetBoiler:
                graphics.DrawRectangle(thinSymbolPen, -2, -3.5f, 4, 2);
                break;

            case KetelType.KetelMetTapspiraal:
                // The tap coil is a zigzag running from the right edge to the left edge and back
                // across the full node width.
                graphics.DrawLine(thinSymbolPen, Node.Width / 2, -3.5f - 0.5f, -Node.Width / 2, -2.5f);
                graphics.DrawLine(thinSymbolPen, -Node.Width / 2, -2.5f, Node.Width / 2, -1f);
                break;

            case KetelType.Warmtekrachtkoppeling:
                graphics.DrawEllipse(thinSymbolPen, -1.5f, -3.5f, 3, 3);
                graphics.TryDrawString("WKK", textFont, symbolBrush, 0, -1.75f, textFormating);
                break;

            case KetelType.Warmtewisselaar:
                graphics.DrawLine(thinSymbolPen, -3, -6.5f, -3, -4.5f);
                graphics.DrawLine(thinSymbolPen, -3, -4.5f, -1.5f, 0);
                graphics.DrawLine(thinSymbolPen, -1.5f, 0, 0, -2.5f);
                graphics.DrawLine(thinSymbolPen, 1.5f, 0, 0, -2.5f);
                graphics.DrawLine(thinSymbolPen, 3, -4.5f, 1.5f, 0);
                graphics.DrawLine(thinSymbolPen, 3, -6.5f, 3, -4.5f);
                break;

            case KetelType.NietGespecifieerd:
                break;

            default:
                break;
        }

        // A multiplier such as "× 3" appears only on the floor plan and only for counts above one;
        // the invariant culture keeps the digits the same in every locale.
        if (renderContext == NodeRenderContext.Grondplan && Node.Aantal > 1) {
            graphics.TryDrawString("× " + Node.Aantal.ToString(CultureInfo.InvariantCulture), textFont, symbolBrush, 0, -6, textFormating);
        }

        // The address is drawn last by the base renderer, using the same context, placement and
        // options.
        RenderAdres(Node, graphics, symbolColorEffective, renderContext, zoomedOut, knooppuntBarWidth, adresPlaatsing, options, resources);
    }
}
