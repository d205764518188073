/*
 * Draws a forest of nodes with GDI+. For every root, and each node that IterateDownInclusive
 * yields, it draws the SubKring label, the Kring letter, marks and satellites, the node through a
 * NodeRendererRegistry renderer, the NaamKring label, a Verdeelbord bar and the line to its
 * parent. Both Render overloads lead to RenderInternal, which applies the scale and an optional
 * world-space strip clip. Each node is drawn between Save and Restore, so its transforms never
 * reach the next node, and CreateBitmap sizes an image from the merged world areas and renders
 * into it in printer mode.
 */
namespace Valdator.Ixdevik
{
	using System;
	using System.Collections.ObjectModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Linq;
	using Valdator.Math;
	using Valdator.Ixdevik.Model;
	using Valdator.Ixdevik.Renderers;

	public class ConnectedNodeRenderer
	{
		private Collection<Node> m_rootNodes;
		private bool m_renderNameKring;
		/// <summary>
		/// Chooses the NodeRenderContext, Toolbox or Generic, that is handed to every node and
		/// satellite renderer.
		/// </summary>
		private bool m_renderContextIsToolbox;

		public ConnectedNodeRenderer(Collection<Node> rootNodes, bool renderNameKring, bool renderContextIsToolbox = false)
		{
			if (rootNodes == null) throw new ArgumentNullException("rootNodes");

			m_rootNodes = rootNodes;
			m_renderNameKring = renderNameKring;
			m_renderContextIsToolbox = renderContextIsToolbox;
		}

