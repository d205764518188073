/*
 * Draws the interactive overlay and content of the schema screen: selection highlights, manual
 * page break markers, planned connection lines and insert point circles, with the node tree itself
 * drawn in between. Render paints in a fixed order, and each later step paints over the earlier
 * ones. The selection comes first, then the manual breaks, then the planned connections in Add
 * mode. The nodes follow through ConnectedNodeRenderer, then the optional possible page breaks,
 * and the insert point circles come last. Each world-space step saves the graphics state, scales
 * by RenderScale and restores it afterwards, because the node renderer and the possible page break
 * lines expect unscaled graphics.
 */
#region Usings
using System.Collections.Generic;

using Valdator.Drawing;
using Valdator.Math;

using Valdator.Ixdevik.Model;

#endregion // Usings
namespace Valdator.Ixdevik.Renderers;

/// <summary>
/// Declares no fields, so a Render call depends only on its arguments and one instance can draw any
/// number of frames.
/// </summary>
public class EendraadschemaScreenRenderer
{
    public EendraadschemaScreenRenderer ( )
    {
    }

    public void Render (
        IGraphics g,
        EendraadschemaScreenRenderContext context,
        IEendraadschemaDataForScreenRenderer schemaData,
        IDrawingResources drawingResources
        )
    {
        // A real selection takes priority; only when nothing is selected and the template to add
        // is marked as cut are the cut nodes highlighted, using the template colours instead.
        if ( schemaData.SelectedNode != null )
        {
            RenderSelection(
                g,
                schemaData.SelectedNodesIterator,
                IDrawingResources.ColorSelectionBorder,
                IDrawingResources.ColorSelectionFill,
                context,
                schemaData,
                drawingResources
                );
        }
        else if ( schemaData.NodeTemplateToAdd != null
            && schemaData.NodeTemplateToAdd.IsCut
            )
        {
            RenderSelection(
                g,
                schemaData.CutNodesIterator,
                IDrawingResources.ColorTemplateSelectionBorder,
                IDrawingResources.ColorTemplateSelectionFill,
                context,
                schemaData,
                drawingResources
                );
        }

        // Manual break markers need a layouter of this interface type; any other layouter, or
        // null, skips the whole block, including the scale transform.
        if ( schemaData.Layouter is IEendraadschemaLayouter layouter )
        {
            // The saved state lets Restore at the end of this block undo the ScaleTransform, so
            // the drawing that follows starts again from unscaled graphics.
            var state = g.Save();

            g.ScaleTransform(
                context.SpaceConverter.RenderScale,
                context.SpaceConverter.RenderScale
                );

            // Stays null when there are no root nodes, which skips the marker drawing; otherwise
            // only the first root node is laid out.
            IEnumerable<EendraadschemaSection>? breaks = null;

            if ( schemaData.RootNodes != null
                && schemaData.RootNodes.Count > 0
                )
            {
                breaks = layouter.GetManualPageBreakSections(
                    schemaData.RootNodes[ 0 ],
                    g,
                    false
                    );
            }

            if ( breaks != null )
            {
                using IPenDisposable pen = drawingResources.CreateEendraagschemaManualPagebreakPen( );
                using IBrushDisposable brush = drawingResources.CreateEendraagschemaManualPagebreakBrush( );

                foreach ( EendraadschemaSection section in breaks )
                {
                    // Coordinates here are world units because the graphics is scaled, so the
                    // section's left edge is used directly as the vertical line's x.
                    float x = section.Left;

                    // Screen rows 0 and context.Height are mapped into world space, so the
                    // vertical line spans exactly the visible height at any zoom or pan. Only the
                    // Y values are used.
                    Vector2D top = context.SpaceConverter.ToWorldSpace(
                        0,
                        0
                        );

                    Vector2D bottom = context.SpaceConverter.ToWorldSpace(
                        0,
                        context.Height
                        );

                    // A section tied to a node also fills that node's area and joins it with a
                    // horizontal line at its vertical middle. For example, Top 10 and Bottom 30
                    // give y 20, and the line runs from x to the node's left edge.
                    if ( section.Node != null )
                    {
                        g.FillRectangle(
                            brush,
                            section.Node.WorldArea
                            );

                        float y = ( section.Node.WorldArea.Top + section.Node.WorldArea.Bottom ) / 2;

                        g.DrawLine(
                            pen,
                            x,
                            y,
                            section.Node.WorldArea.Left,
                            y
                            );
                    }

                    g.DrawLine(
                        pen,
                        x,
                        top.Y,
                        x,
                        bottom.Y
                        );
                }
            }

            g.Restore( state );
        }

        // Declared outside the Add branch so the circles can be drawn at the very end, over the
        // nodes; when it stays null, no circles are drawn.
        List<InsertPoint>? insertPoints = null;

        if ( schemaData.Mode == DrawingMode.Add )
        {
            // Copied into a list because the insert points are walked twice, once here for the
            // connection lines and once for the circles.
            insertPoints = new List<InsertPoint>(
                schemaData.IteratePossibleInsertPoints(
                    schemaData.NodeTemplateToAdd
                    )
                );

            foreach ( var insert in insertPoints )
            {
                using var penConnectionPlanned = drawingResources.CreateEendraadschemaInsertPointConnectionLinesPen( );

                var state = g.Save();
                g.ScaleTransform(
                    context.SpaceConverter.RenderScale,
                    context.SpaceConverter.RenderScale
                    );

                var parent = insert.Parent;

                // An insert point without a parent gets no planned line here, but still gets its
                // circle later.
                if ( parent != null )
                {
                    var connection = ConnectionMode.FollowGrid;

                    // The parent's renderer is asked how a child of the template's kind attaches
                    // and is disposed straight away; the FollowGrid default is always overwritten
                    // by its answer.
                    using( var renderer = RendererRegistry.Instance.GetRenderer( parent ) )
                    {
                        connection = renderer.GetConnectionModeToChild( schemaData.NodeTemplateToAdd );
                    }

                    switch ( connection )
                    {
                        // A straight line from the insert point to the parent's position.
                        case ConnectionMode.Direct:
                            g.DrawLine(
                                penConnectionPlanned,
                                insert.Position.X,
                                insert.Position.Y,
                                parent.Position.X,
                                parent.Position.Y
                                );
                            break;

                        case ConnectionMode.FollowGrid:
                            // When the parent is a StartNode, no planned line is drawn.
                            if ( !( parent is StartNode ) )
                            {
                                // Two rays are built, one from the insert point at its negated
                                // rotation and one from the parent's first out point along that
                                // point's rotation. Where they cross is the corner of a
                                // two-segment path. The parent needs at least one out point here.
                                var line1 = new Line2D( insert.Position, -insert.Rotation );
                                var line2 = new Line2D( parent.OutPoints[ 0 ].Position, parent.OutPoints[ 0 ].Rotation );

                                var point = line1.IntersectionPoint( line2 );

                                if ( point.HasValue )
                                {
                                    g.DrawLine(
                                        penConnectionPlanned,
                                        insert.Position.X,
                                        insert.Position.Y,
                                        point.Value.X,
                                        point.Value.Y
                                        );

                                    g.DrawLine(
                                        penConnectionPlanned,
                                        parent.OutPoints[ 0 ].Position.X,
                                        parent.OutPoints[ 0 ].Position.Y,
                                        point.Value.X,
                                        point.Value.Y
                                        );
                                }
                                else
                                {
                                    // When the rays have no intersection, a ray perpendicular to
                                    // the insert rotation is crossed with the parent ray instead.
                                    // The distance from the out point to that crossing sets how
                                    // far to step back from the insert point along its rotation
                                    // (offset2). Segments are then drawn from the insert point to
                                    // offset2 and from offset2 to the out point.
                                    var line3 = new Line2D( insert.Position, insert.Rotation + ( float ) System.Math.PI / 2 );

                                    point = line3.IntersectionPoint( line2 );

                                    if ( point.HasValue )
                                    {
                                        var magnitude = ( parent.OutPoints[ 0 ].Position - point.Value ).Magnitude;

                                        var offset1 = parent.OutPoints[ 0 ].Position;
                                        var offset2 = insert.Position - Vector2D.FromMagnitudeAndRotation(
                                            magnitude,
                                            insert.Rotation
                                            );

                                        g.DrawLine(
                                            penConnectionPlanned,
                                            insert.Position.X,
                                            insert.Position.Y,
                                            offset2.X,
                                            offset2.Y
                                            );

                                        g.DrawLine(
                                            penConnectionPlanned,
                                            parent.OutPoints[ 0 ].Position.X,
                                            parent.OutPoints[ 0 ].Position.Y,
                                            offset1.X,
                                            offset1.Y
                                            );

                                        g.DrawLine(
                                            penConnectionPlanned,
                                            offset1.X,
                                            offset1.Y,
                                            offset2.X,
                                            offset2.Y
                                            );
                                    }
                                }
                            }
                            break;

                        default:
                            // Any connection mode other than these two throws, so a new mode needs
                            // its own case here.
                            throw new System.NotSupportedException( );
                    }
                }

                g.Restore( state );
            }
        }
        else
        {
            // Outside Add mode, no insert points are gathered, and IterateCheck runs instead.
            schemaData.IterateCheck( );
        }

        // Created afresh on every frame and handed the unscaled graphics with RenderScale, so it
        // does its own scaling; it paints over the selection and the planned lines.
        new ConnectedNodeRenderer(
            new ( schemaData.RootNodes ),
            schemaData.RenderNaamKring,
            false,
            context.InsertPointPixelWidth
            ).Render(
                g,
                context.SpaceConverter.RenderScale,
                false,
                drawingResources
                );


        // Possible page breaks are drawn only when the context asks for them, the layouter has the
        // right type and at least one root node exists.
        if ( context.ShowPageBreaks )
        {
            if ( schemaData.Layouter is IEendraadschemaLayouter pageBreakLayouter
                && schemaData.RootNodes != null
                && schemaData.RootNodes.Count > 0
                )
            {
                var breaks = pageBreakLayouter.GetPossiblePageBreaks(
                    schemaData.RootNodes[ 0 ],
                    g,
                    false
                    );

                using var penPageBreak = drawingResources.CreateEendraagschemaManualPagebreakPen( );

                foreach ( var breakPoint in breaks )
                {
                    // The graphics is unscaled here, so each world-space break is multiplied by
                    // RenderScale; a break at 200 with scale 1.5 lands at x 300. The line spans a
                    // fixed range of -1000 to 1000 in those same unscaled units.
                    var x = breakPoint * context.SpaceConverter.RenderScale;
                    g.DrawLine(
                        penPageBreak,
                        x,
                        -1000,
                        x,
                        1000
                        );
                }
            }
        }

        if ( insertPoints != null )
        {
            foreach ( var insert in insertPoints )
            {
                // Circles are drawn last, so they stay visible on top of nodes and connection
                // lines.
                using var penInsert = drawingResources.CreateEendraadschemaInsertPointCirclesPen( context.SpaceConverter.RenderScale );

                var state = g.Save();
                g.ScaleTransform(
                    context.SpaceConverter.RenderScale,
                    context.SpaceConverter.RenderScale
                    );

                // Dividing by RenderScale keeps each circle InsertPointPixelWidth on screen after
                // scaling. For example, width 10 at scale 2 gives a 5-unit diameter whose corner
                // is offset 2.5 from the insert position, so the circle is centred on it.
                g.DrawEllipse(
                    penInsert,
                    insert.Position.X - context.InsertPointPixelWidth / ( 2f * context.SpaceConverter.RenderScale ),
                    insert.Position.Y - context.InsertPointPixelWidth / ( 2f * context.SpaceConverter.RenderScale ),
                    context.InsertPointPixelWidth / context.SpaceConverter.RenderScale,
                    context.InsertPointPixelWidth / context.SpaceConverter.RenderScale
                    );

                g.Restore( state );
            }
        }
    }

