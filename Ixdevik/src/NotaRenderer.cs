/*
 * Draws a free-text note and, while it is edited, its selection highlight and blinking caret.
 * Render picks the colour and sizes the label through CalculateLabelSize when the node asks for
 * it. It then draws either a dashed placeholder box or the EditControl overlay, depending on the
 * mode. Last, it draws the text inside the rectangle that GetNodeRectangle builds from the note's
 * current Width and Height.
 */
using System;
using System.Linq;

using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

using WW.Cad.Drawing;

[Renders(typeof(Nota))]
internal sealed class NotaRenderer : NodeRenderer<Nota>
{
    /// <inheritdoc />
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool metDetails, float? towerWidth, GrondplanNodeAdresPlaatsing? adresLigging, RendererOptions options, IDrawingResources resources)
    {
        // A text made of exactly one tab character is rejected with an exception before anything
        // is drawn.
        if (Node.Tekst == "\t")
        {
            throw new ArgumentException(ResourceStringLoader.GetString(12647911));
        }
        var internalMetDetails = metDetails;
        var fam = IDrawingResources.DefaultFontFamily;
        using var font = resources.CreateFont(graphics, fam, Node.TekstGrootte, internalMetDetails);
        // Colours are compared by ARGB value, and when the caller passes the default node colour
        // the note's own Kleur is used instead.
        if (color.ToArgb() == IDrawingResources.DefaultNodeColor.ToArgb())
        {
            color = Node.Kleur;
        }
        var brush = resources.GetSolidBrush(color);
        // Measuring happens only when the node is flagged and this is not the detailed pass;
        // CalculateLabelSize clears the flag, so it runs once per request.
        if (Node.SizeNeedsToBeEvaluated && !internalMetDetails)
        {
            CalculateLabelSize(Node, graphics, font, StringFormating.AlignCenterLeftBottom);
        }
        var editArea = GetNodeRectangle(Node);
        var s = Node.Tekst;
        if (!string.IsNullOrEmpty(s) && s.EndsWith("_"))
        {
            s += "|_"; // Make sure not to have dashed underscore.
        }
        if (!internalMetDetails && Node.Mode == EditMode.Default)
        {
            // The placeholder box keeps empty or narrow notes visible, and a short text at the
            // minimum width of 5 from CalculateLabelSize also gets it.
            if (editArea.Width <= 5.5f || string.IsNullOrEmpty(Node.Tekst))
            {
                using var pen = resources.CreateThinPen(Color.DarkGray);
                using var dashed = resources.CreateThinPenDashed(Color.DarkGray);
                graphics.TryDrawDashedRectangle(dashed, pen, editArea);
            }
        }
        if (!internalMetDetails && Node.Mode == EditMode.Edit)
        {
            EditControl(Node, graphics, font, StringFormating.AlignCenterLeftBottom, editArea, s, resources);
        }
        // The text is drawn after the overlay so it stays on top of the backdrop and the selection
        // fill.
        graphics.DrawString(s, font, brush, editArea, StringFormating.AlignCenterLeftBottom);
    }
    public override Vector2D? GetConnectionlineInpointWhenConnectingToParent(Node parent)
    {
        // Only Leiding parents get a connection in-point; every other parent gets null.
        if (parent is Leiding)
        {
            return base.GetConnectionlineInpointWhenConnectingToParent(parent);
        }
        return null;
    }
    private void EditControl(Nota nota, IGraphics graphics, IFont font, StringFormating format, Rectangle2D editArea, string s, IDrawingResources resources)
    {
        // Since we are using the string prepared for drawing, the positions should mostly be accurate.
        var locationMarker = s + "|_";
        using (var backBrush = resources.CreateSolidBrush(Color.FromArgb(200, 255, 255, 255)))
        using (var selectionDashedPen = resources.CreateThinPenDashed(IDrawingResources.ColorSelectionBorder))
        using (var selectionBorderPen = resources.CreateThinPen(IDrawingResources.ColorSelectionBorder))
        {
            graphics.FillRectangle(backBrush, GetNodeRectangle(nota));
            graphics.TryDrawDashedRectangle(selectionDashedPen, selectionBorderPen, GetNodeRectangle(nota));
        }
        // The selection is normalised before measuring: empty text clears it, a start at or past
        // the end moves to the last character, and a negative length becomes a start plus a
        // positive length, so start 5 with length -2 gives sel 3 and len 2.
        var sel = nota.SelectionStart;
        var len = nota.SelectionLength;
        if (string.IsNullOrEmpty(s))
        {
            sel = 0;
            len = 0;
        }
        else if (nota.SelectionStart >= s.Length && nota.SelectionLength >= 0)
        {
            sel = s.Length - 1;
        }
        if (len < 0)
        {
            sel += len;
            len *= -1;
        }
        // At least one index is measured even with no selection, so the caret always has a
        // character box; stop is one past the last covered index.
        var stop = sel + System.Math.Max(1, len);
        var indices = Enumerable.Range(sel, System.Math.Max(1, len)).ToArray();
        var chars = graphics.MeasureCharacters(locationMarker, font, editArea, indices, format, true);
        using var brushSelection = resources.CreateSolidBrush(Color.CornflowerBlue);
        foreach (var ch in chars)
        {
            var rect = ch.Area;

            //// If nothing is selected then do not cover last character.
            if (len != 0)
            {
                if (ch.Index < stop)
                {
                    rect = rect.WithMargin(0.1f, 0);
                    graphics.FillRectangle(brushSelection, rect);
                }
            }
            if (Node.Blink && Node.Mode == EditMode.Edit)
            {
                // Toon cursor
                if ((ch.Index == sel && nota.SelectionLength <= 0) || (ch.Index == stop - 1 && nota.SelectionLength > 0))
                {
                    // The caret sits on the box at sel when SelectionLength is zero or negative,
                    // and on the last covered box when it is positive.
                    var positionX = GetInsertionMarkerPosition();

                    float GetInsertionMarkerPosition()
                    {
                        // The right edge is used for a forward selection or a caret at the very
                        // end: for Tekst "abc" with start 3 and length 0, sel becomes 2, index 2
                        // equals stop - 1, and the caret lands after "c".
                        if (!string.IsNullOrEmpty(nota.Tekst) && ch.Index == stop - 1)
                        {
                            if (nota.SelectionLength > 0 || (nota.SelectionStart == nota.Tekst.Length && nota.SelectionLength == 0))
                            {
                                return rect.Right;
                            }
                        }
                        return rect.Left;
                    }

                    using var blackPen = resources.CreatePen(Color.Black, 0.25f);
                    graphics.DrawLine(blackPen, positionX, rect.Top, positionX, rect.Bottom);
                }
            }
        }
    }
    private void CalculateLabelSize(Nota nota, IGraphics graphics, IFont font, StringFormating format)
    {
        var measure = graphics.MeasureString(nota.Tekst + ResourceStringLoader.GetString(12632733), font, new Size2D(LabelWidth(nota), 200f), format);
        float w = 0f;
        // The width is the measured width with a floor of 5, capped at LabelWidth: with
        // TekstGrootte 2 the cap is 100, so a measured 3 gives 5 and a measured 100 or more gives
        // 100.
        if (measure.Width < LabelWidth(nota))
        {
            w = System.Math.Max(5, measure.Width);
        }
        else
        {
            w = LabelWidth(nota);
        }
        // The height has a floor of 10, except for satellite notes, which keep the measured
        // height.
        var h = System.Math.Max(nota.IsSatellite ? 0 : 10, measure.Height);
        Node.SizeNeedsToBeEvaluated = false;
        var hasChanged = false;
        // Any growth is applied, but a shrink of 0.1 or less is ignored, so tiny measuring
        // differences do not set off OnWidthOrHeightChanged.
        if (System.Math.Abs(w - nota.Width) > 0.1f || w > nota.Width)
        {
            nota.Width = w;
            hasChanged = true;
        }
        if (System.Math.Abs(h - nota.Height) > 0.1f || h > nota.Height)
        {
            nota.Height = h;
            hasChanged = true;
        }
        if (hasChanged)
        {
            nota.OnWidthOrHeightChanged(); // Trigger relayout (design).
        }
    }
    private float LabelWidth(Nota nota)
    {
        return 50f * nota.TekstGrootte;
    }
    private Rectangle2D GetNodeRectangle(Nota nota)
    {
        return new Rectangle2D(-nota.Width / 2, -nota.Height / 2, nota.Width, nota.Height);
    }
}
