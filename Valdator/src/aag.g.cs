#nullable enable
using System;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Verdeelbord))]
internal sealed class VerdeelbordRenderer : NodeElement<Verdeelbord>
{
    public VerdeelbordRenderer() : base() { }

    public override void RenderNode(IDrawingContext pictogram, Color activationColor, DrawMode renderMode, Boolean forceReset, Single? labelSize, GrondplanNodeAdresPlaatsing? adresPlaatsing, RenderOptions transformation, IRenderPalette drawer)
    {
        IStyleProvider pictogramDrawer = drawer.OutlinePaint(activationColor);
        IStyleProvider cijferlijns = drawer.LinePaint(activationColor);
        pictogram.DrawLine(cijferlijns, -this.GetNode().Width / 2f, 0f, 0f, 0f);
        pictogram.DrawLine(pictogramDrawer, 0f, -this.GetNode().Height / 2f, 0f, this.GetNode().Height / 2f);
    }
}
