/*
 * Draws trees of connected nodes onto an IGraphics surface. For every root, each node reached by
 * IterateDownInclusive is drawn in turn: its sub-kring outlet label, kring letter, attachments,
 * satellites, its own shape, an optional name-kring label, and the line that joins it to its
 * parent. Shapes, connection points and the connection mode all come from the renderers that
 * RendererRegistry returns. The graphics state is saved around the whole pass and around each
 * node, so node-local transforms do not carry over to the next node. An optional horizontal world
 * range shifts and clips the output to a vertical strip.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Renderers {
    /// <summary>
    /// Holds the root collection by reference, so nodes added to it later are drawn by the next
    /// Render call.
    /// </summary>
    public class ConnectedNodeRenderer {
        private readonly Collection<Node> _rootNodes;
        private readonly bool _renderNameKring;
        private readonly bool _renderContextIsToolbox;
        private readonly float _insertPointPixelWidth;
        /// <summary>
        /// A null rootNodes throws at once, so Render can loop over the roots without a null check;
        /// insertPointPixelWidth is passed only to satellite renderers.
        /// </summary>
        public ConnectedNodeRenderer(Collection<Node> rootNodes, bool renderNameKring, bool renderContextIsToolbox = false, float insertPointPixelWidth = 10f) {
            if (rootNodes is null) {
                throw new ArgumentNullException(nameof(rootNodes));
            }
            this._rootNodes = rootNodes;
            this._renderNameKring = renderNameKring;
            this._renderContextIsToolbox = renderContextIsToolbox;
            this._insertPointPixelWidth = insertPointPixelWidth;
        }

        public System.Collections.Generic.IEnumerable<Node> RootNodes => this._rootNodes;

        public void Render(IGraphics g, float scale, bool printer, IDrawingResources drawingResources) {
            // Passes a null range, so nothing is translated or clipped beyond the scale.
            this.Render(g, scale, null, printer, drawingResources);
        }

        public void Render(IGraphics g, float scale, float xWorldMin, float xWorldMax, bool printer, IDrawingResources drawingResources) {
            // Builds a strip that spans 20000 units vertically, from -10000 to 10000, around the
            // given X range. For example, xWorldMin 50 and xWorldMax 150 give a rectangle with
            // Left 50 and width 100.
            var range = new Rectangle2D(xWorldMin, -10000.0f, xWorldMax - xWorldMin, 20000.0f);
            this.Render(g, scale, range, printer, drawingResources);
        }

        private void Render(IGraphics g, float scale, Rectangle2D range, bool printer, IDrawingResources drawingResources) {
            var state = g.Save();
            g.ScaleTransform(scale, scale);
            if (range != null) {
                // Shifts the strip's left edge to the surface origin; the Y axis is left
                // unchanged.
                g.TranslateTransform(-range.Left, 0);
                g.Clip = range;
            }

            foreach (var root in this._rootNodes) {
                foreach (var node in root.IterateDownInclusive) {
                    // Saved per node and restored after the name-kring step, so the verdeelbord
                    // line and parent connection are drawn in the shared frame, not the node-local
                    // one.
                    var state1 = g.Save();
                    //----------------------------------------------------------------
                    // Uitgang maken voor eerstvolgende modules
                    //----------------------------------------------------------------
                    if (node.IsStartOfNewSubKring) {
                        // Right alignment is the default; only the unrotated-module-parent case
                        // below switches to left alignment.
                        var format = StringFormating.RightAligned;
                        var top = 0f;
                        var x = 0f;
                        //uitgang groependoos
                        if (node.Parent is DomoticaModule) {
                            // With an unrotated module parent, the label sits just right of the
                            // parent's area, 2 units above the node. Otherwise it sits just left
                            // of the node, 2 units above the parent's top.
                            if (node.Rotation == 0) {
                                format = StringFormating.LeftAligned;
                                x = node.Parent.WorldArea.Right + 0.5f;
                                top = (node.Position.Y - 2);
                            }
                            else {
                                x = (node.Position.X) - 0.5f;
                                top = (node.Parent.WorldArea.Top - 2);
                            }
                        }
                        else if (node is DomoticaModule && node.Rotation != 0 && node.Parent != null) {
                            // A rotated module that has a parent puts its own label 10 units into
                            // its area, 1.5 above the parent's top.
                            x = (node.WorldArea.Left) + 10;
                            top = (node.Parent.WorldArea.Top - 1.5f);
                        }
                        else {
                            top = (node.Position.Y);
                            if (node.Parent != null && node.Parent is Leiding && node.Rotation != 0) {
                                // Moves left from the node position by half the node height and
                                // the top margin, then back by 0.2.
                                x = (node.Position.X) - (node.Height / 2f) - node.WorldAreaMargin.Top + 0.2f;
                            }
                            else if (node.Parent != null && node.Parent is Leiding && node.Parent.Rotation == 0 && node.Rotation == 0) {
                                //zoek dichtbij parent knooppunt met rotatie naar de linkerkant
                                Node gelijk = null;
                                // Searches upward from the grandparent for the first rotated
                                // ancestor. If none is found, x stays at 0.
                                for (var parent = node.Parent.Parent; parent != null; parent = parent.Parent) {
                                    if (parent.Rotation != 0) {
                                        gelijk = parent;
                                        break;
                                    }
                                }
                                x = gelijk != null ? gelijk.Position.X - 2 : 0;
                            }
                            else {
                                // Without a parent the label falls back to x = 0.
                                x = node.Parent != null ? node.Parent.Position.X - 2 : 0;
                            }
                        }

                        // The label font is created per node and disposed by the using declaration
                        // at the end of this block.
                        using var font = drawingResources.CreateFont(g, IDrawingResources.DefaultFontFamily, 2.2f, printer);
                        g.TryDrawString(node.SubKring, font, drawingResources.DefaultGrondplanBrush, x, top, format);
                    }

                    //----------------------------------------------------------------
                    // Kring letter tekenen
                    //----------------------------------------------------------------
                    if (NodeRendererBase.ShouldPrintKringLetter(node, out var kringFont, out var kringArea, out var vertical, g, printer)) {
                        var previousClip = g.Clip;
                        if (range != null) {
                            // Keeps the range's right edge but extends the clip 10000 units to the
                            // left, so a kring letter that sits left of the strip is not cut off.
                            g.Clip = new Rectangle2D(range.Left - 10000, -10000, 10000 + range.Right - range.Left, 20000);
                        }
                        g.TranslateTransform(node.Position.X, node.Position.Y);
                        if (vertical) {
                            var state3 = g.Save();
                            // Pivots at the horizontal center of the kring area's bottom edge;
                            // with the -90 degree turn the left-aligned text reads upward from
                            // there.
                            g.TranslateTransform((kringArea.Left + kringArea.Right) / 2, kringArea.Bottom);
                            g.RotateTransform(-90);
                            g.TryDrawString(node.Kring, kringFont, drawingResources.DefaultGrondplanBrush, 0, 0, StringFormating.LeftAligned);
                            g.Restore(state3);
                        }
                        else {
                            var point = new Vector2D(kringArea.Right, (kringArea.Top + kringArea.Bottom) / 2);
                            g.TryDrawString(node.Kring, kringFont, drawingResources.DefaultGrondplanBrush, point, StringFormating.RightAligned);
                        }
                        // The font comes from ShouldPrintKringLetter's out parameter and is not in
                        // a using block, so it is disposed here by hand.
                        kringFont.Dispose();
                        // Undoes the node translation and restores the clip, leaving the frame as
                        // it was before the kring letter for the steps that follow.
                        g.TranslateTransform(-node.Position.X, -node.Position.Y);
                        g.Clip = previousClip;
                    }

                    //----------------------------------------------------------------
                    // Attachments tekenen
                    //----------------------------------------------------------------
                    foreach (BaseMark attachment in node.Satellites.OfType<BaseMark>()) {
                        // Attachments are drawn before the node translation, so they render in the
                        // shared frame and not relative to the node.
                        attachment.Render(g, drawingResources);
                    }

                    g.TranslateTransform(node.Position.X, node.Position.Y);
                    var nodeColor = IDrawingResources.DefaultNodeColor;
                    var context = this._renderContextIsToolbox ? NodeRenderContext.EendraadschemaToolboxNode : NodeRenderContext.Eendraadschema;
                    foreach (var satellite in node.Satellites) {
                        var state2 = g.Save();
                        // Satellite positions are relative to the node because the node
                        // translation above is already applied.
                        g.TranslateTransform((float)satellite.Position.X, (float)satellite.Position.Y);
                        // Rotations are stored in radians and converted to degrees; for example,
                        // PI/2 becomes 90.
                        g.RotateTransform((float)(satellite.Rotation * 180 / System.Math.PI));
                        using (var renderer = RendererRegistry.Instance.GetRenderer(satellite)) {
                            // Only satellite renderers get RendererOptions carrying the screen
                            // scale and insert-point width; the node renderer below gets null.
                            renderer.Render(g, nodeColor, context, printer, null, null, new RendererOptions() { ScreenScale = scale, InsertPointPixelWidth = this._insertPointPixelWidth }, drawingResources);
                        }
                        g.Restore(state2);
                    }
                    // The node's rotation is applied after the satellites have been drawn, so it
                    // turns only the node's own shape and name kring.
                    g.RotateTransform((float)(node.Rotation * 180 / System.Math.PI));

                    using (var renderer = RendererRegistry.Instance.GetRenderer(node)) {
                        renderer.Render(g, nodeColor, context, printer, null, null, null, drawingResources);
                    }

                    node.GetTextOffset(null);
                    //----------------------------------------------------------------
                    // Naamkring tekenen
                    //----------------------------------------------------------------
                    if (this._renderNameKring && NodeRendererBase.ShouldPrintNameKring(node, out var location, out var area)) {
                        var font = drawingResources.GetBoldNodeFont(g, printer);
                        var brush = drawingResources.GetSolidBrush(IDrawingResources.DefaultNodeColor);
                        if (area != null) {
                            g.TryDrawString(node.NaamKring, font, brush, area, StringFormating.LeftAligned);
                        }
                        else {
                            g.TryDrawString(node.NaamKring, font, brush, location, StringFormating.CenterLeftAligned);
                        }
                    }

                    g.Restore(state1);
                    //verdeelbord-route van alle kinderen is nodig
                    if (node is Verdeelbord && node.Children.Count > 0) {
                        // Grows the board's world area to cover every child, then draws a thick
                        // horizontal line across that width at the board's Y.
                        var boardArea = node.WorldArea;
                        foreach (var child in node.Children) {
                            var childArea = child.WorldArea;
                            boardArea = Utilities.MergeRectangles(boardArea, childArea);
                        }
                        var pen = drawingResources.GetThickPen(IDrawingResources.DefaultNodeColor);
                        g.DrawLine(pen, boardArea.Left, node.Position.Y, boardArea.Right, node.Position.Y);
                    }

                    var thinPen = drawingResources.CreateThinPen(IDrawingResources.DefaultNodeColor);

                    // Voer Groepen linesegment
                    using (thinPen) {

                        var parent = node.Parent;
                        if (parent != null) {
                            Vector2D? inPointPositionTwo = null;
                            Vector2D? inParentPositionTwo = null;

                            // FollowGrid is the default until the parent's renderer reports a
                            // mode.
                            ConnectionMode mode = ConnectionMode.FollowGrid;

                            using (var renderer = RendererRegistry.Instance.GetRenderer(node)) {
                                // The in point comes from the node's own renderer and the out
                                // point from the parent's renderer; the parent's renderer also
                                // picks the mode.
                                inPointPositionTwo = renderer.GetConnectionlineInpointWhenConnectingToParent(parent);
                            }
                            using (var parentRenderer = RendererRegistry.Instance.GetRenderer(parent)) {
                                inParentPositionTwo = parentRenderer.GetConnectionlineOutpointWhenConnectingToChild(node);
                                mode = parentRenderer.GetConnectionModeToChild(node);
                            }

                            //tekent verbindings lijn naar parent
                            if (inPointPositionTwo.HasValue && inParentPositionTwo.HasValue) {
                                switch (mode) {
                                    case ConnectionMode.Direct:
                                        g.DrawLine(thinPen, inParentPositionTwo.Value.X, inParentPositionTwo.Value.Y, inPointPositionTwo.Value.X, inPointPositionTwo.Value.Y);
                                        break;
                                    case ConnectionMode.FollowGrid:
                                        // Each point gets a line in the direction of its
                                        // connection rotation; where the lines cross is the corner
                                        // of a two-segment route. This needs the parent to have at
                                        // least one out point.
                                        var inLine = new Line2D(inPointPositionTwo.Value, node.InPoint.Rotation);
                                        var parentLine = new Line2D(inParentPositionTwo.Value, parent.OutPoints[0].Rotation);
                                        var points = inLine.IntersectionPoint(parentLine);
                                        if (points != null) {
                                            g.DrawLine(thinPen, inPointPositionTwo.Value.X, inPointPositionTwo.Value.Y, points.Value.X, points.Value.Y);
                                            g.DrawLine(thinPen, inParentPositionTwo.Value.X, inParentPositionTwo.Value.Y, points.Value.X, points.Value.Y);
                                        }
                                        else { // use vertical/horizontel solution instead
                                            // If the lines are parallel and do not cross, a line
                                            // through the parent point, perpendicular to the
                                            // node's in direction, supplies the corner instead.
                                            var perpendicularLine = new Line2D(inParentPositionTwo.Value, node.InPoint.Rotation + (float)(System.Math.PI / 2));
                                            points = perpendicularLine.IntersectionPoint(inLine);
                                            if (points != null) {
                                                g.DrawLine(thinPen, inPointPositionTwo.Value.X, inPointPositionTwo.Value.Y, points.Value.X, points.Value.Y);
                                                // When the parent has strict child positions, only
                                                // the node-side segment is drawn.
                                                if (!parent.StrictChildPositions)
                                                {
                                                    g.DrawLine(thinPen, inParentPositionTwo.Value.X, inParentPositionTwo.Value.Y, points.Value.X, points.Value.Y);
                                                }
                                            }
                                        }
                                        break;

                                    default:
                                        // Any mode other than Direct and FollowGrid throws.
                                        throw new NotSupportedException();
                                }
                            }
                        }
                    }
                }
            }
            // Restores the state saved before scaling, so the caller's transform and clip are left
            // as they were.
            g.Restore(state);
        }
    }
}