    /// <summary>
    /// Highlights nodes under a scaled transform. Each satellite gets a thin line to its parent. A
    /// non-satellite node also gets a filled, dashed-bordered rectangle around each of its
    /// satellites. One rectangle around the whole group, excluding satellites, is drawn last.
    /// </summary>
    private void RenderSelection (
        IGraphics g,
        IEnumerable<Node> nodes,
        Color borderColor,
        Color fillColor,
        EendraadschemaScreenRenderContext context,
        IEendraadschemaDataForScreenRenderer schemaData,
        IDrawingResources drawingResources
        )
    {
        var state = g.Save( );
        g.ScaleTransform(
            context.SpaceConverter.RenderScale,
            context.SpaceConverter.RenderScale
            );

        foreach ( var node in nodes )
        {
            using ( var meten = drawingResources.CreateExtraThinPen( borderColor ) )
            {
                // A satellite's Position is added to its parent's position here, and the line runs
                // from that point back to the parent. The node gets no rectangle of its own.
                if ( node.IsSatellite )
                {
                    g.DrawLine(
                        meten,
                        node.Parent.Position + node.Position,
                        node.Parent.Position
                        );
                    continue;
                }
                else
                {
                    foreach ( var satellite in node.Satellites )
                    {
                        g.DrawLine(
                            meten,
                            satellite.Parent.Position + satellite.Position,
                            satellite.Parent.Position
                            );
                        var area = satellite.WorldArea;

                        // For a BaseMark satellite, the world area is recomputed from the pixel
                        // width and render scale, and its ScaledWorldArea replaces WorldArea.
                        if ( satellite is BaseMark mark )
                        {
                            mark.UpdateWorldArea(
                                context.InsertPointPixelWidth,
                                context.SpaceConverter.RenderScale
                                );

                            area = mark.ScaledWorldArea;
                        }

                        using var brush = drawingResources.CreateSolidBrush( fillColor );
                        using var pen1 = drawingResources.CreateScaleInvariantExtraThickPenDashed(
                            borderColor,
                            context.SpaceConverter.RenderScale
                            );
                        using var pen2 = drawingResources.CreateScaleInvariantExtraThickPen(
                            borderColor,
                            context.SpaceConverter.RenderScale
                            );

                        g.FillRectangle(
                            brush,
                            area
                            );

                        g.TryDrawDashedRectangle(
                            pen1,
                            pen2,
                            area.Left,
                            area.Top,
                            area.Width,
                            area.Height
                            );
                    }

                    continue;
                }
            }
        }

        // The group rectangle is skipped when the selected node is the one currently being edited;
        // for cut nodes, SelectedNode is null, so it is always drawn.
        if ( schemaData.SelectedNode == null
            || schemaData.SelectedNode != schemaData.Editable
            )
        {
            var worldArea = NodeRendererBase.GetWorldAreaExcludingSatellites( nodes );

            // A selected BaseMark that has a parent is framed by its own scaled area instead of
            // the combined area of the group.
            if ( schemaData.SelectedNode is BaseMark mark && schemaData.SelectedNode.Parent != null )
            {
                mark.UpdateWorldArea(
                                context.InsertPointPixelWidth,
                                context.SpaceConverter.RenderScale
                                );

                worldArea = mark.ScaledWorldArea;
            }

            // A null area, as GetWorldAreaExcludingSatellites may return, draws no group
            // rectangle.
            if ( worldArea != null )
            {
                using var brush = drawingResources.CreateSolidBrush( fillColor );
                using var pen1 = drawingResources.CreateScaleInvariantExtraThickPenDashed(
                    borderColor,
                    context.SpaceConverter.RenderScale
                    );
                using var pen2 = drawingResources.CreateScaleInvariantExtraThickPen(
                    borderColor,
                    context.SpaceConverter.RenderScale
                    );

                g.FillRectangle(
                    brush,
                    worldArea
                    );

                g.TryDrawDashedRectangle(
                    pen1,
                    pen2,
                    worldArea.Left,
                    worldArea.Top,
                    worldArea.Width,
                    worldArea.Height
                    );
            }
        }

        g.Restore( state );
    }
}
