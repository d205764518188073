/*
 * Renders one page of a Document's floor plan into a Bitmap, or onto any Graphics through Render.
 * Both CreateBitmapFromPage overloads call CreateBitmapFromPageInternal. That method first renders
 * once onto a throwaway 100x100 Graphics so that page.ContentBoundingBoxWorld can be read. It then
 * picks a scale, creates a bitmap, centres the content in it and renders again. Render scales the
 * Graphics and draws in this order: non-Trap elements by ascending render layer, trappen with
 * joins from BuildTrapPairs and ProcessPairs, control points for a lone selected two-point
 * element, and finally node symbols with kring text placed so it avoids other designables. Render
 * saves the Graphics state on entry and restores it on exit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

namespace Valdator.Ixdevik
{

	public class GrondplanPageRenderer
	{
		/// <summary>
		/// A quarter of pi (45 degrees); multiples of it bound the four rotation ranges used to
		/// place kring text.
		/// </summary>
		public const float PI4 = (float)(System.Math.PI / 4.0);

		/// <summary>
		/// Uses the default preview scale of 0.5 and a bitmap sized to the content; returns null
		/// for invalid input or a page with no content.
		/// </summary>
		public Bitmap CreateBitmapFromPage(Document document, int pageIndex)
		{
			return this.CreateBitmapFromPageInternal(document, pageIndex, null, null, null);
		}

		/// <summary>
		/// Fits the content into bitmapWidth x bitmapHeight without ever scaling above maxScale.
		/// </summary>
		public Bitmap CreateBitmapFromPage(Document document, int pageIndex, int bitmapWidth, int bitmapHeight, float maxScale)
		{
			return this.CreateBitmapFromPageInternal(document, pageIndex, bitmapWidth, bitmapHeight, maxScale);
		}

		private Bitmap CreateBitmapFromPageInternal(Document document, int pageIndex, int? bitmapWidth, int? bitmapHeight, float? maxScale)
		{
			// A null document, plan or page list, or an index outside 0..Count-1, returns null
			// instead of throwing.
			if (document == null || document.Grondplan == null || document.Grondplan.Pages == null
				|| pageIndex < 0 || pageIndex >= document.Grondplan.Pages.Count)
			{
				return null;
			}

			GrondplanPage page = document.Grondplan.Pages[pageIndex];
			// Create a temporary Graphics to measure bounding box. Actual scale will
			// be applied when rendering to the final bitmap.
			// Initialize a small Bitmap, otherwise creating the Graphics below will raise an Exception: "Invalid parameter".
			Graphics gMeasure = Graphics.FromImage(new Bitmap(100, 100));
			// Calculate bounding box
			RendererOptions tempOptions = new RendererOptions();
			// Whatever is drawn on gMeasure is never used; only page.ContentBoundingBoxWorld is
			// read afterwards, so this pass must stay before that read.
			Render(
				gMeasure,
				0.1f, // tempScale is not important for bounding box calculation
				page.GrondplanElementen,
				page.GrondplanNodes,
				document.RootNodes,
				page.IterateDesignablesOnPage,
				page.SymbolenBeletteren,
				page.SymbolenNummeren,
				false,
				tempOptions);

			// Get the world-space bounding box of the page's content
			Rectangle2D contentBoundingBox = page.ContentBoundingBoxWorld;

			// Handle null bounding box - if the page is empty
			if (contentBoundingBox == null)
			{
				return null; // Return null if there's no content to render
			}

			// Variables to determine render scale and bitmap size
			float renderScale;
			Bitmap bmp;
			Graphics g;

			// Calculate scale to fit content into the desired bitmap dimensions if specified
			if (bitmapWidth.HasValue && bitmapHeight.HasValue && contentBoundingBox.Width > 0 && contentBoundingBox.Height > 0)
			{
				// The smaller axis ratio wins so the whole box fits. Example: 400x200 content into
				// a 200x200 bitmap gives scaleX 0.5 and scaleY 1, so renderScale is 0.5; with
				// maxScale 0.25 it drops to 0.25. A box with zero width or height goes to the else
				// branch, which avoids dividing by zero.
				float scaleX = (float)bitmapWidth.Value / contentBoundingBox.Width;
				float scaleY = (float)bitmapHeight.Value / contentBoundingBox.Height;
				renderScale = System.Math.Min(scaleX, scaleY);
				if (maxScale.HasValue)
				{
					renderScale = System.Math.Min(renderScale, maxScale.Value);
				}
				// Create bitmap with the specified dimensions
				bmp = new Bitmap(bitmapWidth.Value, bitmapHeight.Value, PixelFormat.Format32bppArgb);
			}
			else
			{
				// Default scale for preview (e.g., 50% of world units)
				renderScale = 0.5f;
				// maxScale can only lower the 0.5 default. The bitmap is then content size times
				// scale, clamped to at least 1 pixel per side; for example, 300x0 content at 0.5
				// gives 150x1.
				if (maxScale.HasValue)
				{
					renderScale = System.Math.Min(renderScale, maxScale.Value);
				}
				// Create bitmap large enough for content
				bmp = new Bitmap(System.Math.Max(1, (int)(contentBoundingBox.Width * renderScale)), System.Math.Max(1, (int)(contentBoundingBox.Height * renderScale)), PixelFormat.Format32bppArgb);
			}

			// Transforms set on g here are in pixels and come before the ScaleTransform that
			// Render adds.
			g = Graphics.FromImage(bmp);

			Utilities.SetGraphicsRenderingModeHighQuality(g);

			// Calculate translation to center the content in the bitmap
			float offsetX = 0;
			float offsetY = 0;
			g.Save();
			// The offsets centre the scaled box. Example: Left 100 and Right 300 at scale 0.5 in a
			// 300 px wide bitmap give offsetX = (300 - 400*0.5)/2 = 50, so world x 100..300 lands
			// on pixels 100..200, leaving 100 px on each side.
			if (contentBoundingBox != null)
			{
				// The scale applied in Render (via g.ScaleTransform) is 'renderScale'.
				// To center, we translate the content so the center of its bounding box
				// aligns with the center of the bitmap, adjusted by the scale factor.
				offsetX = (bmp.Width - (contentBoundingBox.Right + contentBoundingBox.Left) * renderScale) / 2;
				offsetY = (bmp.Height - (contentBoundingBox.Top + contentBoundingBox.Bottom) * renderScale) / 2;

				// Because Render's scale is prepended after this translation, a world point x ends
				// up at offsetX + x*renderScale.
				g.TranslateTransform(offsetX, offsetY);
			}

			// Render to actual bitmap WITH the calculated render scale
			Render(
				g,
				renderScale,
				page.GrondplanElementen,
				page.GrondplanNodes,
				document.RootNodes,
				page.IterateDesignablesOnPage,
				page.SymbolenBeletteren,
				page.SymbolenNummeren,
				false,
				tempOptions);

			// The bitmap is newly created here, so the caller owns it and is responsible for
			// disposing it.
			return bmp;
		}

		/// <summary>
		/// Render grondplan
		/// </summary>
		public void Render(Graphics g, float scale, IEnumerable<GrondplanElement> elements, IEnumerable<GrondplanNode> grondplanNodes,
			IEnumerable<Node> nodes, IEnumerable<Designable> designables,
			bool symbolsHaveCharacter, bool symbolsHaveNumber, bool printer,
			RendererOptions options)
		{
			// A null options falls back to defaults. The drawing order decides what overlaps what:
			// layered elements first, then trappen, then anchors, then nodes on top.
			options = options ?? new RendererOptions();

			// Restored at the end of the method, so the page scale and per-node transforms never
			// leak to the caller.
			GraphicsState graphicsState = g.Save();


			// From here on, coordinates are world units; sizes meant in pixels must be divided by
			// a scale, as cpSize and the selection pen width are.
			g.ScaleTransform(scale, scale);

			/* Get selected item - the Designable is not drawed as element but as control-points or as something else */
			Designable oneAndOnlySelected = null;
			// oneAndOnlySelected stays set only when exactly one designable is selected; a second
			// selected one resets it to null and ends the scan, so a multi-selection gets no
			// control points and no single highlight.
			foreach (Designable designable in designables)
			{
				if (designable.Selected)
				{
					if (oneAndOnlySelected == null)
					{
						oneAndOnlySelected = designable;
					}
					else
					{
						oneAndOnlySelected = null;
						break;
					}
				}
			}

			if (elements != null)
			{
				// Elements are bucketed under every layer in their RenderLayers, so an element
				// with three layers is drawn three times, once per layer; an element with no
				// layers is not drawn here.
				Dictionary<int, IList<GrondplanElement>> layerDictionary = new Dictionary<int, IList<GrondplanElement>>();

				foreach (GrondplanElement element in elements)
				{
					// Trap elements are left out here and drawn later by RenderTrappen, which
					// needs all of them together to compute their joins.
					if (element is Trap)
					{
						continue;
					}

					foreach (int layer in element.RenderLayers)
					{
						if (!layerDictionary.ContainsKey(layer))
						{
							layerDictionary.Add(layer, new List<GrondplanElement>());
						}
						layerDictionary[layer].Add(element);
					}
				}

				List<int> layers = new List<int>(layerDictionary.Keys);
				// Ascending order means lower layer numbers are drawn first and end up underneath.
				layers.Sort();

				foreach (int layer in layers)
				{
					foreach (GrondplanElement element in layerDictionary[layer])
					{
						Color color;
						// When a layer holds more than 8 elements and a default colour is set, the
						// whole layer uses that colour, which also bypasses GetElementColor's
						// selection blue.
						if (layerDictionary[layer].Count > 8 && GrondplanResources.DefaultColor.HasValue)
						{
							color = GrondplanResources.DefaultColor.Value;
						}
						else
						{
							color = GetElementColor(element);
						}

						// double clickable items should drawn the same, but design mode will displlay control points for russuzen
						// so before we decide whether an element will be selected/highlighted. if its already done by one of its designables we should NOT double hightlight
						bool doubleClickableSelected = (element == oneAndOnlySelected);

						// The layer is passed so the element can draw only the part that belongs
						// to that layer.
						element.Render(layer, g, color, doubleClickableSelected, printer,options);

					}
				}

				// Trappen are drawn after every layer, so they appear on top of all layered
				// elements.
				RenderTrappen(g, elements, oneAndOnlySelected, options);

			}

			// Control points are drawn only for a single selected TwoPointGrondplanElement.
			var twoPointElement = oneAndOnlySelected as TwoPointGrondplanElement;
			if (twoPointElement != null)
			{
				// Keeps the markers a fixed pixel size whatever the zoom. Example: ScreenScale 2
				// gives cpSize 3, so each marker is 6 units wide and the pen width is 1.2.
				float cpSize = HitTestRadiusPixels / options.ScreenScale;

				using (Brush brush = new SolidBrush(ColorAnchor))
				using (Pen pen = new Pen(ColorAnchor, cpSize * 0.4f))
				{
					// P1 is a filled circle for RechthoekBase and an outlined square otherwise; P2
					// is a filled circle only for Draaitrap; P3 gets an outlined circle when the
					// element implements IHasP3.
					if (twoPointElement is RechthoekBase)
					{
						g.FillEllipse(brush, twoPointElement.P1.ToPointF().X - cpSize, twoPointElement.P1.ToPointF().Y - cpSize, 2 * cpSize, 2 * cpSize);
					}
					else
					{
						g.DrawRectangle(pen, twoPointElement.P1.ToPointF().X - cpSize, twoPointElement.P1.ToPointF().Y - cpSize, 2 * cpSize, 2 * cpSize);
					}

					if (twoPointElement is Draaitrap)
					{
						g.FillEllipse(brush, twoPointElement.P2.ToPointF().X - cpSize, twoPointElement.P2.ToPointF().Y - cpSize, 2 * cpSize, 2 * cpSize);
					}
					else
					{
						g.DrawRectangle(pen, twoPointElement.P2.ToPointF().X - cpSize, twoPointElement.P2.ToPointF().Y - cpSize, 2 * cpSize, 2 * cpSize);
					}

					IHasP3 p3Element = twoPointElement as IHasP3;

					if (p3Element != null)
					{
						g.DrawEllipse(pen, p3Element.P3.X - cpSize, p3Element.P3.Y - cpSize, cpSize * 2, cpSize * 2);
					}
				}
			}


			if (grondplanNodes != null && nodes != null)
			{
				// Indexes every node under the root nodes, each root included, by Id;
				// Dictionary.Add throws if two nodes share an Id. A GrondplanNode whose NodeId is
				// not found is skipped in both loops below.
				IDictionary<Guid, Node> nodesRemainingDictionary = new Dictionary<Guid, Node>();

				foreach (Node node in nodes)
				{
					foreach (Node childNode in node.IterateDownInclusive)
					{
						nodesRemainingDictionary.Add(childNode.Id, childNode);
					}
				}

				// Copies size, in-point offset and flip flag from NodeForSituatieschema into world
				// units. This runs as a separate pass so every GrondplanNode is updated before any
				// kring text is placed or any symbol is drawn in the next loop.
				foreach (GrondplanNode grondplanNode in grondplanNodes)
				{
					Node node;
					if (nodesRemainingDictionary.TryGetValue(grondplanNode.NodeId, out node))
					{
						grondplanNode.Width = node.NodeForSituatieschema.Width * options.ScaleNodeToWorld;
						grondplanNode.Height = node.NodeForSituatieschema.Height * options.ScaleNodeToWorld;

						grondplanNode.InPointOffset = node.NodeForSituatieschema.InPointLocalSpace.Position * options.ScaleNodeToWorld;

						grondplanNode.FlipWhenMirrored = node.NodeForSituatieschema.FlipWhenMirrored;
					}
				}


				foreach (GrondplanNode grondplanNode in grondplanNodes)
				{
					Node node;
					if (nodesRemainingDictionary.TryGetValue(grondplanNode.NodeId, out node))
					{
						IEditable editable = node as IEditable;

						// Restored after each node, so every node's translate, scale and rotate
						// start again from the page transform.
						GraphicsState node_graphicsState = g.Save();

						// The kring text is drawn in page space, before the node transform below,
						// so it is never rotated with the symbol.
						Color renderColor = grondplanNode.Kleur;
						{
							// Gebruik voor het tekenen van kring-tekst de kleur van het item

							if (this.ShouldDrawKring(node, grondplanNode))
							{
								// The text is Kring, SubKring or both joined, depending on the two
								// flags; when the result is empty, nothing is drawn.
								string kring = string.Empty;

								if (symbolsHaveCharacter)
								{
									kring += node.Kring;
								}

								if (symbolsHaveNumber)
								{
									kring += node.SubKring;
								}

								if (!string.IsNullOrEmpty(kring))
								{
									Brush fontBrush = DrawingResources.GetSolidBrush(renderColor);
									Font font = DrawingResources.GetKringLetterFont(g, printer, options.KringLetterTekstGrootte / options.PrintScale);

									SizeF sizeF = g.MeasureString(kring, font);

									// Houd bij op welke plek tekst past
									Dictionary<GrondplanNodeTekstPlaatsing, Tuple<RectangleF, StringFormat>> positionDictionary = new Dictionary<GrondplanNodeTekstPlaatsing, Tuple<RectangleF, StringFormat>>();

									/* Welke kant op placeren we de tekst? Kan op vier manieren, de
									 * voorkeur gaat eerst uit naar 'onder'
									 * 1. Onder
									 * 2. Rechts
									 * 3. Boven
									 * 4. Links
									 */
									// World coordinates
									float worldX = grondplanNode.Position.X;
									float worldY = grondplanNode.Position.Y;
									float width = sizeF.Width;
									float height = sizeF.Height;

									float halveTekstBreedte = width / 2f;
									float halveTekstHoogte = height / 2f;

									// The distance from the node centre to each side of the symbol
									// for this rotation, in world units; the candidate boxes start
									// just beyond those sides.
									Offset textdrawOffset = (node.NodeForSituatieschema.GetTextOffset(grondplanNode.Rotation) * options.ScaleNodeToWorld);
									// Padding tussen symbool en tekst
									float margin = 0.5f * options.ScaleNodeToWorld;

									// The four branches split the angle at 45, 135, 225 and 315
									// degrees and swap which side offset each candidate uses.
									// Example: at 90 degrees, Onder is pushed down by
									// textdrawOffset.Right and Rechts by Top, so each box clears
									// the symbol side that now faces that way. Boven's box is
									// pulled back toward the node by margin.
									double rotationNormalized = Utilities.NormalizedAngleRadians(grondplanNode.Rotation);

									if (rotationNormalized < PI4 || rotationNormalized >= (7f * PI4))
									{
										// Onder
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Onder, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX - halveTekstBreedte, worldY + textdrawOffset.Bottom, width, height), DrawingResources.StringFormatCenterTop));
										// Rechts
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Rechts, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX + textdrawOffset.Right, worldY - halveTekstHoogte, width, height), DrawingResources.StringFormatLeftCenter));
										// Boven
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Boven, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX - halveTekstBreedte, worldY - textdrawOffset.Top - height + margin, width, height), DrawingResources.StringFormatCenterBottom));
										// Links
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Links, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX - textdrawOffset.Left - width, worldY - halveTekstHoogte, width, height), DrawingResources.StringFormatRightCenter));

									}
									else if (rotationNormalized >= PI4 && rotationNormalized < (3f * PI4))
									{
										// Onder
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Onder, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX - halveTekstBreedte, worldY + textdrawOffset.Right, width, height), DrawingResources.StringFormatCenterTop));
										// Rechts
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Rechts, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX + textdrawOffset.Top, worldY - halveTekstHoogte, width, height), DrawingResources.StringFormatLeftCenter));
										// Boven
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Boven, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX - halveTekstBreedte, worldY - textdrawOffset.Left - height + margin, width, height), DrawingResources.StringFormatCenterBottom));
										// Links
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Links, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX - textdrawOffset.Bottom - width, worldY - halveTekstHoogte, width, height), DrawingResources.StringFormatRightCenter));
									}
									else if (rotationNormalized >= (3f * PI4) && rotationNormalized < (5f * PI4))
									{
										// Onder
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Onder, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX - halveTekstBreedte, worldY + textdrawOffset.Top, width, height), DrawingResources.StringFormatCenterTop));
										// Rechts
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Rechts, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX + textdrawOffset.Left, worldY - halveTekstHoogte, width, height), DrawingResources.StringFormatLeftCenter));
										// Boven
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Boven, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX - halveTekstBreedte, worldY - textdrawOffset.Bottom - height + margin, width, height), DrawingResources.StringFormatCenterBottom));
										// Links
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Links, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX - textdrawOffset.Right - width, worldY - halveTekstHoogte, width, height), DrawingResources.StringFormatRightCenter));
									}
									else if (rotationNormalized >= (5f * PI4) && rotationNormalized < (7f * PI4))
									{
										// Onder
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Onder, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX - halveTekstBreedte, worldY + textdrawOffset.Left, width, height), DrawingResources.StringFormatCenterTop));
										// Rechts
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Rechts, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX + textdrawOffset.Bottom, worldY - halveTekstHoogte, width, height), DrawingResources.StringFormatLeftCenter));
										// Boven
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Boven, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX - halveTekstBreedte, worldY - textdrawOffset.Right - height + margin, width, height), DrawingResources.StringFormatCenterBottom));
										// Links
										positionDictionary.Add(GrondplanNodeTekstPlaatsing.Links, new Tuple<RectangleF, StringFormat>(new RectangleF(worldX - textdrawOffset.Top - width, worldY - halveTekstHoogte, width, height), DrawingResources.StringFormatRightCenter));
									}


									Tuple<RectangleF, StringFormat> textplaatsing = null;

									// Automatisch takes the first candidate, in the order
									// positionDictionary.Values yields them, whose probe points
									// hit no designable other than this node. An explicit
									// placement takes its own candidate. Verbergen never gets here
									// because ShouldDrawKring rejects it.
									if (grondplanNode.TekstPlaatsing == GrondplanNodeTekstPlaatsing.Automatisch)
									{
										foreach (Tuple<RectangleF, StringFormat> candidate in positionDictionary.Values)
										{
											bool hasCollision = false;

											// GetHitTestPoints is an iterator, so the five probe
											// points are generated again for each designable
											// tested.
											IEnumerable<Valdator.Math.Vector2D> hitTestPoints = this.GetHitTestPoints(candidate.Item1);

											foreach (Designable designable in designables)
											{
												if (designable == grondplanNode)
												{
													continue;
												}

												foreach (Valdator.Math.Vector2D testPoint in hitTestPoints)
												{
													if (designable.HitTest(testPoint))
													{
														hasCollision = true;
														break;
													}
												}
												if (hasCollision)
												{
													break;
												}
											}
											if (!hasCollision)
											{
												textplaatsing = candidate;
												break;
											}
										}
									}
									else if (positionDictionary.ContainsKey(grondplanNode.TekstPlaatsing))
									{
										textplaatsing = positionDictionary[grondplanNode.TekstPlaatsing];
									}

									// Reached when every automatic candidate collides, or when no
									// candidate was built because the rotation fell outside all
									// four ranges.
									if (textplaatsing == null)
									{
										// Valt terug op onder
										textplaatsing = positionDictionary[GrondplanNodeTekstPlaatsing.Onder];
									}

									g.TryDrawString(kring, font, fontBrush, textplaatsing.Item1, textplaatsing.Item2);
								}
							}
						}

						// Translate, then scale, then rotate: the renderer then draws in
						// node-local units around the origin, turned by Rotation, which is
						// converted from radians to the degrees GDI+ expects.
						g.TranslateTransform(grondplanNode.Position.X, grondplanNode.Position.Y);

						// Schalen met nodes
						g.ScaleTransform(options.ScaleNodeToWorld, options.ScaleNodeToWorld);

						// Draaien met nodes !!
						// De rest getransformeerd (geschaald etc.) gebaseerd op de node zelf blijft ongewijzigd.                                   
						g.RotateTransform((float)(grondplanNode.Rotation * 180f / System.Math.PI));

						// A selected node whose item is an IEditable in Edit mode gets no
						// highlight.
						bool selected = grondplanNode.Selected && (editable == null || editable.Mode != EditMode.Edit);

						// Dividing by ScaleNodeToWorld undoes the world scaling applied at the
						// first loop. Example: a symbol Width of 4 with ScaleNodeToWorld 2 becomes
						// 8 there and gives a rect from -2 to 2 here.
						RectangleF rect = new RectangleF(
							-grondplanNode.Width / (2f * options.ScaleNodeToWorld),
							-grondplanNode.Height / (2f * options.ScaleNodeToWorld),
							grondplanNode.Width / options.ScaleNodeToWorld,
							grondplanNode.Height / options.ScaleNodeToWorld);

						// The fill goes under the symbol; the dashed border is drawn after the
						// symbol, on top.
						if (selected)
						{
							using (SolidBrush brush = new SolidBrush(options.ColorSelectionFill))
							{
								g.FillRectangle(brush, rect);
							}
						}

						// A renderer is fetched from the registry for each node and disposed right
						// after that one draw.
						using (INodeRenderer nodeRenderer = NodeRendererRegistry.Instance.GetRenderer(node.NodeForSituatieschema))
						{
							nodeRenderer.Render(g, renderColor, NodeRenderContext.Grondplan, printer, grondplanNode.Rotation, grondplanNode.AdresPlaatsing, options);
						}

						if (selected)
						{
							using (Pen pen = new Pen(options.ColorSelectionBorder, (0.2f) / scale))
							{
								using (Pen contrast = new Pen(options.ColorSelectionBorder, (0.2f) / scale))
								{
									pen.DashStyle = DashStyle.Dash;
									Utilities.TryDrawDashedRectangle(g, pen, contrast, rect.X, rect.Y, rect.Width, rect.Height);
								}
							}
						}

						g.Restore(node_graphicsState);
					}
				}
			}

			g.Restore(graphicsState);
		}

		/// <summary>
		/// Decides whether a node shows kring text. Hidden placement and Nota nodes never do; nodes
		/// that are not domotica, or that have a blank Adres, always do. A domotica node with an
		/// address shows it only when the placement is explicit or the address itself is hidden;
		/// for example, Automatisch placement with a visible address returns false.
		/// </summary>
		private bool ShouldDrawKring(Node node, GrondplanNode grondplanNode)
		{
			if (node == null || grondplanNode == null)
			{
				return false;
			}

			if (grondplanNode.TekstPlaatsing == GrondplanNodeTekstPlaatsing.Verbergen)
			{
				return false;
			}

			if (node is Nota)
			{
				return false;
			}

			IDomotica domotica = node as IDomotica;

			if (domotica == null)
			{
				// in case no domotica, return always
				return true;
			}

			if (string.IsNullOrWhiteSpace(domotica.Adres))
			{
				// return true if emty or whiteSpace
				return true;
			}

			// return true if the text placement is set explicitly or the address is hidden
			return ((grondplanNode.TekstPlaatsing != GrondplanNodeTekstPlaatsing.Automatisch)
				|| grondplanNode.AdresPlaatsing == GrondplanNodeAdresPlaatsing.Verbergen);
		}

		/// <summary>
		/// Priority order: selection blue, then an IKleur element's own colour, then dark grey for
		/// trap and rectangle types, then black. Because IKleur is checked first, a Rechthoek that
		/// implements IKleur keeps its own colour.
		/// </summary>
		private Color GetElementColor(GrondplanElement element)
		{
			if (element.Selected)
			{
				return Color.CornflowerBlue;
			}

			IKleur kleur = element as IKleur;
			if (kleur != null)
			{
				return kleur.Kleur;
			}

			if (element is Trap || element is Draaitrap || element is Rechthoek)
			{
				return s_colorBuildingBlocks; // Draagmuur, scheidingswand, e.d.
			}

			return Color.Black;
		}

		/// <summary>
		/// Gathers every Trap, pairs up ends that meet, computes the join geometry, then draws each
		/// trap with its shortened end points and finally the corner piece for each fully resolved
		/// pair.
		/// </summary>
		private void RenderTrappen(Graphics g, IEnumerable<GrondplanElement> elements, Designable oneAndOnlySelected, RendererOptions options)
		{
			List<Trap> trappen = new List<Trap>();

			foreach (GrondplanElement element in elements)
			{
				Trap trap = element as Trap;

				if (trap != null)
				{
					trappen.Add(trap);
				}
			}

			// Pairs must be built and processed before drawing, because the per-trap loop reads
			// their corrected points.
			List<TrapPair> pairs = this.BuildTrapPairs(trappen);

			this.ProcessPairs(pairs);
			// Deel 1: teken de los renderbare bits
			foreach (Trap trap in trappen)
			{
				Vector2D p1 = trap.P1;
				{
					// When this trap's P1 end belongs to a pair that has a corrected point, the
					// straight part is drawn only up to that point.
					TrapPair pair = FindPair(trap, true, pairs);

					if (pair != null)
					{
						Vector2D? val = trap == pair.Trap1 ? pair.Trap1PCorrected : pair.Trap2PCorrected;
						if (val != null)
						{
							p1 = val.Value;
						}
					}
				}

				Vector2D p2 = trap.P2;
				{
					TrapPair pair = FindPair(trap, false, pairs);
					if (pair != null)
					{
						if (pair.Trap1PCorrected != null)
						{
							Vector2D? val = trap == pair.Trap1 ? pair.Trap1PCorrected : pair.Trap2PCorrected;
							if (val != null)
							{
								p2 = val.Value;
							}
						}
					}

				}

				// The selected flag is set only for a lone selection, while GetElementColor still
				// turns any selected trap blue.
				bool selected = oneAndOnlySelected == trap;

				Trap.Render(trap, g, this.GetElementColor(trap), selected, p1, p2, options);
			}

			// Deel 2: teken de verbindingen
			foreach (TrapPair pair in pairs)
			{
				// A connection is drawn only when the inner corner and both corrected points
				// exist; a pair whose lines were parallel is skipped.
				if (pair.SectionInnerCorner != null)
				{
					if (pair.Trap1PCorrected != null)
					{
						if (pair.Trap2PCorrected != null)
						{
							Vector2D innerCorner = pair.SectionInnerCorner.Value;
							// p2 and p3 point from the inner corner to where each trap's straight
							// part now ends.
							Vector2D p2 = pair.Trap1PCorrected.Value - innerCorner;
							Vector2D p3 = pair.Trap2PCorrected.Value - innerCorner;

							// The height is twice the distance from the corner to the corrected
							// end point.
							float height = (2 * p2.Magnitude);
							// p2*p3 is used as the dot product, so this is the unsigned angle
							// between the two vectors; perpendicular trappen give pi/2.
							float rotationRadians = (float)System.Math.Acos((p2 * p3) / (p2.Magnitude * p3.Magnitude));
							// p4 is p2 turned by that angle in the positive direction. If it lands
							// near p3 (squared distance at most 10), the sweep runs from p2 to p3,
							// so p2's rotation is the start; otherwise it starts at p3.
							Vector2D p4 = Vector2D.FromMagnitudeAndRotation(p2.Magnitude, p2.Rotation + rotationRadians);


							float angle;

							// Om te kijken welke hoek we moeten pakken vergelijken we het over de hoek gedraaide punt met p3
							if ((p4 - p3).MagnitudeSquared > 10)
							{
								angle = p3.Rotation;
							}
							else
							{
								angle = p2.Rotation;

							}

							// The join is highlighted when either trap is selected.
							Color color = pair.Trap1.Selected || pair.Trap2.Selected ? Color.CornflowerBlue : s_colorBuildingBlocks;
							Trap.RenderConnection(pair.Trap1, pair.Trap2, g, color, innerCorner, angle, rotationRadians, height, pair.Section11, pair.Section12, pair.Section21, pair.Section22, options);
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the first pair that holds this trap at the given end (p1 true means the P1 end),
		/// or null if that end is unpaired.
		/// </summary>
		private TrapPair FindPair(Trap trap, bool p1, IEnumerable<TrapPair> pairs)
		{
			foreach (TrapPair pair in pairs)
			{
				if (pair.Trap1 == trap && pair.Trap1P1 == p1)
				{
					return pair;
				}

				if (pair.Trap2 == trap && pair.Trap2P1 == p1)
				{
					return pair;
				}
			}

			return null;
		}

		/// <summary>
		/// Compares every ordered pair of trappen, so a list of n trappen makes n*(n-1)
		/// comparisons.
		/// </summary>
		private List<TrapPair> BuildTrapPairs(IEnumerable<Trap> trappen)
		{
			List<TrapPair> pairs = new List<TrapPair>();

			foreach (Trap t1 in trappen)
			{
				foreach (Trap t2 in trappen)
				{
					if (t1 == t2 || !(System.Math.Abs(t1.Breedte - t2.Breedte) <= 7e-45f))
					{
						continue;
					}

					// Ends join when they are closer than Breedte divided by the square root of 2.
					// Example: Breedte 10 gives a threshold of 50, so ends up to about 7.07 apart
					// are paired.
					float thresholdSquared = t1.Breedte * t1.Breedte / 2;

					// Vergelijk alle vier de punten
					if (this.FindPair(t1, true, pairs) == null && this.FindPair(t2, true, pairs) == null)
					{
						// Each end combination is added only when both ends are still free, so no
						// end is ever in two pairs, and the reversed (t2, t1) visit finds those
						// ends taken and adds nothing.
						if ((t1.P1 - t2.P1).MagnitudeSquared < thresholdSquared)
						{
							pairs.Add(new TrapPair(t1, t2, true, true));
						}
					}

					if (this.FindPair(t1, false, pairs) == null && this.FindPair(t2, true, pairs) == null)
					{
						if ((t1.P2 - t2.P1).MagnitudeSquared < thresholdSquared)
						{
							pairs.Add(new TrapPair(t1, t2, false, true));
						}
					}

					if (this.FindPair(t1, true, pairs) == null && this.FindPair(t2, false, pairs) == null)
					{
						if ((t1.P1 - t2.P2).MagnitudeSquared < thresholdSquared)
						{
							pairs.Add(new TrapPair(t1, t2, true, false));
						}
					}

					if (this.FindPair(t1, false, pairs) == null && this.FindPair(t2, false, pairs) == null)
					{
						if ((t1.P2 - t2.P2).MagnitudeSquared < thresholdSquared)
						{
							pairs.Add(new TrapPair(t1, t2, false, false));
						}
					}
				}
			}

			return pairs;
		}

		/// <summary>
		/// For each pair, finds where the two centrelines cross. A null crossing, as with parallel
		/// lines, leaves the pair without corners or corrections.
		/// </summary>
		private void ProcessPairs(IEnumerable<TrapPair> pairs)
		{
			foreach (TrapPair pair in pairs)
			{
				pair.SectionCenter = pair.Trap1.Line.IntersectionPoint(pair.Trap2.Line);

				if (pair.SectionCenter != null)
				{
					Vector2D center = pair.SectionCenter.Value;
					// p1 and p2 are the far, unpaired ends of each trap; they are used to judge
					// which side of the join is the inner one.
					Vector2D p1 = pair.Trap1P1 ? pair.Trap1.P2 : pair.Trap1.P1;
					Vector2D p2 = pair.Trap2P1 ? pair.Trap2.P2 : pair.Trap2.P1;
					// The perpendicular to each trap's line; the two edge lines are offset half a
					// width along it on either side.
					float angleT1 = pair.Trap1.Line.Rotation + (float)(0.5 * System.Math.PI);
					float angleT2 = pair.Trap2.Line.Rotation + (float)(0.5 * System.Math.PI);
					Vector2D halfWidthT1 = Vector2D.FromMagnitudeAndRotation(pair.Trap1.Breedte / 2, angleT1);
					Vector2D halfWidthT2 = Vector2D.FromMagnitudeAndRotation(pair.Trap1.Breedte / 2, angleT2);
					Line2D line11 = new Line2D(pair.Trap1.P1 + halfWidthT1, pair.Trap1.Line.Rotation);
					Line2D line12 = new Line2D(pair.Trap1.P1 - halfWidthT1, pair.Trap1.Line.Rotation);
					Line2D line21 = new Line2D(pair.Trap2.P1 + halfWidthT2, pair.Trap2.Line.Rotation);
					Line2D line22 = new Line2D(pair.Trap2.P1 - halfWidthT2, pair.Trap2.Line.Rotation);

					// Each edge of one trap crosses each edge of the other, giving four candidate
					// corners.
					pair.Section11 = line11.IntersectionPoint(line21);
					pair.Section12 = line11.IntersectionPoint(line22);
					pair.Section21 = line12.IntersectionPoint(line21);
					pair.Section22 = line12.IntersectionPoint(line22);

					// float.MaxValue stands for a missing crossing, so it can never be the
					// shortest while any real crossing exists.
					float length11 = float.MaxValue;
					float length12 = float.MaxValue;
					float length21 = float.MaxValue;
					float length22 = float.MaxValue;

					if (pair.Section11 != null)
					{
						length11 = (pair.Section11.Value - p1).Magnitude + (pair.Section11.Value - p2).Magnitude;
					}

					if (pair.Section12 != null)
					{
						length12 = (pair.Section12.Value - p1).Magnitude + (pair.Section12.Value - p2).Magnitude;
					}

					if (pair.Section21 != null)
					{
						length21 = (pair.Section21.Value - p1).Magnitude + (pair.Section21.Value - p2).Magnitude;
					}

					if (pair.Section22 != null)
					{
						length22 = (pair.Section22.Value - p1).Magnitude + (pair.Section22.Value - p2).Magnitude;
					}

					// The inner corner is the candidate with the smallest summed distance to both
					// far ends. On a tie, the later checks overwrite the earlier ones. If all four
					// are missing, Section11 is chosen and it is null.
					float shortestLength = float.MaxValue;
					shortestLength = System.Math.Min(length11, shortestLength);
					shortestLength = System.Math.Min(length12, shortestLength);
					shortestLength = System.Math.Min(length21, shortestLength);
					shortestLength = System.Math.Min(length22, shortestLength);

					if (shortestLength == length11)
					{
						pair.SectionInnerCorner = pair.Section11;
					}

					if (shortestLength == length12)
					{
						pair.SectionInnerCorner = pair.Section12;
					}

					if (shortestLength == length21)
					{
						pair.SectionInnerCorner = pair.Section21;
					}

					if (shortestLength == length22)
					{
						pair.SectionInnerCorner = pair.Section22;
					}

					// Projects the inner corner perpendicularly onto each centreline, giving the
					// point where each trap's straight part must stop.
					if (pair.SectionInnerCorner != null)
					{
						Line2D line4Trap1 = new Line2D(pair.SectionInnerCorner.Value, angleT1);
						Line2D line4Trap2 = new Line2D(pair.SectionInnerCorner.Value, angleT2);

						pair.Trap1PCorrected = line4Trap1.IntersectionPoint(pair.Trap1.Line);
						pair.Trap2PCorrected = line4Trap2.IntersectionPoint(pair.Trap2.Line);
					}
				}
			}
		}

		/// <summary>
		/// Five probe points for a text box: top-left, centre, top-right, bottom-right and
		/// bottom-left.
		/// </summary>
		private IEnumerable<Vector2D> GetHitTestPoints(RectangleF area)
		{
			yield return new Vector2D(area.Left, area.Top);
			yield return new Vector2D(area.Left + area.Width / 2.0f, area.Top + area.Height / 2.0f);
			yield return new Vector2D(area.Right, area.Top);
			yield return new Vector2D(area.Right, area.Bottom);
			yield return new Vector2D(area.Left, area.Bottom);
		}
		/// <summary>
		/// The control-point radius in screen pixels, converted to world units through
		/// options.ScreenScale.
		/// </summary>
		public const float HitTestRadiusPixels = 6f;
		/// <summary>
		/// Default colour for trappen and rectangles, and for unselected trap joins.
		/// </summary>
		private static readonly Color s_colorBuildingBlocks = Color.DarkGray;
		/// <summary>
		/// Semi-transparent orange (alpha 180) for control-point markers.
		/// </summary>
		private static readonly Color ColorAnchor = Color.FromArgb(180, Color.DarkOrange);
	}
}
