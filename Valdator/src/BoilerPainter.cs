/*
 * Draws a boiler node as an outlined ellipse filled with vertical hatch lines, then its address
 * label. When Accumulatie is Ja, the hatching and a second ellipse use a box inset by one unit on
 * every side, so a double ring appears.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using System;

/// <summary>
/// Rendert een <see cref="Boiler"/> als een gearceerde cirkel binnen een omtrek.
/// </summary>
[TargetTypeAttribute2(typeof(Boiler))]
internal sealed class BoilerPainter : NodeElement<Boiler>
{
    public BoilerPainter() { }

    public override void RenderNode(IDrawingContext d, Valdator.Drawing.Color kleur, DrawMode modus, bool geenHoverEffect, float? labelGrootte, GrondplanNodeAdresPlaatsing? adresPlaatsing, RenderOptions opties, IRenderPalette resources)
    {
        resources.BodyShape(d, geenHoverEffect);
        IStyleProvider randPen = resources.FillPaint(kleur);
        IStyleProvider arceerPen = resources.LinePaint(kleur);
        resources.SolidBrush(kleur);

        var boiler = this.GetNode();
        Rectangle2D vak = new Rectangle2D(-boiler.Width / 2f, -boiler.Height / 2f, boiler.Width, boiler.Height);
        // Inset example: Width 10 gives vak starting at -4 with width 8 instead of starting at -5
        // with width 10.
        if (boiler.Accumulatie == JaNee.Ja)
        {
            vak = new Rectangle2D(-boiler.Width / 2f + 1f, -boiler.Height / 2f + 1f, boiler.Width - 2f, boiler.Height - 2f);
        }

        d.DrawEllipse(randPen, -boiler.Width / 2f, -boiler.Height / 2f, boiler.Width, boiler.Height);

        // Arcering van de cirkel met verticale lijnen
        for (float x = vak.Left + 0.5f; x < vak.Right; x++)
        {
            // afstand is the offset of x from the centre of vak, and halveHoogte is the circle's
            // half height at that x, using radius vak.Width / 2. Example: width 10 and x = -4.5
            // give afstand 4.5 and halveHoogte sqrt(25 - 20.25) ≈ 2.18; Max keeps the root's
            // argument from going below zero.
            float afstand = vak.Width / 2f - x + vak.Left;
            float halveHoogte = (float)System.Math.Sqrt(System.Math.Max(0d, vak.Width * vak.Width / 4d - afstand * afstand));
            d.DrawLine(arceerPen, x, -halveHoogte, x, halveHoogte);
        }

        d.DrawEllipse(randPen, vak.Left, vak.Top, vak.Width, vak.Height);
        NodeLayout.DrawAddressLabel(boiler, d, kleur, modus, geenHoverEffect, labelGrootte, adresPlaatsing, opties, resources);
    }
}