		/// <summary>
		/// Uses a fixed 10 pixels per world unit, so a merged area of 30 by 20 gives a 300 by 200
		/// bitmap, with fractions truncated. The area's left and top are not subtracted, so world
		/// (0,0) lands on pixel (0,0).
		/// </summary>
		public Bitmap CreateBitmap()
		{
			RectangleF totalWorldArea = new RectangleF();
			foreach (Node node in m_rootNodes)
			{
				RectangleF? worldArea = Node.GetWorldAreaIncludingSatellites(node.IterateDownInclusive);
				totalWorldArea = Utilities.MergeRectangles(totalWorldArea, worldArea);
			}

			float scale = 10;
			Bitmap bitmap = new Bitmap((int)(scale * totalWorldArea.Width), (int)(scale * totalWorldArea.Height), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			Graphics g = Graphics.FromImage(bitmap);
			Utilities.SetGraphicsRenderingModeHighQuality(g);
			// A new Format32bppArgb bitmap starts fully transparent, so the white fill gives the
			// output an opaque background.
			g.FillRectangle(Brushes.White, 0, 0, bitmap.Width , bitmap.Height);
			this.Render(g, scale, true);
			return bitmap;
		}

		public void Render(Graphics g, float scale, bool printer)
		{
			RenderInternal(g, scale, null, printer);
		}

		/// <summary>
		/// Only x is limited, since the strip spans NumberThatsLargeEnough above and below zero.
		/// For xWorldMin 50 and xWorldMax 80 the region is 30 wide, and RenderInternal shifts it so
		/// world x 50 is drawn at the target's left edge.
		/// </summary>
		public void Render(Graphics g, float scale, float xWorldMin, float xWorldMax, bool printer)
		{
			Region region = new Region(new RectangleF(xWorldMin, -Definitions.NumberThatsLargeEnough, xWorldMax - xWorldMin, 2 * Definitions.NumberThatsLargeEnough));
			RenderInternal(g, scale, region, printer);
		}

		/// <summary>
		/// A null clip means no translation and no clipping, and the empty bounds rectangle is then
		/// never read.
		/// </summary>
		private void RenderInternal(Graphics g, float scale, Region clip, bool printer)
		{
			GraphicsState graphicsState = g.Save();
			g.ScaleTransform(scale, scale);

			RectangleF bounds = new RectangleF();
			if (clip != null)
			{
				bounds = clip.GetBounds(g);
				g.TranslateTransform(-bounds.Left, 0);
				// Assigned after the translation, so the strip is taken in translated world
				// coordinates and its left edge meets the target's left edge.
				g.Clip = clip;
			}

			foreach (Node rootNode in m_rootNodes)
			{
				foreach (Node node in rootNode.IterateDownInclusive)
				{
					// Restored once the node's own drawing is done, before the Verdeelbord bar and
					// parent line, which are drawn in plain world coordinates.
					GraphicsState innerGraphicsState = g.Save();

					#region Render SubKring

					// Placement depends on the case. Under a DomoticaModule parent the label goes
					// left-aligned beside the parent's area when the node is unrotated, and
					// otherwise above the parent's top. A rotated DomoticaModule with a parent
					// goes above that parent's top. Other nodes keep their own y and take x from a
					// Leiding parent, a rotated ancestor or the parent.
					if (node.IsStartOfNewSubKring)
					{
						StringFormat rootStringFormat = DrawingResources.StringFormatRightCenter;
						float x, y;
						if (node.Parent is DomoticaModule)
						{
							if (node.Rotation == 0)
							{
								rootStringFormat = DrawingResources.StringFormatLeftCenter;
								x = node.Parent.WorldArea.Right + 0.5f;
								y = node.Position.Y - 2;
							}
							else
							{
								x = node.Position.X - 0.5f;
								y = node.Parent.WorldArea.Top - 2f;
							}
						}
						else if (node is DomoticaModule && node.Rotation != 0 && node.Parent != null)
						{
							x = node.WorldArea.Left + 10f;
							y = node.Parent.WorldArea.Top - 1.5f;
						}
						else
						{
							y = node.Position.Y;
							if (node.Parent != null && node.Parent is Leiding && node.Rotation != 0)
							{
								// Puts the label's right edge left of the node by half its height
								// plus its top margin, less 0.2; Height 4 and margin 1 give
								// Position.X minus 2.8.
								x = node.Position.X - node.Height / 2 - node.WorldAreaMargin.Top + 0.2f;
							}
							else if (node.Parent != null && node.Parent is Leiding && node.Parent.Rotation == 0 && node.Rotation == 0)
							{
								Node parent = null;
								// Starts at the grandparent and takes the first rotated ancestor;
								// if there is none, x falls back to 0.
								for (Node testNode = node.Parent.Parent; testNode != null; testNode = testNode.Parent)
								{
									if (testNode.Rotation != 0)
									{
										parent = testNode;
										break;
									}
								}
								x = parent != null ? parent.Position.X - 2f : 0f;
							}
							else
							{
								x = node.Parent != null ? node.Parent.Position.X - 2f : 0f;
							}
						}

						using (Font font = DrawingResources.BuildFont(g, "Arial", 2.2f, printer))
						{
							g.TryDrawString(node.SubKring, font, Brushes.Black, x, y, rootStringFormat);
						}
					}

					#endregion Render SubKring

					#region Render Kring

					Font kringFont;
					RectangleF spaceForLetter;
					bool vertically;
					// The node returns the font, the letter space relative to its position and the
					// vertical flag; the returned font is disposed here.
					if (node.ShouldPrintKringLetter(out kringFont, out spaceForLetter, out vertically, g, printer))
					{
						Region oldClip = g.Clip;
						// While clipped, the clip is widened far to the left but still stops at
						// the strip's right edge, so only letters past that edge are cut.
						if (clip != null)
						{
							float clipLeft = bounds.Left;
							g.Clip = new Region(new RectangleF(clipLeft - Definitions.NumberThatsLargeEnough,
								-Definitions.NumberThatsLargeEnough, Definitions.NumberThatsLargeEnough + bounds.Right - bounds.Left, 2 * Definitions.NumberThatsLargeEnough));
						}

						g.TranslateTransform(node.Position.X, node.Position.Y);
						if (vertically)
						{
							// Rotating by -90 degrees about the bottom centre of the letter space
							// makes the text run upward from its bottom.
							GraphicsState vGraphicsState = g.Save();
							g.TranslateTransform((spaceForLetter.Left + spaceForLetter.Right) / 2, spaceForLetter.Bottom);
							g.RotateTransform(-90);

							g.TryDrawString(node.Kring, kringFont, Brushes.Black, 0, 0, DrawingResources.StringFormatLeftCenter);
							g.Restore(vGraphicsState);
						}
						else
						{
							PointF location = new PointF(spaceForLetter.Right, (spaceForLetter.Top + spaceForLetter.Bottom) / 2);
							g.TryDrawString(node.Kring, kringFont, Brushes.Black, location, DrawingResources.StringFormatRightCenter);
						}

						kringFont.Dispose();

						g.TranslateTransform(-node.Position.X, -node.Position.Y);
						g.Clip = oldClip;
					}

					#endregion Render Kring

					#region Render satellites

					foreach (Mark mark in node.Satellites.OfType<Mark>())
					{
						mark.DrawInWorldSpace(g);
					}

					// Satellite positions and rotations are relative to the node, whose rotation
					// is applied only after the loop, so satellites do not inherit it. Radians are
					// converted to degrees, so π/2 becomes 90.
					g.TranslateTransform(node.Position.X, node.Position.Y);
					Color color = Color.Black;
					NodeRenderContext rendercontext = m_renderContextIsToolbox ? NodeRenderContext.Toolbox : NodeRenderContext.Generic;
					foreach (Node satelliteNode in node.Satellites)
					{
						GraphicsState satelliteGraphicsState = g.Save();
						g.TranslateTransform(satelliteNode.Position.X, satelliteNode.Position.Y);
						g.RotateTransform((float)(satelliteNode.Rotation * 180 / Math.PI));
						using (INodeRenderer renderer = NodeRendererRegistry.Instance.GetRenderer(satelliteNode))
						{
							renderer.Render(g, color, rendercontext, printer, null, null, null);
						}
						g.Restore(satelliteGraphicsState);
					}
					g.RotateTransform((float)(node.Rotation * 180 / Math.PI));
					using (INodeRenderer renderer = NodeRendererRegistry.Instance.GetRenderer(node))
					{
						renderer.Render(g, color, rendercontext, printer, null, null, null);
					}

					#endregion Render satellites

					float textOffset = node.GetTextOffset(null);

					#region Render NaamKring

					PointF pos;
					RectangleF? rect;
					// The flag is tested first, so ShouldPrintNameKring is not called when names
					// are off. The text is drawn in the node's rotated frame, left-centred in rect
					// when one is given and otherwise with its bottom-left at pos.
					if (m_renderNameKring && node.ShouldPrintNameKring(out pos, out rect))
					{
						Font font = DrawingResources.GetBoldNodeFont(g, printer);
						Brush brush = DrawingResources.GetSolidBrush(Color.Black);
						if (rect != null)
						{
							g.TryDrawString(node.NaamKring, font, brush, (RectangleF)rect, DrawingResources.StringFormatLeftCenter);
						}
						else
						{
							g.TryDrawString(node.NaamKring, font, brush, pos, DrawingResources.StringFormatLeftBottom);
						}
					}

					#endregion Render NaamKring

					g.Restore(innerGraphicsState);

					#region Render Verdeelbord

					// The thick bar runs at the Verdeelbord's y across the merged area of the node
					// and its direct children only.
					if (node is Verdeelbord && node.Children.Count > 0)
					{
						RectangleF totalArea = node.WorldArea;
						foreach (Node child in node.Children)
						{
							RectangleF childArea = child.WorldArea;
							totalArea = Utilities.MergeRectangles(totalArea, childArea);
						}

						Pen thickPen = DrawingResources.GetThickPen(Color.Black);
						g.DrawLine(thickPen, totalArea.Left, node.Position.Y, totalArea.Right, node.Position.Y);

					}

					#endregion Render Verdeelbord

					using (Pen thinPen = new Pen(Color.Black, 0.25f))
					{
						Node parent = node.Parent;

						#region Render Child-Parent connecting lines

						// Roots have no parent and get no connecting line, and the line is also
						// skipped if either end point is null.
						if (parent != null)
						{
							// Despite the names, parentPoint is this node's in-point and
							// childPoint is the parent's out-point toward this node.
							Vector2D? parentPoint = node.GetConnectionlineInpointWhenConnectingToParent(parent);
							Vector2D? childPoint = parent.GetConnectionlineOutpointWhenConnectingToChild(node);

							if (parentPoint != null && childPoint != null)
							{
								ConnectionMode mode = parent.GetConnectionModeToChild(node);
								switch (mode)
								{
									case ConnectionMode.Direct:
										g.DrawLine(thinPen, childPoint.Value.X, childPoint.Value.Y, parentPoint.Value.X, parentPoint.Value.Y);
										break;

									// Tries a single corner first, using a line through the
									// in-point along InPoint's rotation and one through the
									// out-point along the parent's first OutPoint rotation.
									case ConnectionMode.FollowGrid:
										{
											Line2D parentLineLayingFlat = new Line2D(parentPoint.Value, node.InPoint.Rotation);
											Line2D childLineContinuingUpwards = new Line2D(childPoint.Value, parent.OutPoints[0].Rotation);

											Vector2D? point = parentLineLayingFlat.IntersectionPoint(childLineContinuingUpwards);
											if (point != null)
											{
												// Recht uit en recht naar boven kunnen met 1 haakje samenkomen.
												g.DrawLine(thinPen, parentPoint.Value.X, parentPoint.Value.Y, point.Value.X, point.Value.Y);
												g.DrawLine(thinPen, childPoint.Value.X, childPoint.Value.Y, point.Value.X, point.Value.Y);
											}
											else
											{
												// Without an intersection it uses a line through the
												// out-point at InPoint's rotation plus 90 degrees,
												// and it leaves out the out-point segment when the
												// parent has StrictChildPositions.
												Line2D childLineContinuingFlat = new Line2D(childPoint.Value, node.InPoint.Rotation + (float)(Math.PI / 2));
												point = childLineContinuingFlat.IntersectionPoint(parentLineLayingFlat);
												if (point != null)
												{
													Vector2D corner = childPoint.Value;

													g.DrawLine(thinPen, parentPoint.Value.X, parentPoint.Value.Y, point.Value.X, point.Value.Y);
													if (!parent.StrictChildPositions)
													{
														g.DrawLine(thinPen, corner.X, corner.Y, point.Value.X, point.Value.Y);
													}
												}

											}
										}
										break;

									default:
										throw new NotSupportedException();
								}
							}

						}

						#endregion Render Child-Parent connecting lines
					}
				}
			}

			g.Restore(graphicsState);
		}

		private class Definitions
		{
			public const float NumberThatsLargeEnough = 10000;
		}
	}
}
