/*
 * Draws collections of node trees onto a drawing context, either whole or limited to a horizontal
 * slice. Draw and DrawInRange both feed DrawInGraphics. That method scales the context and walks
 * each root and its descendants. For each node it draws the SubKring and Kring labels, its marks
 * and satellites, the node itself, its name, a Verdeelbord line and the connection to its parent.
 * Saved states make sure each node starts again from the scaled base frame.
 */
using System.Linq;

using Valdator.Math;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

/// <summary>
/// Class with helper routings to draw the grondplan
/// </summary>
public sealed class NodeRenderer
{
    # region Constructor

    /// <summary>
    /// The collection is kept by reference, not copied, so nodes added to it later are drawn by the
    /// next call.
    /// </summary>
    public NodeRenderer(System.Collections.ObjectModel.Collection<Node> rasterNodes, bool drawNodeNames, bool useAlternateDrawMode = false, float maxWordrefStringWidth = 10.0f)
    {
        if (rasterNodes == null)
        {
            throw new System.ArgumentNullException("rasterNodes");
        }
        _rasterNodes = rasterNodes;
        _drawNodeNames = drawNodeNames;
        _useAlternateDrawMode = useAlternateDrawMode;
        _maxWordrefStringWidth = maxWordrefStringWidth;
    }

    # endregion

    #region Methoden

    /// <summary>
    /// Gets the raster nodes
    /// </summary>
    /// <returns>The raster nodes</returns>
    public System.Collections.Generic.IEnumerable<Node> GetNodes()
    {
        return _rasterNodes;
    }

    /// <summary>
    /// Draws the grondplan in a graphics
    /// </summary>
    /// <param name="g">A <see cref="IDrawingContext"/></param>
    /// <param name="scale">A schaal</param>
    /// <param name="isJustOutput">A value indicating whether the output is only maintained to be printed later</param>
    /// <param name="ctx">The palette to draw with</param>
    public void Draw(IDrawingContext g, float scale, bool isJustOutput, IRenderPalette ctx)
    {
        // A null range means no translation or clipping, and every node gets its Kring label.
        DrawInGraphics(g, scale, null, isJustOutput, ctx);
    }

    /// <summary>
    /// Draws the part of the grondplan between two horizontal positions in a graphics
    /// </summary>
    /// <param name="g">A <see cref="IDrawingContext"/></param>
    /// <param name="scale">A schaal</param>
    /// <param name="left">The left border of the part to draw</param>
    /// <param name="right">The right border of the part to draw</param>
    /// <param name="isJustOutput">A value indicating whether the output is only maintained to be printed later</param>
    /// <param name="ctx">The palette to draw with</param>
    public void DrawInRange(IDrawingContext g, float scale, float left, float right, bool isJustOutput, IRenderPalette ctx)
    {
        // The band is 20000 units tall, starting at y = -10000, so in practice only the horizontal
        // borders limit it; for left 50 and right 80 it starts at x = 50 and is 30 wide.
        Valdator.Math.Rectangle2D range = new Valdator.Math.Rectangle2D(left, -10000f, right - left, 20000f);
        DrawInGraphics(g, scale, range, isJustOutput, ctx);
    }

    #endregion

    #region Hulpmethoden

