/*
 * Draws the editing overlays and the node tree in a fixed order, so later items cover earlier
 * ones: selection or cut highlight, manual page-break sections, insertion guides in Add mode, the
 * root nodes, optional page-break guides, and last the insertion markers. Most blocks scale the
 * context by RenderScale between SaveState and RestoreState so they can draw in world units. The
 * page-break guides and the node drawing take RenderScale directly instead. DrawSelection draws
 * the satellite connectors, boxes and combined bounds of a node set.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using System;
using System.Collections.Generic;

public sealed class SceneDrawer
{
	public SceneDrawer()
	{
	}

	public void DrawScene(IDrawingContext context, RenderOptions2 options, ISelectionContext selection, IRenderPalette palette)
	{
		new Tracer();
		// A selected node wins over a pending cut; cut nodes are highlighted only when nothing is
		// selected and the template to add is a cut.
		if (selection.SelectedNode != null)
		{
			DrawSelection(context, selection.SelectedNodesIterator, IRenderPalette.FillBase, IRenderPalette.FillTranslucent, options, selection, palette);
		}
		else if (selection.NodeTemplateToAdd != null && selection.NodeTemplateToAdd.IsCut)
		{
			DrawSelection(context, selection.CutNodesIterator, IRenderPalette.NeutralFill, IRenderPalette.WarmHighlight, options, selection, palette);
		}
		// Sections are drawn only for layouters that implement INodeIterator.
		if (selection.Layouter is INodeIterator layouter)
		{
			GraphicsState layoutState = context.SaveState();
			context.Scale(options.GetOption().RenderScale, options.GetOption().RenderScale);
			IEnumerable<LayoutEntry> entries = null;
			// Only the first root node is passed. With no roots, entries stays null and nothing is
			// drawn, but the scaled state is still restored.
			if (selection.RootNodes != null && selection.RootNodes.Count > 0)
			{
				entries = layouter.GetManualPageBreakSections(selection.RootNodes[0], context, false);
			}
			if (entries != null)
			{
				using (StrokeStyle lineStyle = palette.EmptyBrush())
				using (BrushHandle areaBrush = palette.EmptyOutline())
				{
					foreach (LayoutEntry entry in entries)
					{
						// Each entry draws a vertical line at x equal to its spacing, from the
						// world position of screen y 0 to that of options.GetCount().
						float x = entry.GetSpacing();
						Vector2D top = options.GetOption().ToWorldSpace(0f, 0f);
						Vector2D bottom = options.GetOption().ToWorldSpace(0f, options.GetCount());
						if (entry.GetAnchorNode() != null)
						{
							// The anchor's area is filled and a horizontal line joins x to its
							// left edge at mid-height; for example, Top 10 and Bottom 30 give y
							// 20.
							context.FillRectangle(areaBrush, entry.GetAnchorNode().WorldArea);
							float middle = (entry.GetAnchorNode().WorldArea.Top + entry.GetAnchorNode().WorldArea.Bottom) / 2f;
							context.DrawLine(lineStyle, x, middle, entry.GetAnchorNode().WorldArea.Left, middle);
						}
						context.DrawLine(lineStyle, x, top.Y, x, bottom.Y);
					}
				}
			}
			context.RestoreState(layoutState);
		}
		List<NodePlacement> insertPoints = null;
		if (selection.Mode == EditMode.Add)
		{
			// The points are collected into a list so the same ones feed both the guides here and
			// the markers drawn at the end.
			insertPoints = new List<NodePlacement>(selection.IteratePossibleInsertPoints(selection.NodeTemplateToAdd));
			foreach (NodePlacement placement in insertPoints)
			{
				using (StrokeStyle guideStyle = palette.DefaultBrush())
				{
					GraphicsState placementState = context.SaveState();
					context.Scale(options.GetOption().RenderScale, options.GetOption().RenderScale);
					Node node = placement.GetNode();
					if (node != null)
					{
						// The renderer is disposed right after reporting which connection the
						// template would have to this parent.
						ConnectionKind kind = ConnectionKind.FollowGrid;
						using (INodeRenderer renderer = RendererRegistry.GetInstance().GetNodeRenderer(node))
						{
							kind = renderer.GetConnectionKindToChild(selection.NodeTemplateToAdd);
						}
						switch (kind)
						{
						case ConnectionKind.Direct:
							// A direct connection is one straight line from the insert point to
							// the parent's position.
							context.DrawLine(guideStyle, placement.GetPosition().X, placement.GetPosition().Y, node.Position.X, node.Position.Y);
							break;
						case ConnectionKind.FollowGrid:
							// Start nodes get no grid guide; every other parent uses its first out
							// point.
							if (!(node is StartNode))
							{
								// The insert point's line uses the negated rotation; when it
								// crosses the out point's line, the guide is two segments meeting
								// at the crossing.
								Line2D insertLine = new Line2D(placement.GetPosition(), 0f - placement.GetRotation());
								Line2D outLine = new Line2D(node.OutPoints[0].Position, node.OutPoints[0].Rotation);
								Vector2D? crossing = insertLine.IntersectionPoint(outLine);
								if (crossing.HasValue)
								{
									context.DrawLine(guideStyle, placement.GetPosition().X, placement.GetPosition().Y, crossing.Value.X, crossing.Value.Y);
									context.DrawLine(guideStyle, node.OutPoints[0].Position.X, node.OutPoints[0].Position.Y, crossing.Value.X, crossing.Value.Y);
								}
								else
								{
									// With no crossing, a line perpendicular to the insert
									// direction is tried; its distance to the out point sets how
									// far back along the insert rotation the guide starts.
									Line2D perpendicular = new Line2D(placement.GetPosition(), placement.GetRotation() + (float)System.Math.PI / 2f);
									crossing = perpendicular.IntersectionPoint(outLine);
									if (crossing.HasValue)
									{
										float distance = (node.OutPoints[0].Position - crossing.Value).Magnitude;
										Vector2D corner = node.OutPoints[0].Position;
										Vector2D start = placement.GetPosition() - Vector2D.FromMagnitudeAndRotation(distance, placement.GetRotation());
										context.DrawLine(guideStyle, placement.GetPosition().X, placement.GetPosition().Y, start.X, start.Y);
										context.DrawLine(guideStyle, node.OutPoints[0].Position.X, node.OutPoints[0].Position.Y, corner.X, corner.Y);
										context.DrawLine(guideStyle, corner.X, corner.Y, start.X, start.Y);
									}
								}
							}
							break;
						default:
							// Any other ConnectionKind throws, so a new kind needs a case here.
							throw new NotSupportedException();
						}
					}
					context.RestoreState(placementState);
				}
			}
		}
		else
		{
			// Outside Add mode no guides or markers are drawn, and IterateCheck runs instead.
			selection.IterateCheck();
		}
		// Root nodes are drawn after the overlays above, so highlights and guides lie beneath
		// them.
		new NodeRenderer(new System.Collections.ObjectModel.Collection<Node>(selection.RootNodes), selection.RenderNaamKring, false, options.GetScale()).Draw(context, options.GetOption().RenderScale, false, palette);
		if (options.GetEnabled())
		{
			if (selection.Layouter is INodeIterator guideLayouter && selection.RootNodes != null && selection.RootNodes.Count > 0)
			{
				// Guides are drawn only when there is at least one root node; only the first root is used.
				IEnumerable<float> guidePositions = guideLayouter.GetPossiblePageBreaks(selection.RootNodes[0], context, false);
				using (StrokeStyle guideLineStyle = palette.EmptyBrush())
				{
					foreach (float position in guidePositions)
					{
						// This block does not scale the context, so positions are multiplied by
						// RenderScale; for example, 50 at scale 2 gives x 100, drawn from y -1000
						// to 1000.
						float x = position * options.GetOption().RenderScale;
						context.DrawLine(guideLineStyle, x, -1000f, x, 1000f);
					}
				}
			}
		}
		if (insertPoints != null)
		{
			foreach (NodePlacement insertPoint in insertPoints)
			{
				using (StrokeStyle markerStyle = palette.BrushForRadius(options.GetOption().RenderScale))
				{
					GraphicsState markerState = context.SaveState();
					context.Scale(options.GetOption().RenderScale, options.GetOption().RenderScale);
					// The circle is GetScale()/RenderScale world units wide so it shows GetScale()
					// wide after scaling; for example, scale 8 and RenderScale 2 give diameter 4,
					// centered on the insert point.
					context.DrawEllipse(markerStyle, insertPoint.GetPosition().X - options.GetScale() / (2f * options.GetOption().RenderScale), insertPoint.GetPosition().Y - options.GetScale() / (2f * options.GetOption().RenderScale), options.GetScale() / options.GetOption().RenderScale, options.GetScale() / options.GetOption().RenderScale);
					context.RestoreState(markerState);
				}
			}
		}
	}

	private void DrawSelection(IDrawingContext context, IEnumerable<Node> nodes, Color lineColor, Color fillColor, RenderOptions2 options, ISelectionContext selection, IRenderPalette palette)
	{
		GraphicsState state = context.SaveState();
		context.Scale(options.GetOption().RenderScale, options.GetOption().RenderScale);
		foreach (Node node in nodes)
		{
			using (StrokeStyle connectorStyle = palette.ThinStroke(lineColor))
			{
				// A satellite gets only a line from its world position, parent plus offset, to its
				// parent, and no box.
				if (node.IsSatellite)
				{
					context.DrawLine(connectorStyle, node.Parent.Position + node.Position, node.Parent.Position);
					continue;
				}
				foreach (Node satellite in node.Satellites)
				{
					context.DrawLine(connectorStyle, satellite.Parent.Position + satellite.Position, satellite.Parent.Position);
					Rectangle2D area = satellite.WorldArea;
					// Marks use their scaled area, refreshed for the current scale, in place of
					// WorldArea.
					if (satellite is BaseMark baseMark)
					{
						baseMark.SetScaledWorldArea(options.GetScale(), options.GetOption().RenderScale);
						area = baseMark.ScaledWorldArea;
					}
					using (BrushHandle areaBrush = palette.HandleBrush(fillColor))
					using (StrokeStyle fadedStyle = palette.FadedBrush(lineColor, options.GetOption().RenderScale))
					using (StrokeStyle scaledStyle = palette.ScaledBrush(lineColor, options.GetOption().RenderScale))
					{
						context.FillRectangle(areaBrush, area);
						context.TryDrawDashedRectangle(fadedStyle, scaledStyle, area.Left, area.Top, area.Width, area.Height);
					}
				}
			}
		}
		// The nodes are enumerated again for their combined bounds; a selected BaseMark that has a
		// parent uses its own scaled area instead.
		Rectangle2D bounds = NodeLayout.GetBounds(nodes);
		if (selection.SelectedNode is BaseMark selectedMark && selection.SelectedNode.Parent != null)
		{
			selectedMark.SetScaledWorldArea(options.GetScale(), options.GetOption().RenderScale);
			bounds = selectedMark.ScaledWorldArea;
		}
		// Nothing is filled or outlined when no bounds are returned.
		if (bounds != null)
		{
			using (BrushHandle boundsBrush = palette.HandleBrush(fillColor))
			using (StrokeStyle fadedStyle = palette.FadedBrush(lineColor, options.GetOption().RenderScale))
			using (StrokeStyle scaledStyle = palette.ScaledBrush(lineColor, options.GetOption().RenderScale))
			{
				context.FillRectangle(boundsBrush, bounds);
				context.TryDrawDashedRectangle(fadedStyle, scaledStyle, bounds.Left, bounds.Top, bounds.Width, bounds.Height);
			}
		}
		context.RestoreState(state);
	}
}
