#nullable enable
using System;
using System.Globalization;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Beveiligingscontact))]
internal sealed class SecurityContactRenderer : NodeElement<Beveiligingscontact>
{
    public SecurityContactRenderer() : base() { }

    public override void RenderNode(IDrawingContext pictogram, Color activationColor, DrawMode renderMode, Boolean forceReset, Single? labelSize, GrondplanNodeAdresPlaatsing? adresPlaatsing, RenderOptions transformation, IRenderPalette drawer)
    {
        TextStyle label = drawer.BodyShape(pictogram, forceReset);
        IStyleProvider pictogramDrawer = drawer.FillPaint(activationColor);
        IStyleProvider cijferlijns = drawer.LinePaint(activationColor);
        Brush2 pencil = drawer.SolidBrush(activationColor);
        TextAlignment alignment = TextAlignment.Center;
        switch (this.GetNode().Type)
        {
            case BeveiligingscontactType.Schootcontact:
                this.RenderBerekende(pictogram, renderMode, cijferlijns, 0.0f);
                pictogram.FillEllipse(pencil, -1.5f, -3f, 3f, 3f);
                pictogram.FillPolygon(pencil, new Vector2D[] { new Vector2D(0f, -3f), new Vector2D(-1.5f, 3f), new Vector2D(1.5f, 3f) });
                break;

            case BeveiligingscontactType.Magneetcontact:
            default:
                this.RenderBerekende(pictogram, renderMode, cijferlijns, 0.0f);
                pictogram.FillRectangle(pencil, -2.0f, -2.0f, 4.0f, 4.0f);
                break;

            case BeveiligingscontactType.MechanischContact:
                pictogram.FillEllipse(pencil, -this.GetNode().Width / 2f, -this.GetNode().Width / 2f, this.GetNode().Width, this.GetNode().Width);
                break;

            case BeveiligingscontactType.Trilcontact:
                this.RenderBerekende(pictogram, renderMode, cijferlijns, 0.0f);
                pictogram.DrawLine(pictogramDrawer, -2.0f, -2f, 2f, -2f);
                pictogram.FillPolygon(pencil, new Vector2D[] { new Vector2D(0f, -2f), new Vector2D(-2f, 2f), new Vector2D(2f, 2f) });
                break;

            case BeveiligingscontactType.Drukmat:
                this.RenderBerekende(pictogram, renderMode, cijferlijns, 0.0f);
                pictogram.DrawLine(pictogramDrawer, -3.0f, 2f, 3f, 2f);
                pictogram.FillPolygon(pencil, new Vector2D[] { new Vector2D(-3f, -2f), new Vector2D(-1.5f, 2f), new Vector2D(1.5f, 2f), new Vector2D(3f, -2f) });
                break;

            case BeveiligingscontactType.Afneemcontact:
                this.RenderBerekende(pictogram, renderMode, cijferlijns, 1.0f);
                pictogram.DrawEllipse(pictogramDrawer, -1f, -1f, 2f, 2f);
                pictogram.DrawLine(pictogramDrawer, 0.0f, -1f, 0f, -3f);
                break;
        }

        if (renderMode == DrawMode.Grondplan && this.GetNode().Aantal > 1)
        {
            Rectangle2D bounds = new Rectangle2D(-this.GetNode().Width, -this.GetNode().Height / 2f - 0.5f, 2f * this.GetNode().Width, this.GetNode().Height / 2f);
            TextSanitizer.AddText(pictogram, ResourceStrings.GetString(-1794985977) + this.GetNode().Aantal.ToString(CultureInfo.InvariantCulture), label, pencil, bounds, alignment);
        }

        NodeLayout.DrawAddressLabel(this.GetNode(), pictogram, activationColor, renderMode, forceReset, labelSize, adresPlaatsing, transformation, drawer);
    }

    private void RenderBerekende(IDrawingContext pictogram, DrawMode renderMode, IStyleProvider drawer, Single gap)
    {
        if (renderMode != DrawMode.Grondplan && renderMode != DrawMode.EendraadschemaToolboxNode)
        {
            return;
        }

        if (this.GetNode().Parent != null)
        {
            pictogram.DrawLine(drawer, -this.GetNode().Width / 2f, 0f, -gap, 0f);
        }

        if (this.GetNode().Children.Count > 0 && !(this.GetNode().Children[0] is Nota))
        {
            pictogram.DrawLine(drawer, gap, 0f, this.GetNode().Width / 2f, 0f);
        }
    }
}
