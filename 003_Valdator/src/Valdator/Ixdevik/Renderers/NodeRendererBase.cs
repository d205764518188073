using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Renderers
{
    public abstract class NodeRendererBase
    {
        /// <summary>
        /// Shared 1x1 bitmap, graphics and italic font used to measure address text where no canvas
        /// Graphics exists, as in WorldAreaMargin.
        /// </summary>
        static readonly Bitmap s_bmpForTextMeasure;
        static Graphics s_graphicsForTextMeasure;
        static Font s_fontForTextMeasure;

        public const float AdresAreaWidthMax = 16;

        static NodeRendererBase()
        {
            s_bmpForTextMeasure = new Bitmap(1, 1);
            s_graphicsForTextMeasure = Graphics.FromImage(s_bmpForTextMeasure);
            s_fontForTextMeasure = DrawingResources.GetItalicNodeFont(s_graphicsForTextMeasure, false, 2);
        }

        /// <summary>
        /// Only a circuit start with a non-blank name gets a label. On the last circuit start in
        /// its chain the label goes right of the node and all following nodes and is vertical with
        /// bounds. Otherwise it goes at the top-left with null bounds.
        /// </summary>
        public static bool ShouldPrintNameKring(Node node, out PointF textPosition, out RectangleF? textBounds)
        {
            textPosition = default(PointF);
            textBounds = default(RectangleF?);

            if (string.IsNullOrEmpty(node.NaamKring) || string.IsNullOrEmpty(node.NaamKring.Trim()) || !node.IsStartOfNewKring)
            {   
                return false;
            }

            bool isLast = true;
            // The chain walked here excludes the node itself.
            foreach (var kringNode in node.IterateDownExclusive)
            {
                if (kringNode.IsStartOfNewKring)
                {
                    isLast = false;
                    break;
                }
            }

            bool shouldPrintVertically;
            if (isLast)
            {
                var x = node.Width / 2 + 2;
                var satellitesArea = GetWorldAreaExcludingSatellites(node.IterateDownExclusive);
                if (satellitesArea.HasValue)
                {
                    if (node.Rotation == 0)
                    {
                        // For rotated nodes the chain extends along the other axis, so its height
                        // is added instead.
                        x += satellitesArea.Value.Width;
                    }
                    else
                    {
                        x += satellitesArea.Value.Height;
                    }
                }

                textPosition = new PointF(x, 0);
                shouldPrintVertically = true;
            }
            else
            {
                textPosition = new PointF(-node.Width / 2, 1.5f - node.Height / 2);
                shouldPrintVertically = false;
            }

            if (shouldPrintVertically)
            {
                // A 25 x 25 box whose vertical centre is the text position.
                textBounds = new RectangleF(textPosition.X, textPosition.Y - 12.5f, 25, 25);
            }

            return true;
        }

        /// <summary>
        /// The circuit letter is bold Arial 3. Its box depends on the letter placement, the
        /// rotation, and whether the node is an AutomatischeSchakelaar.
        /// </summary>
        internal static bool ShouldPrintKringLetter(Node node, out Font font, out RectangleF textBox, out bool vertical, Graphics g, bool printer)
        {
            font = null;
            textBox = default(RectangleF);
            vertical = false;

            if (!node.IsStartOfNewKring)
            {
                return false;
            }

            font = DrawingResources.BuildFont(g, "Arial", 3f, FontStyle.Bold, printer);

            var text = node.Kring;
            var textSize = g.MeasureString(text, font);
            var asa = node as AutomatischeSchakelaar;
            if (node.KringLetterPlaatsing == HorizontaalVerticaal.Verticaal)
            {
                vertical = true;
                if (node.Rotation == 0)
                {
                    // Width and height are swapped because the letter runs vertically.
                    textBox = new RectangleF(-node.Width / 2, -textSize.Width - 0.5f, textSize.Height, textSize.Width + 0.5f);
                }
                else
                {
                    vertical = true;
                    textBox = new RectangleF(-textSize.Height - 2.5f, node.Width / 2 - textSize.Width, textSize.Height, textSize.Width + 0.5f);
                }
            }
            else if (node.Rotation == 0)
            {
                // A switch that carries a circuit name lowers the letter by 0.5.
                if (asa != null && !string.IsNullOrEmpty(asa.NaamKring))
                {
                    textBox = new RectangleF(-textSize.Width - 0.5f, -textSize.Height + 0.5f, textSize.Width, textSize.Height);
                }
                else
                {
                    textBox = new RectangleF(-textSize.Width - 0.5f, -textSize.Height, textSize.Width, textSize.Height);
                }
            }
            else
            {
                if (asa != null)
                {
                    textBox = new RectangleF(-textSize.Width - 0.5f, 0, textSize.Width, textSize.Height);
                }
                else
                {
                    textBox = new RectangleF(-textSize.Width - 2, 0, textSize.Width, textSize.Height);
                }
            }

            return true;
        }

        /// <summary>
        /// Extra space the node needs beyond its own area, for the address and the top circuit
        /// letter.
        /// </summary>
        internal static WorldAreaMargin WorldAreaMargin(Node node)
        {
            WorldAreaMargin margin = new WorldAreaMargin();

            //line in alarm with horizontal adress
            if (node.ReserveSpaceToRenderAdres && !string.IsNullOrEmpty(node.AdresText))
            {
                // take into account adres widh and height
                var adresSize = s_graphicsForTextMeasure.MeasureString(node.AdresText, s_fontForTextMeasure);
                var offset = node.GetTextOffset(null);
                // The address width is capped at AdresAreaWidthMax (16), plus 1 padding; the
                // height gets 1 padding.
                var h = System.Math.Min(AdresAreaWidthMax, adresSize.Width + 1f);
                var v = adresSize.Height + 1f;

                // With Verbergen the address is drawn rotated 90 degrees in RenderAdres, so its
                // width becomes vertical extent.
                if (node.AdresPlaatsing == GrondplanNodeAdresPlaatsing.Verbergen)
                {
                    margin.Bottom = offset.Bottom - node.Height / 2 + h;
                }
                else
                {
                    // Clamped so the margin never goes negative.
                    margin.Bottom = System.Math.Max(0, offset.Bottom - node.Height / 2 + v);
                }
            }

            //KringLetter on the top
            if (node.StartNieuwePagina == JaNee.Ja && node.Rotation != 0 && ShouldPrintKringLetter(node, out var font, out var textBox, out var vertical, s_graphicsForTextMeasure, false))
            {
                float y = -System.Math.Min(0, textBox.X);
                y -= node.Height / 2;

                margin.Top = System.Math.Max(0, y);
            }

            return margin;
        }

        /// <summary>
        /// Nothing is drawn in the toolbox, for a hidden requested placement, or for empty text.
        /// Save and Restore undo all transforms made here.
        /// </summary>
        public static void RenderAdres(Node node, Graphics g, Color color, NodeRenderContext renderContext, bool printer, float? rotation, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options)
        {
            if(renderContext == NodeRenderContext.GrondplanToolboxNode)
            {
                return;
            }
            if(adresPlaatsing == GrondplanNodeAdresPlaatsing.Verbergen)
            {
                return;
            }
            if(string.IsNullOrEmpty(node.AdresText))
            {
                return;
            }

            var state = g.Save();
            // Floor-plan rotation mode needs both a rotation and a placement.
            bool rotateToFitInCanvasGrondplan = rotation.HasValue && adresPlaatsing.HasValue;

            options = options ?? new RendererOptions();

            // Scale font appropriately for print
            float fontScale = rotateToFitInCanvasGrondplan ? (0.8f / (options.ScaleNodeToWorld * options.PrintScale)) : 1;
            var font = DrawingResources.GetItalicNodeFont(g, printer, 2 * fontScale);

            var brush = DrawingResources.GetSolidBrush(color);

            var format = DrawingResources.StringFormatRightCenter;
            var adresAreaHeightMax = 40 * fontScale;
            var adresAreaWidthMax = AdresAreaWidthMax * fontScale;

            var textOffset = node.GetTextOffset(rotation);

            float x, y;
            RectangleF textBox;
            if (rotateToFitInCanvasGrondplan)
            {
                // About 5 degrees added before picking a quadrant, so angles just below a boundary
                // count as the next quadrant.
                const double radianMargin = 0.087;

                // Move and rotate such that the text is not obscured on the screen due to rotation
                switch (adresPlaatsing.Value)
                {
                    case GrondplanNodeAdresPlaatsing.Plus0:
                        x = textOffset.Right;
                        g.RotateTransform(-90);
                        break;
                    case GrondplanNodeAdresPlaatsing.Plus180:
                        x = textOffset.Left;
                        rotation += (float)System.Math.PI;
                        g.RotateTransform(90);
                        break;
                    case GrondplanNodeAdresPlaatsing.Plus270:
                        x = textOffset.Top;
                        rotation += (float)(3 * System.Math.PI / 2);
                        g.RotateTransform(180);
                        break;
                    case GrondplanNodeAdresPlaatsing.Plus90:
                    default:
                        x = textOffset.Bottom;
                        rotation += (float)(System.Math.PI / 2);
                        break;
                }

                // correct rotation rotation
                var rotationNormalized = Utilities.NormalizedAngleRadians(rotation.Value + radianMargin);
                if (rotationNormalized >= 0 && rotationNormalized < (System.Math.PI / 2))
                {
                    format = DrawingResources.StringFormatLeftCenter;
                    textBox = new RectangleF(x, -adresAreaHeightMax / 2, adresAreaWidthMax, adresAreaHeightMax);
                }
                if (rotationNormalized >= (System.Math.PI / 2) && rotationNormalized < System.Math.PI)
                {
                    format = DrawingResources.StringFormatRightCenter;
                    textBox = new RectangleF(-(x + adresAreaWidthMax), -adresAreaHeightMax / 2, adresAreaWidthMax, adresAreaHeightMax);
                    g.RotateTransform(-90);
                }
                else if (rotationNormalized >= System.Math.PI && rotationNormalized < (3 * System.Math.PI / 2))
                {
                    format = DrawingResources.StringFormatRightCenter;
                    textBox = new RectangleF(-(x + adresAreaWidthMax), -adresAreaHeightMax / 2, adresAreaWidthMax, adresAreaHeightMax);
                    g.RotateTransform(-90);
                }
                else
                {
                    format = DrawingResources.StringFormatLeftCenter;
                    textBox = new RectangleF(x, -adresAreaHeightMax / 2, adresAreaWidthMax, adresAreaHeightMax);
                    g.RotateTransform(90);
                }
            }
            else
            {
                if (node.AdresPlaatsing == GrondplanNodeAdresPlaatsing.Verbergen)
                {
                    if (node.Rotation == 0)
                    {
                        x = textOffset.Bottom;
                        format = DrawingResources.StringFormatRightCenter;
                        textBox = new RectangleF(-(x + adresAreaWidthMax), -adresAreaHeightMax / 2, adresAreaWidthMax, adresAreaHeightMax);
                        g.RotateTransform(-90);
                    }
                    else
                    {
                        x = textOffset.Bottom;
                        format = DrawingResources.StringFormatLeftCenter;
                        textBox = new RectangleF(x, -adresAreaHeightMax / 2, adresAreaWidthMax, adresAreaHeightMax);
                        g.RotateTransform(90);
                    }
                }
                else
                {
                    // Without rotation, the address is centred under the node, starting at its
                    // bottom text offset.
                    y = textOffset.Bottom;
                    format = DrawingResources.StringFormatCenterTop;
                    textBox = new RectangleF(-adresAreaWidthMax / 2, y, adresAreaWidthMax, adresAreaHeightMax);
                }
            }

            g.TryDrawString(node.AdresText, font, brush, textBox, format);

            g.Restore(state);
        }

        public static RectangleF? GetWorldAreaExcludingSatellites(IEnumerable<Node> iterator)
        {
            return GetWorldArea(iterator, false);
        }

        public static RectangleF? GetWorldAreaIncludingSatellites(IEnumerable<Node> iterator)
        {
            return GetWorldArea(iterator, true);
        }

        /// <summary>
        /// Bounding box of all node areas, optionally merged with their satellites. Returns null
        /// for a null or empty sequence.
        /// </summary>
        private static RectangleF? GetWorldArea(IEnumerable<Node> iterator, bool includeSatellites)
        {
            if (iterator == null)
            {
                return null;
            }

            float? left = null, top = null, right = null, bottom = null;
            foreach (Node node in iterator)
            {
                RectangleF nodeArea = node.WorldArea;
                if (includeSatellites)
                {
                    foreach (Node satellite in node.Satellites)
                    {
                        nodeArea = Utilities.MergeRectangles(nodeArea, satellite.WorldArea);
                    }
                }

                if (left == null || left > nodeArea.Left)
                {
                    left = nodeArea.Left;
                }
                if (top == null || top > nodeArea.Top)
                {
                    top = nodeArea.Top;
                }
                if (right == null || right < nodeArea.Right)
                {
                    right = nodeArea.Right;
                }
                if (bottom == null || bottom < nodeArea.Bottom)
                {
                    bottom = nodeArea.Bottom;
                }
            }

            if (left.HasValue)
            {
                return new RectangleF(left.Value, top.Value, right.Value - left.Value, bottom.Value - top.Value);
            }
            else
            {
                return null;
            }
        }
    }
}