    private void DrawInGraphics(IDrawingContext g, float scale, Rectangle2D range, bool isJustOutput, IRenderPalette ctx)
    {
        // Saved before scaling, so the final RestoreState undoes the scale, the range translation
        // and the clip together.
        var contextState = g.SaveState();
        g.Scale(scale, scale);
        if (range != null)
        {
            // Shifts the drawing left by range.Left so the slice starts at x = 0, and then sets
            // the clip to the range rectangle.
            g.Translate(-range.Left, 0f);
            g.SetClip(range);
        }

        foreach (var node in _rasterNodes)
        {
            foreach (var n in node.IterateDownInclusive)
            {
                // Per-node state, restored after the name label, so this node's translations and
                // rotations do not carry over into the next node.
                var modState = g.SaveState();
                if (n.IsStartOfNewSubKring)
                {
                    TextAlignment ad = TextAlignment.RightAligned;

                    float x;
                    float y;
                    // Chooses the SubKring anchor: beside or above a DomoticaModule parent,
                    // between a rotated DomoticaModule and its parent, or to the left of a parent
                    // or ancestor.
                    if (n.Parent is DomoticaModule)
                    {
                        if (n.Rotation == 0)
                        {
                            ad = TextAlignment.LeftAligned;
                            // For an unrotated module parent, the text starts just right of the
                            // parent's area and 2 units above the node.
                            x = n.Parent.WorldArea.Right + 0.5f;
                            Valdator.Math.Vector2D v = n.Position;
                            y = v.Y - 2.0f;
                        }
                        else
                        {
                            Valdator.Math.Vector2D v = n.Position;
                            x = v.X - 0.5f;
                            y = n.Parent.WorldArea.Top - 2.0f;
                        }
                    }
                    else if ((n is DomoticaModule) && n.Rotation != 0 && n.Parent != null)
                    {
                        // The text sits 10 units in from this module's left edge, vertically
                        // centred between its bottom and its parent's top.
                        x = n.WorldArea.Left + 10.0f;
                        y = (n.WorldArea.Bottom + n.Parent.WorldArea.Top) / 2.0f - 0.5f;
                    }
                    else
                    {
                        Valdator.Math.Vector2D v = n.Position;
                        y = v.Y;
                        if (n.Parent != null && n.Parent is Leiding && n.Rotation != 0)
                        {
                            Valdator.Math.Vector2D pos = n.Position;
                            // A rotated node on a Leiding is anchored just left of its own body,
                            // using half its height and its top margin.
                            x = pos.X - n.Height / 2 - n.WorldAreaMargin.Top + 0.2f;
                        }
                        else if (n.Parent != null && n.Parent is Leiding && n.Parent.Rotation == 0 && n.Rotation == 0)
                        {
                            Node p = null;
                            // Walks up from the grandparent to the nearest rotated ancestor; if
                            // there is none, the text anchors at x = 0.
                            for (Node l = n.Parent.Parent; l != null; l = l.Parent)
                            {
                                if (l.Rotation != 0)
                                {
                                    p = l;
                                    break;
                                }
                            }
                            x = p == null ? 0 : p.Position.X - 2.0f;
                        }
                        else
                        {
                            x = n.Parent == null ? 0 : n.Parent.Position.X - 2.0f;
                        }
                    }
                    // Moves the text half a unit away from its anchor in the reading direction. A
                    // left-aligned anchor at 20.5 ends at 21, and a right-aligned anchor at 12
                    // ends at 11.5.
                    x += ad == TextAlignment.LeftAligned ? 0.5f : -0.5f;
                    using (var labelFont = ctx.CreateLabel(g, IRenderPalette.TextStyleOne, 2.2f, isJustOutput))
                    {
                        TextSanitizer.AddText(g, n.SubKring, (TextStyle)labelFont, ctx.DefaultTransform(), x, y, ad);
                    }
                }

                // Nodes whose position lies left of the range's left border get no Kring label.
                if (range == null || n.Position.X >= range.Left)
                {
                    if (NodeLayout.TryGetKringPlacement(n, out var preferredLocation, out var wordrefRect, out bool wordrefRectRight, g, isJustOutput))
                    {
                        Rectangle2D prevBounds = g.GetClip();
                        if (range != null)
                        {
                            // Widens the clip 10000 units to the left while keeping the range's
                            // right border, so a label that runs left of the slice is not cut off
                            // there.
                            g.SetClip(new Valdator.Math.Rectangle2D(range.Left - 10000, -10000, 10000 + range.Right - range.Left, 20000));
                        }
                        // The label rectangle is relative to the node, so the node position is
                        // added here and subtracted again at the end of this block.
                        g.Translate(n.Position.X, n.Position.Y);
                        if (wordrefRectRight)
                        {
                            var modState2 = g.SaveState();
                            g.Translate((wordrefRect.Left + wordrefRect.Right) / 2, wordrefRect.Bottom);
                            // The -90 degree turn sets the left-aligned text vertically, starting
                            // from the bottom-centre of the label rectangle.
                            g.Rotate(-90.0f);
                            TextSanitizer.AddText(g, n.Kring, (TextStyle)preferredLocation, ctx.DefaultTransform(), 0, 0, TextAlignment.LeftAligned);
                            g.RestoreState(modState2);
                        }
                        else
                        {
                            // In the horizontal case the text ends at the rectangle's right edge
                            // and is vertically centred.
                            Valdator.Math.Vector2D topCenter = new Valdator.Math.Vector2D(wordrefRect.Right, (wordrefRect.Top + wordrefRect.Bottom) / 2);
                            TextSanitizer.AddText(g, n.Kring, (TextStyle)preferredLocation, ctx.DefaultTransform(), topCenter, TextAlignment.RightAligned);
                        }
                        // The style that TryGetKringPlacement produced is disposed here, after
                        // either branch has used it.
                        preferredLocation.Dispose();
                        g.Translate(-n.Position.X, -n.Position.Y);
                        g.SetClip(prevBounds);
                    }
                }

                // Marks are drawn before the move to the node's position, so they work in world
                // coordinates.
                foreach (var mark in n.Satellites.OfType<BaseMark>())
                {
                    mark.DrawInWorldSpace(g, ctx);
                }

                g.Translate(n.Position.X, n.Position.Y);
                var c = IRenderPalette.DefaultStroke;
                var drawMode = _useAlternateDrawMode ? DrawMode.EendraadschemaToolboxNode : DrawMode.Eendraadschema;
                // Satellites get the node's translation but not its rotation. Each one is drawn
                // under its own saved state, so its own translate and rotate are undone before the
                // next satellite.
                foreach (Node s in n.Satellites)
                {
                    var modState2 = g.SaveState();
                    g.Translate(s.Position.X, s.Position.Y);
                    // Rotation is stored in radians and converted to degrees here; π/2 becomes 90.
                    g.Rotate((float)(s.Rotation * 180.0 / System.Math.PI));
                    using (var renderer = RendererRegistry.GetInstance().GetNodeRenderer(s))
                    {
                        var options = new RenderOptions();
                        options.SetScale(scale);
                        // The _maxWordrefStringWidth value is handed on unchanged through
                        // SetOpacity.
                        options.SetOpacity(_maxWordrefStringWidth);
                        renderer.RenderNode(g, c, drawMode, isJustOutput, null, null, options, ctx);
                    }
                    g.RestoreState(modState2);
                }
                // Only the node itself is rotated, because its satellites have already been drawn.
                g.Rotate((float)(n.Rotation * 180.0 / System.Math.PI));

                using (var currentNodeRenderer = RendererRegistry.GetInstance().GetNodeRenderer(n))
                {
                    currentNodeRenderer.RenderNode(g, c, drawMode, isJustOutput, null, null, null, ctx);
                }
                n.GetTextOffset(null);

                // Names are drawn only when node names are enabled and placement succeeds; a label
                // rectangle takes precedence over the single point location.
                if (_drawNodeNames && NodeLayout.TryGetLabelPlacement(n, out Valdator.Math.Vector2D location, out Rectangle2D labelRect))
                {
                    TextStyle nodealphabet = ctx.SmallShape(g, isJustOutput);
                    Brush2 naambrush = ctx.SolidBrush(IRenderPalette.DefaultStroke);
                    if (labelRect != null)
                    {
                        TextSanitizer.AddText(g, n.NaamKring, nodealphabet, naambrush, labelRect, TextAlignment.LeftAligned);
                    }
                    else
                    {
                        TextSanitizer.AddText(g, n.NaamKring, nodealphabet, naambrush, location, TextAlignment.CenterLeftAligned);
                    }
                }
                // Undoes the node's translation and rotation, so the Verdeelbord line and the
                // connection below are drawn in the scaled base frame.
                g.RestoreState(modState);

                // Draws a horizontal line at the board's Y that spans the union of its own area
                // and the areas of its direct children.
                if (n is Verdeelbord && n.Children.Count > 0)
                {
                    Valdator.Math.Rectangle2D children = n.WorldArea;
                    foreach (Node child in n.Children)
                    {
                        Valdator.Math.Rectangle2D childarea = child.WorldArea;
                        children = AppUtilities.Union(children, childarea);
                    }
                    IStyleProvider aansluitPen = ctx.OutlinePaint(c);
                    g.DrawLine(aansluitPen, children.Left, n.Position.Y, children.Right, n.Position.Y);
                }

                using StrokeStyle gardePen = ctx.LightBrush(c);

                // The pen declared above is disposed at the end of each node's iteration. Root
                // nodes have no parent and get no connection line.
                var pa = n.Parent;
                if (pa != null)
                {
                    Valdator.Math.Vector2D? parentaansluitpunt = null, childaansluitpunt = null;
                    ConnectionKind connectionType = ConnectionKind.FollowGrid;
                    using (var childRenderer = RendererRegistry.GetInstance().GetNodeRenderer(n))
                    {
                        // The child's renderer gives its in-point toward the parent, stored in
                        // parentaansluitpunt. The parent's renderer gives its out-point toward the
                        // child, stored in childaansluitpunt, together with the kind of line.
                        parentaansluitpunt = childRenderer.GetConnectionlineInpointWhenConnectingToParent(pa);
                    }
                    using (var parentRenderer = RendererRegistry.GetInstance().GetNodeRenderer(pa))
                    {
                        childaansluitpunt = parentRenderer.GetConnectionlineOutpointWhenConnectingToChild(n);
                        connectionType = parentRenderer.GetConnectionKindToChild(n);
                    }

                    // If either renderer returns no point, no connection is drawn.
                    if (parentaansluitpunt != null
                        && childaansluitpunt != null)
                    {
                        switch (connectionType)
                        {
                            case ConnectionKind.Direct:
                                g.DrawLine((IStyleProvider)gardePen,
                                    childaansluitpunt.Value.X,
                                    childaansluitpunt.Value.Y,
                                    parentaansluitpunt.Value.X,
                                    parentaansluitpunt.Value.Y);
                                break;
                            case ConnectionKind.FollowGrid:
                                // Each point gets a line in its own direction, taken from the
                                // child's in-point rotation and from the parent's first out-point,
                                // so the parent needs at least one out-point.
                                Valdator.Math.Line2D parentLijn = new Valdator.Math.Line2D(parentaansluitpunt.Value, n.InPoint.Rotation);
                                Valdator.Math.Line2D childLijn = new Valdator.Math.Line2D(childaansluitpunt.Value, pa.OutPoints[0].Rotation);
                                Valdator.Math.Vector2D? intersectionpoint = parentLijn.IntersectionPoint(childLijn);
                                // When the two lines intersect, the connection is drawn as two
                                // segments meeting at the intersection, forming an elbow.
                                if (intersectionpoint != null)
                                {
                                    g.DrawLine((IStyleProvider)gardePen,
                                        parentaansluitpunt.Value.X,
                                        parentaansluitpunt.Value.Y,
                                        intersectionpoint.Value.X,
                                        intersectionpoint.Value.Y);
                                    g.DrawLine((IStyleProvider)gardePen,
                                        childaansluitpunt.Value.X,
                                        childaansluitpunt.Value.Y,
                                        intersectionpoint.Value.X,
                                        intersectionpoint.Value.Y);
                                }
                                else
                                {
                                    // Parallel lines do not intersect, so a line through the
                                    // out-point perpendicular to the child's in-point direction is
                                    // tried instead. The out-point segment is drawn only when the
                                    // parent does not use strict child positions.
                                    Valdator.Math.Vector2D p = childaansluitpunt.Value;
                                    Valdator.Math.Line2D childLijn2 = new Valdator.Math.Line2D(childaansluitpunt.Value, n.InPoint.Rotation + (float)(System.Math.PI / 2));
                                    intersectionpoint = childLijn2.IntersectionPoint(parentLijn);
                                    if (intersectionpoint != null)
                                    {
                                        g.DrawLine((IStyleProvider)gardePen,
                                            parentaansluitpunt.Value.X,
                                            parentaansluitpunt.Value.Y,
                                            intersectionpoint.Value.X,
                                            intersectionpoint.Value.Y);
                                        if (!pa.StrictChildPositions)
                                        {
                                            g.DrawLine((IStyleProvider)gardePen,
                                                p.X,
                                                p.Y,
                                                intersectionpoint.Value.X,
                                                intersectionpoint.Value.Y);
                                        }
                                    }
                                }
                                break;
                            default:
                                throw new System.NotSupportedException();
                        }
                    }
                }
            }
        }

        // Undoes the scale, the range translation and the clip set at the start.
        g.RestoreState(contextState);
    }

    #endregion

    #region Private members

    /// <summary>
    /// Variable holding the raster nodes
    /// </summary>
    private System.Collections.ObjectModel.Collection<Node> _rasterNodes;

    /// <summary>
    /// Variable holding a value indicating whether to draw the node names
    /// </summary>
    private bool _drawNodeNames;

    /// <summary>
    /// Variable holding a value indicating whether the nodes are drawn in the alternate draw mode
    /// </summary>
    private bool _useAlternateDrawMode;

    /// <summary>
    /// The value handed to the render options of the satellites
    /// </summary>
    private float _maxWordrefStringWidth;

    #endregion
}
