/*
 * Draws a Ventiel node in local coordinates around its origin. The shape is a filled circle joined
 * by a short stem to a bow-tie. Optional extras follow: the node's text, stubs toward its parent
 * and first child, a count label, and finally the address label.
 */
using System;

using Valdator.Math;
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;

using System.Globalization;

[TargetTypeAttribute2(typeof(Ventiel))]
internal sealed class ValveDrawer : NodeElement<Ventiel>
{
    #region Methods

    //------------------------------------------------------------
    public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool selected, float? rotation, GrondplanNodeAdresPlaatsing? addressPlacement, RenderOptions options, IRenderPalette palette)
    {
        #region Method ctBlock

        IStyleProvider fillPaint = (IStyleProvider)(palette.FillPaint(color));
        IStyleProvider linePaint = (IStyleProvider)(palette.LinePaint(color));

        #region Draw valve

        // A circle 4 units across at the origin, a stem from y 2 to the diagonals' crossing at y
        // 3, and a bow-tie spanning x −4 to 4 and y 1 to 5. The bow-tie is two crossing diagonals
        // closed by vertical sides.
        context.DrawEllipse(fillPaint, -2f, -2f, 4f, 4f);
        context.DrawLine(linePaint, 0f, 2f, 0f, 3f);
        context.DrawLine(fillPaint, -4f, 1f, 4f, 5f);
        context.DrawLine(fillPaint, -4f, 5f, 4f, 1f);
        context.DrawLine(fillPaint, -4f, 1f, -4f, 5f);
        context.DrawLine(fillPaint, 4f, 1f, 4f, 5f);
        #endregion

        #region Draw extra text value

        if (String.IsNullOrEmpty(this.GetNode().Tekst) == false)
        {
            GraphicsState savedState = (GraphicsState)(null);
            // When the symbol points left, the text is turned 180 degrees so it stays readable.
            // The drawing state is saved and restored only in that case.
            if (AppUtilities.IsPointingLeft(rotation))
            {
                savedState = (GraphicsState)(context.SaveState());
                context.Rotate(180f);
            }
            TextStyle textStyle = (TextStyle)(palette.BodyShape(context, selected));
            Brush2 textBrush = (Brush2)(palette.SolidBrush(color));
            TextSanitizer.AddText(context, this.GetNode().Tekst, textStyle, textBrush, (float)(0), (float)(0), TextAlignment.Center);
            if (savedState != null)
            {
                context.RestoreState(savedState);
            }

        }

        #endregion

        #region Draw lines

        // Connection stubs run from x ±4 to ±2 and are drawn only in these two modes. A stub to
        // the parent needs a parent. A stub to the children needs a first child that is not a
        // Nota.
        if (((mode == DrawMode.Grondplan) || (mode == DrawMode.EendraadschemaToolboxNode)))
        {
            if ((this.GetNode().Parent != null))
            {
                context.DrawLine(linePaint, -4f, (float)(0), -2f, 0f);
            }

            if (((this.GetNode().Children.Count > 0) && ((this.GetNode().Children[0] is Nota) == false)))
            {
                context.DrawLine(linePaint, 4f, (float)(0), 2f, 0f);
            }

        }

        #endregion

        #region Draw count label

        if (((mode == DrawMode.Grondplan) || (mode == DrawMode.EendraadschemaToolboxNode)))
        {
            // The count appears only for Aantal above 1. It is a resource prefix followed by the
            // number formatted with the invariant culture, anchored bottom-centre at y −2.
            if ((this.GetNode().Aantal > 1))
            {
                TextStyle countStyle = (TextStyle)(palette.BodyShape(context, selected));
                Brush2 countBrush = (Brush2)(palette.SolidBrush(color));
                TextSanitizer.AddText(context, ResourceStrings.GetString(-1794985977) + this.GetNode().Aantal.ToString((IFormatProvider)(CultureInfo.InvariantCulture)), countStyle, countBrush, (float)(0), (float)(-2), TextAlignment.BottomCenter);
            }

        }

        #endregion

        #region Draw address label

        // Called in every mode. The mode, rotation and placement are passed on unchanged.
        NodeLayout.DrawAddressLabel(((Node)(this.GetNode())), context, (Color)(color), mode, selected, rotation, addressPlacement, options, (IRenderPalette)(palette));;

        #endregion

        #endregion
    }

    #endregion
}
