/*
 * Draws a combined node as a grid. Each filled cell is drawn by the renderer of its own node,
 * moved to its column centre and row baseline and scaled. The frame, row separators, an optional
 * count text and the address label are drawn over the cells. Cells are visited row by row, and
 * each column's Cells list is indexed by the row number, so it must hold an entry for every row.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;
using System;
using System.Linq;

/// <summary>
/// Rendert een <see cref="CombiNode"/> door elke gevulde cel (rij, kolom) met de renderer
/// van zijn eigen node te tekenen, met daaromheen de omtrek en de scheidingslijnen.
/// </summary>
[TargetTypeAttribute2(typeof(CombiNode))]
internal sealed class CombiNodePainter : NodeElement<CombiNode>
{
    public CombiNodePainter() { }

    public override void RenderNode(IDrawingContext d, Valdator.Drawing.Color kleur, DrawMode modus, bool geenHoverEffect, float? labelGrootte, GrondplanNodeAdresPlaatsing? adresPlaatsing, RenderOptions opties, IRenderPalette resources)
    {
        var cn = this.GetNode();
        float breedte = cn.Width;
        float hoogte = cn.Height;

        var rij = cn.Rows.ToList();
        var kolom = cn.Columns.ToList();
        // Halves the incoming alpha by integer division (alpha 255 gives 127); used for cells
        // marked Gedimd.
        Valdator.Drawing.Color gedimdeKleur = Valdator.Drawing.Color.FromArgb(kleur.A / 2, kleur);

        for (int r = 0; r < rij.Count; r++)
        {
            float baseline = rij[r].YBaseline;

            for (int k = 0; k < kolom.Count; k++)
            {
                var kol = kolom[k];
                var cel = kol.Cells[r];
                if (cel.Node == null) continue;

                // Saving state before the translate and scale, and restoring it after each cell,
                // keeps one cell's transform from carrying into the next.
                var kp = d.SaveState();
                float x = kol.XLeft + kol.Width / 2f;
                d.Translate(x, baseline);
                d.Scale(cel.Scale, cel.Scale);

                var destCell = cel.Gedimd == JaNee.Ja ? gedimdeKleur : kleur;

                // A renderer is fetched from the registry for each cell and disposed as soon as
                // that cell is drawn.
                using (var subRenderer = RendererRegistry.GetInstance().GetNodeRenderer(cel.Node))
                {
                    subRenderer.RenderNode(d, destCell, modus, geenHoverEffect, labelGrootte, adresPlaatsing, opties, resources);
                }

                d.RestoreState(kp);
            }

        }

        if (cn.Draadloos == JaNee.Ja)
        {
            // The cross sits at the top-left corner, one unit in and two units down, where the
            // open frame below leaves a gap.
            this.CentralCross(d, -breedte / 2f + 1, -hoogte / 2 + 2, kleur, resources);
        }

        var p = resources.FillPaint(kleur);
        var lijnPen = resources.LinePaint(kleur);
        // For Ja the frame is four separate lines: the top line starts three units right of the
        // left edge and the left line starts two units below the top, which leaves the corner open
        // around the cross. Any value other than Nee takes this path.
        if (cn.Draadloos == JaNee.Nee)
        {
            d.DrawRectangle(p, -breedte / 2f, -hoogte / 2f, breedte, hoogte);
        }
        else
        {
            d.DrawLine(p, -breedte / 2f + 3, -hoogte / 2f, breedte / 2f, -hoogte / 2f);
            d.DrawLine(p, breedte / 2f, -hoogte / 2f, breedte / 2f, hoogte / 2f);
            d.DrawLine(p, -breedte / 2f, hoogte / 2f, breedte / 2f, hoogte / 2f);
            d.DrawLine(p, -breedte / 2f, -hoogte / 2f + 2, -breedte / 2f, hoogte / 2f);
        }
        // Horizontale scheidingslijnen tussen de rijen
        bool eersteRij = true;
        foreach (var rij1 in cn.Rows)
        {
            // The first row gets no line, so n rows give n - 1 separators, each at the YTop of a
            // following row.
            if (eersteRij)
            {
                eersteRij = false;
                continue;
            }
            d.DrawLine(lijnPen, -breedte / 2f, rij1.YTop, breedte / 2f, rij1.YTop);
        }

        var tekstStijl = resources.BodyShape(d, geenHoverEffect);
        var tekstKwast = resources.SolidBrush(kleur);
        var uitlijning = TextAlignment.Center;

        // The count box is centred and spans twice the node width, from three units above the top
        // edge down to y 0.
        if (modus == DrawMode.Grondplan && cn.Aantal > 1)
        {
            var top = new Valdator.Math.Rectangle2D(-cn.Width, 0 - cn.Height / 2 - 3, 2 * cn.Width, cn.Height / 2 + 3);
            TextSanitizer.AddText(d, "Aantal: " + cn.Aantal.ToString(System.Globalization.CultureInfo.InvariantCulture), tekstStijl, tekstKwast, top, uitlijning);
        }
        NodeLayout.DrawAddressLabel(cn, d, kleur, modus, geenHoverEffect, labelGrootte, adresPlaatsing, opties, resources);

    }

    /// <summary>
    /// Tekent een klein kruispunt met drie bogen bij een draadloze combi node.
    /// </summary>
    private void CentralCross(IDrawingContext d, float x, float y, Valdator.Drawing.Color kleur, IRenderPalette resources)
    {

        var fill = resources.SolidBrush(kleur);

        var lijnPen = resources.FillPaint(kleur);
        d.FillEllipse(fill, x - 0.5f, y - 0.5f, 1f, 1f);

        // Three arcs of radius 1, 1.7 and 2.4, each 90 degrees wide from 225, drawn around a dot
        // of diameter 1 at (x, y).
        foreach (float r in new float[] { 1f, 1.7f, 2.4f })
        {
            d.DrawArc(lijnPen, x - r, y - r, 2 * r, 2 * r, 225f, 90f);
        }
    }
}
