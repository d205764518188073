/*
 * Static helpers shared by node renderers. They place and size the kring name and kring letter,
 * reserve margins for the address and the kring letter, draw a node's address, and merge node
 * areas into one rectangle. Measurement outside a real canvas goes through a 1x1 bitmap graphics
 * and italic font that are made on first use and shared by all callers. RenderAdres saves the
 * graphics state, rotates as needed and restores it afterwards. GetWorldArea folds each node's
 * WorldArea, optionally merged with its satellites, into one bounding rectangle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Renderers
{
    public abstract class NodeRendererBase
    {
        /// <summary>
        /// Shared 1x1 bitmap, graphics and italic font used to measure address text where no canvas
        /// Graphics exists, as in WorldAreaMargin. They are made on first use, from the drawing
        /// resources the container holds.
        /// </summary>
        static IBitmapDisposable s_bmpForTextMeasure;
        static IGraphics s_graphicsForTextMeasure;
        static IFont s_fontForTextMeasure;

        /// <summary>
        /// Cap on the address box width in node units; RenderAdres multiplies it by its font scale,
        /// and WorldAreaMargin uses it unscaled.
        /// </summary>
        public const float AdresAreaWidthMax = 16;

        static IGraphics GraphicsForTextMeasure
        {
            get
            {
                // The font is set in the same step as the graphics, so s_fontForTextMeasure is
                // valid only after this getter has run. WorldAreaMargin relies on C# evaluating
                // the receiver GraphicsForTextMeasure before the font argument.
                if (s_graphicsForTextMeasure == null)
                {
                    var factory = DIContainer.Instance.Get<IDrawingResourceFactory>();
                    s_bmpForTextMeasure = factory.CreateBitmap(1, 1);
                    s_graphicsForTextMeasure = factory.GetGraphicsFromImage(s_bmpForTextMeasure);
                    s_fontForTextMeasure = DIContainer.Instance.Get<IDrawingResources>().GetItalicNodeFont(s_graphicsForTextMeasure, false, 2);
                }
                return s_graphicsForTextMeasure;
            }
        }

        /// <summary>
        /// A point of the node's own space in the world: turned by the node's rotation and moved to
        /// its position (and its parent's, for a satellite), as NodeLayout transforms it.
        /// </summary>
        public static ConnectionPoint TransformLocalSpaceToWorldSpace(Node node, ConnectionPoint point) => NodeLayout.TransformConnectionPoint(node, point);

        /// <summary>
        /// Point overload of the same transform.
        /// </summary>
        public static Vector2D TransformLocalSpaceToWorldSpace(Node node, Vector2D point) => NodeLayout.TransformPoint(node, point);

        /// <summary>
        /// Returns false when NaamKring is empty or blank, or when the node does not start a new
        /// kring. If no node further down starts another kring, the name goes past the right edge
        /// and the area of the nodes below, is flagged vertical, and gets a 25 x 25 box. Otherwise
        /// it goes at the node's left edge, 1.5 in from its -Height/2 edge, and textBounds stays
        /// null.
        /// </summary>
        public static bool ShouldPrintNameKring(Node node, out Vector2D textPosition, out Rectangle2D textBounds)
        {
            textPosition = default(Vector2D);
            textBounds = null;

            // IsNullOrEmpty runs first, so Trim is never called on null.
            if (string.IsNullOrEmpty(node.NaamKring) || string.IsNullOrEmpty(node.NaamKring.Trim()) || !node.IsStartOfNewKring)
            {   
                return false;
            }

            bool isLast = true;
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
                // x starts 2 past the right edge. With rotation 0 the width of the area below is
                // added, otherwise its height; Width 10 and an area 30 wide give 5 + 2 + 30 = 37.
                var x = node.Width / 2 + 2;
                var satellitesArea = GetWorldAreaExcludingSatellites(node.IterateDownExclusive);
                if (satellitesArea != null)
                {
                    if (node.Rotation == 0)
                    {
                        x += satellitesArea.Width;
                    }
                    else
                    {
                        x += satellitesArea.Height;
                    }
                }

                textPosition = new Vector2D(x, 0);
                shouldPrintVertically = true;
            }
            else
            {
                textPosition = new Vector2D(-node.Width / 2, 1.5f - node.Height / 2);
                shouldPrintVertically = false;
            }

            if (shouldPrintVertically)
            {
                // The box top is at y - 12.5 with height 25, so the box is centred on
                // textPosition.Y.
                textBounds = new Rectangle2D(textPosition.X, textPosition.Y - 12.5f, 25, 25);
            }

            return true;
        }

        /// <summary>
        /// Only nodes that start a new kring get a letter; on false, font is null. The caller owns
        /// the returned bold font and must dispose it, as WorldAreaMargin does. The box depends on
        /// KringLetterPlaatsing, on rotation and on whether the node is an AutomatischeSchakelaar.
        /// </summary>
        internal static bool ShouldPrintKringLetter(Node node, out IFontDisposable font, out Rectangle2D textBox, out bool vertical, IGraphics g, bool printer)
        {
            font = null;
            textBox = null;
            vertical = false;

            if (!node.IsStartOfNewKring)
            {
                return false;
            }

            font = DIContainer.Instance.Get<IDrawingResources>().CreateBoldFont(g, "Arial", 3f, printer);

            var text = node.Kring;
            var textSize = g.MeasureString(text, font);
            var asa = node as AutomatischeSchakelaar;
            if (node.KringLetterPlaatsing == HorizontaalVerticaal.Verticaal)
            {
                vertical = true;
                if (node.Rotation == 0)
                {
                    // Vertical text swaps the measured sizes: the box is textSize.Height wide and
                    // textSize.Width + 0.5 tall, ending at y = 0.
                    textBox = new Rectangle2D(-node.Width / 2, -textSize.Width - 0.5f, textSize.Height, textSize.Width + 0.5f);
                }
                else
                {
                    vertical = true;
                    // For a rotated node, the vertical box sits textSize.Height + 2.5 left of the
                    // origin and ends at y = Width/2 + 0.5.
                    textBox = new Rectangle2D(-textSize.Height - 2.5f, node.Width / 2 - textSize.Width, textSize.Height, textSize.Width + 0.5f);
                }
            }
            else if (node.Rotation == 0)
            {
                // An AutomatischeSchakelaar with a kring name has its letter shifted 0.5, so the
                // box ends at y = 0.5 instead of 0.
                if (asa != null && !string.IsNullOrEmpty(asa.NaamKring))
                {
                    textBox = new Rectangle2D(-textSize.Width - 0.5f, -textSize.Height + 0.5f, textSize.Width, textSize.Height);
                }
                else
                {
                    textBox = new Rectangle2D(-textSize.Width - 0.5f, -textSize.Height, textSize.Width, textSize.Height);
                }
            }
            else
            {
                // A rotated node's letter starts at y = 0, ending 0.5 left of the origin for an
                // AutomatischeSchakelaar and 2 left of it otherwise.
                if (asa != null)
                {
                    textBox = new Rectangle2D(-textSize.Width - 0.5f, 0, textSize.Width, textSize.Height);
                }
                else
                {
                    textBox = new Rectangle2D(-textSize.Width - 2, 0, textSize.Width, textSize.Height);
                }
            }

            return true;
        }

        /// <summary>
        /// Computes extra room around a node: Bottom for the address when space is reserved for it,
        /// and Top for the kring letter of a rotated node that starts a new page. The other sides
        /// keep WorldAreaMargin's defaults.
        /// </summary>
        internal static WorldAreaMargin WorldAreaMargin(Node node)
        {
            WorldAreaMargin margin = new WorldAreaMargin();

            //line in alarm with horizontal adress
            if (node.ReserveSpaceToRenderAdres && !string.IsNullOrEmpty(node.AdresText))
            {
                // take into account adres widh and height
                var adresSize = GraphicsForTextMeasure.MeasureString(node.AdresText, s_fontForTextMeasure);
                var offset = node.GetTextOffset(null);
                // The horizontal extent is capped at AdresAreaWidthMax, so text 20 wide gives
                // min(16, 21) = 16; the vertical extent is the text height plus 1.
                var h = System.Math.Min(AdresAreaWidthMax, adresSize.Width + 1f);
                var v = adresSize.Height + 1f;

                // With Haaks the address is drawn rotated 90 degrees in RenderAdres, so its
                // width becomes vertical extent.
                if (node.AdresPlaatsing == HaaksEvenwijdig.Haaks)
                {
                    // Haaks counts the capped width beyond half the node height, starting from
                    // GetTextOffset's Bottom; Bottom 6, Height 8 and h 16 give 6 - 4 + 16 = 18.
                    margin.Bottom = offset.Bottom - node.Height / 2 + h;
                }
                else
                {
                    // Otherwise the text height plus 1 counts, and a negative result becomes 0.
                    margin.Bottom = System.Math.Max(0, offset.Bottom - node.Height / 2 + v);
                }
            }

            //KringLetter on the top
            if (node.StartNieuwePagina == JaNee.Ja && node.Rotation != 0 && ShouldPrintKringLetter(node, out var font, out var textBox, out var vertical, GraphicsForTextMeasure, false))
            {
                // Only the box is needed here, so the font is disposed at once.
                font.Dispose();
                // The box's extent left of x = 0 sets the top margin beyond half the node height.
                // Left -6 with Height 8 gives 6 - 4 = 2, and a result of 0 or less gives no top
                // margin.
                float y = -System.Math.Min(0, textBox.Left);
                y -= node.Height / 2;

                margin.Top = System.Math.Max(0, y);
            }

            return margin;
        }

        /// <summary>
        /// Returns without drawing for toolbox nodes, for Verbergen and for an empty address. With
        /// both labelRotation and adrespos set, the font and box are scaled and the text is turned
        /// by adrespos and the label angle. Otherwise Haaks turns the text a quarter turn, and
        /// Evenwijdig centres it at textOffset.Bottom.
        /// </summary>
        public static void RenderAdres(Node node, IGraphics graphics, Color color, NodeRenderContext context, bool hightlight, float? labelRotation, GrondplanNodeAdresPlaatsing? adrespos, RendererOptions options, IDrawingResources da)
        {
            if(context == NodeRenderContext.GrondplanToolboxNode)
            {
                return;
            }
            if(adrespos == GrondplanNodeAdresPlaatsing.Verbergen)
            {
                return;
            }
            if(string.IsNullOrEmpty(node.AdresText))
            {
                return;
            }

            // The state is saved before any RotateTransform and restored after drawing, so the
            // rotations do not carry over to later drawing on this graphics.
            var state = graphics.Save();
            bool rotateToFitInCanvasGrondplan = labelRotation.HasValue && adrespos.HasValue;

            // A null options gets defaults, so the scale reads below have an object to read.
            options = options ?? new RendererOptions();

            // Scale font appropriately for print
            float fontScale = rotateToFitInCanvasGrondplan ? (0.8f / (options.ScaleNodeToWorld * options.PrintScale)) : 1;
            // fontScale is 0.8 / (ScaleNodeToWorld * PrintScale) when rotating; ScaleNodeToWorld 2
            // with PrintScale 0.5 gives 0.8. The same factor scales the font size and both box
            // limits.
            var font = da.GetItalicNodeFont(graphics, hightlight, 2 * fontScale);

            var brush = da.GetSolidBrush(color);

            var format = StringFormating.RightCenter;
            var adresAreaHeightMax = 40 * fontScale;
            var adresAreaWidthMax = AdresAreaWidthMax * fontScale;

            var textOffset = node.GetTextOffset(labelRotation);

            float x, y;
            Rectangle2D textBox;
            if (rotateToFitInCanvasGrondplan)
            {
                // 0.087 rad is added before the angle is classified, so an angle just under a
                // quadrant boundary counts as the next quadrant.
                const double radianMargin = 0.087;

                // Move and rotate such that the text is not obscured on the screen due to rotation
                switch (adrespos.Value)
                {
                    // Each placement takes x from a different side of textOffset. Plus0 turns the
                    // graphics -90 and leaves labelRotation unchanged. Plus180 and Plus270 add a
                    // half turn and three quarter turns to labelRotation along with their own
                    // rotation. Plus90 and unknown values use Bottom, add a quarter turn, and make
                    // no RotateTransform.
                    case GrondplanNodeAdresPlaatsing.Plus0:
                        x = textOffset.Right;
                        graphics.RotateTransform(-90);
                        break;
                    case GrondplanNodeAdresPlaatsing.Plus180:
                        x = textOffset.Left;
                        labelRotation += (float)System.Math.PI;
                        graphics.RotateTransform(90);
                        break;
                    case GrondplanNodeAdresPlaatsing.Plus270:
                        x = textOffset.Top;
                        labelRotation += (float)(3 * System.Math.PI / 2);
                        graphics.RotateTransform(180);
                        break;
                    case GrondplanNodeAdresPlaatsing.Plus90:
                    default:
                        x = textOffset.Bottom;
                        labelRotation += (float)(System.Math.PI / 2);
                        break;
                }

                // correct rotation rotation
                var rotationNormalized = Utilities.NormalizedAngleRadians(labelRotation.Value + radianMargin);
                // The two middle quadrants draw right-aligned, ending at -x, with a -90 turn. The
                // second check is a separate if, so any other angle, the first quadrant included,
                // ends in its else: left-aligned from x with a 90 turn.
                if (rotationNormalized >= 0 && rotationNormalized < (System.Math.PI / 2))
                {
                    format = StringFormating.LeftCenter;
                    textBox = new Rectangle2D(x, -adresAreaHeightMax / 2, adresAreaWidthMax, adresAreaHeightMax);
                }
                if (rotationNormalized >= (System.Math.PI / 2) && rotationNormalized < System.Math.PI)
                {
                    format = StringFormating.RightCenter;
                    textBox = new Rectangle2D(-(x + adresAreaWidthMax), -adresAreaHeightMax / 2, adresAreaWidthMax, adresAreaHeightMax);
                    graphics.RotateTransform(-90);
                }
                else if (rotationNormalized >= System.Math.PI && rotationNormalized < (3 * System.Math.PI / 2))
                {
                    format = StringFormating.RightCenter;
                    textBox = new Rectangle2D(-(x + adresAreaWidthMax), -adresAreaHeightMax / 2, adresAreaWidthMax, adresAreaHeightMax);
                    graphics.RotateTransform(-90);
                }
                else
                {
                    format = StringFormating.LeftCenter;
                    textBox = new Rectangle2D(x, -adresAreaHeightMax / 2, adresAreaWidthMax, adresAreaHeightMax);
                    graphics.RotateTransform(90);
                }
            }
            else
            {
                // Haaks turns the text a quarter turn from textOffset.Bottom: -90 and
                // right-aligned for rotation 0, +90 and left-aligned otherwise. The box is
                // adresAreaWidthMax long and 40 * fontScale across.
                if (node.AdresPlaatsing == HaaksEvenwijdig.Haaks)
                {
                    if (node.Rotation == 0)
                    {
                        x = textOffset.Bottom;
                        format = StringFormating.RightCenter;
                        textBox = new Rectangle2D(-(x + adresAreaWidthMax), -adresAreaHeightMax / 2, adresAreaWidthMax, adresAreaHeightMax);
                        graphics.RotateTransform(-90);
                    }
                    else
                    {
                        x = textOffset.Bottom;
                        format = StringFormating.LeftCenter;
                        textBox = new Rectangle2D(x, -adresAreaHeightMax / 2, adresAreaWidthMax, adresAreaHeightMax);
                        graphics.RotateTransform(90);
                    }
                }
                else
                {
                    // Evenwijdig uses a box adresAreaWidthMax wide, centred on x = 0, with its top
                    // at textOffset.Bottom and the text centred at that top.
                    y = textOffset.Bottom;
                    format = StringFormating.CenterTop;
                    textBox = new Rectangle2D(-adresAreaWidthMax / 2, y, adresAreaWidthMax, adresAreaHeightMax);
                }
            }

            graphics.TryDrawString(node.AdresText, font, brush, textBox, format);

            graphics.Restore(state);
        }

        public static Rectangle2D GetWorldAreaExcludingSatellites(IEnumerable<Node> iterator)
        {
            return GetWorldArea(iterator, false);
        }

        public static Rectangle2D GetWorldAreaIncludingSatellites(IEnumerable<Node> iterator)
        {
            return GetWorldArea(iterator, true);
        }

        /// <summary>
        /// Returns null for a null or empty sequence. Otherwise it returns the smallest rectangle
        /// holding every node's WorldArea, merged with its satellites' when asked; areas spanning x
        /// 0 to 10 and 5 to 20 give left 0 and right 20.
        /// </summary>
        private static Rectangle2D GetWorldArea(IEnumerable<Node> iterator, bool includeSatellites)
        {
            if (iterator == null)
            {
                return null;
            }

            float? left = null, top = null, right = null, bottom = null;
            foreach (Node node in iterator)
            {
                Rectangle2D nodeArea = node.WorldArea;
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

            // The first node sets all four bounds together, so checking left alone detects the
            // empty case.
            if (left.HasValue)
            {
                return new Rectangle2D(left.Value, top.Value, right.Value - left.Value, bottom.Value - top.Value);
            }
            else
            {
                return null;
            }
        }
    }
}
