/*
 * Draws one floor-plan page, either into a new bitmap or onto a graphics surface supplied by the
 * caller. The bitmap path first runs a measuring render on a throwaway 100×100 bitmap, reads the
 * page's world-space content box, picks a scale and centring offset, and then renders the page
 * again for real. Render draws layered elements in ascending layer order, then stairs and the
 * joins between them, then handles for a single highlighted two-point element, and last the nodes
 * with their circuit letters. Two static caches are shared by every instance and every call:
 * automatic text placements, keyed on a fingerprint of the designables, and stair connections,
 * keyed on a fingerprint of the stairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Renderers
{
	/// <summary>
	/// Instances keep no state of their own; the only data carried from one call to the next is in
	/// the two static cache fields.
	/// </summary>
	public class GrondplanPageRenderer
	{
		/// <summary>Pi gedeeld door 4, grenzen tussen de sectoren voor plaatsing van kringletters</summary>
		public const float PI4 = (float)(System.Math.PI / 4);
		/// <summary>Straal in pixels van de handvatten van een geselecteerd element</summary>
		public const float HitTestRadiusPixels = 6;
		/// <summary>Donkergrijs voor rechthoek</summary>
		private static readonly Color COLOR_RECHTHOEK = Color.DarkGray;
		/// <summary>Cached trap-preprocess: fingerprint op trap-set, gevolgd door
		/// resultaat</summary>
		private static LayoutCache? _gL3PThroughConnectionsPreprocess;

		/// <summary>Cached tekst-plaatsing per grondplan-node: fingerprint op
		/// designables, gevolgd door de gekozen plaatsing per node.</summary>
		private static TextPlacementCache? _grondplanTextPlacementCache;

		/// <summary>True als in options.LooseNodeHighlightId overeenkomstig het ding is,
		/// die het highlighten is, anders de default geselecteerd-status</summary>
		private static bool IsHighlighted(Designable designable, RendererOptions options)
		{
			// While a loose node highlight id is set, the Selected flags are ignored. Only the
			// grondplan node whose NodeId matches counts, and no other kind of designable can be
			// highlighted in that mode.
			if (options.LooseNodeHighlightId != Guid.Empty)
			{
				GrondplanNode grondplanNode = designable as GrondplanNode;

				return grondplanNode != null && grondplanNode.NodeId == options.LooseNodeHighlightId;
			}

			return designable.Selected;
		}

		// Maak afbeelding van document.Grondplan.Pages[pageIndex] in bitmap, en geef hem terug.
		public IBitmapDisposable CreateBitmapFromPage(Document document, int pageIndex)
		{
			// With all four optional values null, the background is not cleared and the bitmap is
			// sized from the page content at scale 0.5.
			return CreateBitmapFromPage(document, pageIndex, null, null, null, null);
		}

		// Maak afbeelding van document.Grondplan.Pages[pageIndex] in bitmap, en geef hem terug.
		public IBitmapDisposable CreateBitmapFromPage(Document document, int pageIndex, Color backgroundColor)
		{
			// Only the background is fixed here, so the bitmap is still sized from the content at
			// scale 0.5.
			return CreateBitmapFromPage(document, pageIndex, null, null, null, new Nullable<Color>(backgroundColor));
		}

		// Maak afbeelding van document.Grondplan.Pages[pageIndex] in bitmap, en geef hem terug.
		public IBitmapDisposable CreateBitmapFromPage(Document document, int pageIndex, int bitmapWidth, int bitmapHeight, float maxScale)
		{
			// The bitmap gets exactly this size. The scale is chosen so the content fits, and
			// maxScale caps it so small content is not blown up.
			return CreateBitmapFromPage(document, pageIndex, bitmapWidth, bitmapHeight, new Nullable<float>(maxScale), null);
		}

		/// <summary>Benodigde grootte, <em>null</em> als niet mogelijk</summary>
		public Rectangle2D GetPageRequiredRenderSize(Document document, int pageIndex)
		{
			// A missing document, floor plan or page list, or an index outside 0..Count-1, gives
			// null rather than an exception.
			if ((document == null) || (document.Grondplan == null) ||
				(document.Grondplan.Pages == null) ||
				(pageIndex < 0) || (pageIndex >= document.Grondplan.Pages.Count))
			{
				return null;
			}

			GrondplanPage page = document.Grondplan.Pages[pageIndex];

			using IBitmapDisposable bitmap = DIContainer.Instance.Get<IDrawingResourceFactory>().CreateBitmap(100, 100);

			using IGraphicsDisposable graphics = DIContainer.Instance.Get<IDrawingResourceFactory>().GetGraphicsFromImage(bitmap);

			// Default options mean no loose node highlight, so the Selected flags decide what is
			// highlighted in this measuring pass as well.
			RendererOptions options = new RendererOptions();

			IDrawingResources drawingResources = DIContainer.Instance.Get<IDrawingResources>();

			// The drawing itself is thrown away with the scratch bitmap. The pass still has side
			// effects: node sizes are copied into the page's grondplan nodes and both static
			// caches are refreshed, all before the content box is read.
			Render(graphics, 0.1f, page.GrondplanElementen, page.GrondplanNodes, document.RootNodes,
				page.IterateDesignablesOnPage, page.SymbolenBeletteren, page.SymbolenNummeren, false, options, drawingResources);

			// The box is in world units, not pixels. Callers multiply it by their scale to get a
			// bitmap size.
			return page.ContentBoundingBoxWorld;
		}

		/// <summary>
		/// Returns null for an invalid page or when no size can be found. Otherwise it returns a
		/// new bitmap that the caller must dispose; only the graphics object is disposed here.
		/// </summary>
		private IBitmapDisposable CreateBitmapFromPage(Document document, int pageIndex, 
			Nullable<int> bitmapWidth, Nullable<int> bitmapHeight, Nullable<float> maxScale, Nullable<Color> backgroundColor)
		{
			if ((document == null) || (document.Grondplan == null) || 
				(document.Grondplan.Pages == null) ||
				(pageIndex < 0) || (pageIndex >= document.Grondplan.Pages.Count))
			{
				return null;
			}

			GrondplanPage page = document.Grondplan.Pages[pageIndex];

			// This repeats the argument checks and performs a full render, so each bitmap costs
			// two renders of the page.
			Rectangle2D requiredSize = GetPageRequiredRenderSize(document, pageIndex);

			if (requiredSize == null)
			{
				return null;
			}

			float scale;

			IBitmapDisposable bmp;

			// Fit mode needs both target dimensions and a content box with positive size; in every
			// other case the fixed-scale branch runs. Example: an 800×600 bitmap and 400×100
			// content give scale_x 2 and scale_y 6, so the scale is 2, and a maxScale of 1.5
			// lowers it to 1.5.
			if (bitmapWidth.HasValue && bitmapHeight.HasValue && 
				(requiredSize.Width > 0) && (requiredSize.Height > 0))
			{
				float scale_x = (float)bitmapWidth / requiredSize.Width;

				float scale_y = (float)bitmapHeight / requiredSize.Height;

				scale = System.Math.Min(scale_x, scale_y);

				if (maxScale.HasValue)
				{
					scale = System.Math.Min(scale, (float)maxScale);
				}

				bmp = DIContainer.Instance.Get<IDrawingResourceFactory>().CreateBitmap((int)bitmapWidth, (int)bitmapHeight);
			}
			else
			{
				// Without a target size the scale is fixed at 0.5, and maxScale can only lower it.
				// Content of 1000×601 gives a 500×300 bitmap, because the cast to int truncates.
				scale = 0.5f;
				if (maxScale.HasValue)
				{
					scale = System.Math.Min(scale, (float)maxScale);
				}

				bmp = DIContainer.Instance.Get<IDrawingResourceFactory>().CreateBitmap((int)(requiredSize.Width * scale), (int)(requiredSize.Height * scale));
			}

			using IGraphicsDisposable gfx = DIContainer.Instance.Get<IDrawingResourceFactory>().GetGraphicsFromImage(bmp);
			// This is set before any drawing so that the background clear and both renders use the
			// same quality settings.
			gfx.OptimizeForQuality();

			// Without a background colour the bitmap is left as the factory created it.
			if (backgroundColor.HasValue)
			{
				gfx.Clear((Color)backgroundColor);
			}

			if (requiredSize != null)
			{
				// The translation is applied before Render adds its scale, so it is in pixels: it
				// moves the scaled centre of the content to the centre of the bitmap. Example:
				// bitmap width 800, content Left 100 and Right 500, scale 1.5 gives (800 - 600 ×
				// 1.5) / 2 = -50, and the content centre 300 × 1.5 = 450 then lands at 400.
				float left = (bmp.Width - (requiredSize.Right + requiredSize.Left) * scale) / 2;

				float top = (bmp.Height - (requiredSize.Top + requiredSize.Bottom) * scale) / 2;

				gfx.TranslateTransform(left, top);
			}

			// Tekenen
			RendererOptions options = new RendererOptions();

			// Fresh default options again, so a bitmap export never shows a loose node highlight.
			IDrawingResources drawingResources = DIContainer.Instance.Get<IDrawingResources>();
			// This is the visible render. It draws in the same order as the measuring pass, so the
			// content should fill the space that was computed for it.
			Render(gfx, scale, page.GrondplanElementen, page.GrondplanNodes, document.RootNodes,
				page.IterateDesignablesOnPage, page.SymbolenBeletteren, page.SymbolenNummeren, false, options, drawingResources);

			return bmp;
		}

		/// <summary>
		/// Draws in a fixed order, and each later step paints over the earlier ones: layered
		/// elements, stairs and their connections, selection handles, then nodes. The designables
		/// argument must not be null because it is enumerated directly. A null elements argument
		/// skips elements and stairs; a null grondplanNodes or nodes argument skips the node pass.
		/// The caller's transform is left as it was on return.
		/// </summary>
		public void Render(IGraphics g, float scale,
			IEnumerable<GrondplanElement> elements, IEnumerable<GrondplanNode> grondplanNodes,
			IEnumerable<Node> nodes, IEnumerable<Designable> designables,
			bool symbolsHaveCharacter, bool symbolsHaveNumber, bool printer,
			RendererOptions options, IDrawingResources drawingResources)
		{
			// Lets callers pass null for options.
			options = options ?? new RendererOptions();

			// A List is reused as it is. Anything else is materialised once, because the sequence
			// is walked several times: for the fingerprint, the selection search and the text
			// collision tests.
			List<Designable> designableList = designables as List<Designable> ?? designables.ToList();

			// Tekst-plaatsingen blijven geldig zolang de designables niet verschuiven
			long layoutHash = ComputeDesignableSetFingerprint(designableList);

			// Copied into a local so that the whole call works on one cache instance.
			TextPlacementCache textPlacementCache = _grondplanTextPlacementCache;

			// A different fingerprint throws away every remembered placement, not only those of
			// the nodes that moved.
			if ((textPlacementCache == null) || (textPlacementCache.LayoutHash != layoutHash))
			{
				textPlacementCache = new TextPlacementCache() { LayoutHash = layoutHash };
				_grondplanTextPlacementCache = textPlacementCache;
			}

			// Restored at the very end, which undoes the scale below and any transforms the
			// renderers leave behind.
			IGraphicsState outerState = g.Save();

			// From here on all coordinates are world units, multiplied by scale.
			g.ScaleTransform(scale, scale);

			// Enige geselecteerde designable; null als er meerdere geselecteerd zijn
			Designable selectedDesignable = null;

			// Finds the single highlighted designable. A second match resets the result to null
			// and stops the search, so with two selected items no element is drawn as selected and
			// no handles appear.
			foreach (Designable designable in designableList)
			{
				if (IsHighlighted(designable, options))
				{
					if (selectedDesignable == null)
					{
						selectedDesignable = designable;
					}
					else
					{
						selectedDesignable = null;
						break;
					}
				}
			}

			// Elements of every kind, stairs included, are skipped when this is null.
			if (elements != null)
			{
				// An element is filed under each layer it reports, so it is drawn once per layer,
				// and the layer number is passed to its renderer.
				Dictionary<int, IList<GrondplanElement>> layeredElements = new Dictionary<int, IList<GrondplanElement>>();

				foreach (GrondplanElement element in elements)
				{

					// De trap doen we apart
					if (!(element is Trap))
					{
						// An element that reports no layers is never drawn by this loop.
						foreach (int layer in element.RenderLayers)
						{
							if (!layeredElements.ContainsKey(layer))
							{
								layeredElements.Add(layer, new List<GrondplanElement>());
							}
							layeredElements[layer].Add(element);
						}
					}
				}

				// Keys are sorted ascending, so higher layers paint over lower ones. Inside one
				// layer the elements keep the order in which they were enumerated.
				List<int> layers = new List<int>(layeredElements.Keys);
				layers.Sort();

				foreach (int layer in layers)
				{
					foreach (GrondplanElement element in layeredElements[layer])
					{
						// A highlighted element always gets the selection colour, whatever its own
						// colour is.
						Color color = DetermineToptekenKleurGrondplanElement(element, options);

						// Uses reference identity, so only the single selected designable found
						// above is drawn as selected.
						bool geselecteerd = ReferenceEquals(element, selectedDesignable);

						// Each element gets a new renderer for each layer, and the finally block
						// disposes it even when Render throws.
						IGrondplanElementRenderer renderer = RendererRegistry.Instance.GetRenderer(element);

						try
						{
							renderer.Render(layer, g, color, geselecteerd, printer, options, DIContainer.Instance.Get<IDrawingResources>());
						}
						finally
						{
							if (renderer != null)
							{
								renderer.Dispose();
							}
						}
					}
				}

				// Trappen en hun verbindingen
				RenderMiscellaneousElements(g, elements, selectedDesignable, options, drawingResources);
			}

			// Handvatten van geselecteerd tweepunts-element
			if (selectedDesignable is TwoPointGrondplanElement selectedElement)
			{
				// Handvatgrootte in schermpixels, onafhankelijk van zoom
				float anchorRadius = HitTestRadiusPixels / options.ScreenScale;

				// The brush and the pen are each released in their own finally block, so an
				// exception during drawing does not leak either one.
				IBrushDisposable select_anchor_brush = drawingResources.CreateSelectAnchorBrush();

				try
				{
					// The pen takes ScreenScale so that its line width stays the same on screen at
					// every zoom level.
					IPenDisposable select_anchor_pen_normal = drawingResources.CreateSelectAnchorPen(options.ScreenScale);

					try
					{
						// P1
						if (selectedElement is RechthoekBase)
						{
							// Rechthoek heeft gevuld handvat op P1
							g.FillEllipse(select_anchor_brush, selectedElement.P1.ToPointF().X - anchorRadius, selectedElement.P1.ToPointF().Y - anchorRadius, 2 * anchorRadius, 2 * anchorRadius);
						}
						else
						{
							// For an editable element with switchable ends, a cross with a filled
							// dot marks the end that is not switched. P1 gets it while
							// StartAndEndSwitched is false, and the P2 branch below handles the
							// opposite case, so exactly one of the two ends is marked. Each cross
							// arm reaches 2 × anchorRadius on both sides: 12 units at ScreenScale
							// 1.
							if (LengthInputHandler.IsEditable(selectedElement) && selectedElement is ISwitchState aslijn && !aslijn.StartAndEndSwitched)
							{
								// Kruis met gevuld rondje op P1
								g.DrawLine(select_anchor_pen_normal, selectedElement.P1.X, selectedElement.P1.Y - 2 * anchorRadius, selectedElement.P1.X, selectedElement.P1.Y + 2 * anchorRadius);

								g.DrawLine(select_anchor_pen_normal, selectedElement.P1.X - 2 * anchorRadius, selectedElement.P1.Y, selectedElement.P1.X + 2 * anchorRadius, selectedElement.P1.Y);

								g.FillEllipse(select_anchor_brush, selectedElement.P1.ToPointF().X - anchorRadius, selectedElement.P1.ToPointF().Y - anchorRadius, 2 * anchorRadius, 2 * anchorRadius);
							}
							else
							{
								// Every other P1 gets a hollow square with sides of 2 ×
								// anchorRadius.
								g.DrawRectangle(select_anchor_pen_normal, selectedElement.P1.ToPointF().X - anchorRadius, selectedElement.P1.ToPointF().Y - anchorRadius, 2 * anchorRadius, 2 * anchorRadius);
							}
						}

						// P2
						if (selectedElement is Draaitrap)
						{
							// Draaitrap marks P2 with a filled dot instead of a square.
							g.FillEllipse(select_anchor_brush, selectedElement.P2.ToPointF().X - anchorRadius, selectedElement.P2.ToPointF().Y - anchorRadius, 2 * anchorRadius, 2 * anchorRadius);
						}
						else
						{
							if (LengthInputHandler.IsEditable(selectedElement) && selectedElement is ISwitchState aslijn_ && aslijn_.StartAndEndSwitched)
							{
								// Kruis met gevuld rondje op P2, zie ook hierboven
								g.DrawLine(select_anchor_pen_normal, selectedElement.P2.X, selectedElement.P2.Y - 2 * anchorRadius, selectedElement.P2.X, selectedElement.P2.Y + 2 * anchorRadius);

								g.DrawLine(select_anchor_pen_normal, selectedElement.P2.X - 2 * anchorRadius, selectedElement.P2.Y, selectedElement.P2.X + 2 * anchorRadius, selectedElement.P2.Y);

								g.FillEllipse(select_anchor_brush, selectedElement.P2.ToPointF().X - anchorRadius, selectedElement.P2.ToPointF().Y - anchorRadius, 2 * anchorRadius, 2 * anchorRadius);
							}
							else
							{
								// Every other P2 gets a hollow square, like P1.
								g.DrawRectangle(select_anchor_pen_normal, selectedElement.P2.ToPointF().X - anchorRadius, selectedElement.P2.ToPointF().Y - anchorRadius, 2 * anchorRadius, 2 * anchorRadius);
							}
						}

						// Anchor op P3 is een cirkeltje, zodat te
						// onderscheiden is van "gewone" hoek (anchors doorgaans vierkantig)
						if (selectedElement is IHasP3 p3)
						{
							// Drawn in addition to the P1 and P2 handles for any element that has
							// a third point.
							g.DrawEllipse(select_anchor_pen_normal, p3.P3.X - anchorRadius, p3.P3.Y - anchorRadius, 2 * anchorRadius, 2 * anchorRadius);
						}
					}
					finally
					{
						if (select_anchor_pen_normal != null)
						{
							select_anchor_pen_normal.Dispose();
						}
					}
				}
				finally
				{
					if (select_anchor_brush != null)
					{
						select_anchor_brush.Dispose();
					}
				}
			}

			// Nodes onder grondplan tekenen
			if ((grondplanNodes != null) && (nodes != null))
			{
				// Flattens every node tree into one lookup by id. Dictionary.Add throws when two
				// nodes share an id.
				Dictionary<Guid, Node> nodeMap = new Dictionary<Guid, Node>();

				foreach (Node node in nodes)
				{
					foreach (Node child in node.IterateDownInclusive)
					{
						nodeMap.Add(child.Id, child);
					}
				}

				// Afmetingen van de nodes overnemen in de grondplan-nodes
				foreach (GrondplanNode gn in grondplanNodes)
				{
					// This loop finishes before the drawing loop starts, so every size is up to
					// date before any node is drawn. A grondplan node with no matching node keeps
					// its old size and is skipped by the drawing loop below.
					if (nodeMap.TryGetValue(gn.NodeId, out Node node))
					{
						// Sizes are converted from node units to world units. A width of 10 with
						// ScaleNodeToWorld 2 gives 20.
						gn.Width = node.NodeForSituatieschema.Width * options.ScaleNodeToWorld;
						gn.Height = node.NodeForSituatieschema.Height * options.ScaleNodeToWorld;
						gn.InPointOffset = node.NodeForSituatieschema.InPointLocalSpace.Position * options.ScaleNodeToWorld;
						gn.FlipWhenMirrored = node.NodeForSituatieschema.FlipWhenMirrored;
					}
				}

				foreach (GrondplanNode grondplanNode in grondplanNodes)
				{
					if (nodeMap.TryGetValue(grondplanNode.NodeId, out Node node))
					{
						IEditable editable = node as IEditable;
						// Saved for each node and restored at the end of the node, so the
						// translate, scale and rotate calls do not pile up from one node to the
						// next.
						IGraphicsState state = g.Save();

						Color grondplanKleur = grondplanNode.Kleur;

						if (ShouldShowKringletter(node, grondplanNode))
						{
							// The letter text is Kring followed by SubKring, each added only when
							// its flag is on. With both flags off the text is empty and nothing is
							// drawn.
							String kringLetter = String.Empty;

							if (symbolsHaveCharacter)
							{
								kringLetter += node.Kring;
							}

							if (symbolsHaveNumber)
							{
								kringLetter += node.SubKring;
							}

							if (!string.IsNullOrEmpty(kringLetter))
							{
								IBrush brush = drawingResources.GetSolidBrush(grondplanKleur);
								// Dividing by PrintScale keeps the printed letter at the
								// configured size.
								IFont font = drawingResources.GetKringLetterFont(g, printer, options.KringLetterTekstGrootte / options.PrintScale);

								// Afmetingen van de tekst bepalen
								Size2D kringLetterSize = g.MeasureString(kringLetter, font);

								// Holds four candidate rectangles with their alignments, added in
								// the order Onder, Rechts, Boven, Links. The automatic search
								// tries them in that order.
								Dictionary<GrondplanNodeTekstPlaatsing, Tuple<Rectangle2D, StringFormating>> grondplanNodeTekstPlaatsingStringFormatingDictionary = new Dictionary<GrondplanNodeTekstPlaatsing, Tuple<Rectangle2D, StringFormating>>();

								float wereldnodeX = grondplanNode.Position.X;

								float wereldnodeY = grondplanNode.Position.Y;

								float width = kringLetterSize.Width;

								float height = kringLetterSize.Height;

								float halfLetterBreedte = width / 2;

								float halfLetterHoogte = height / 2;

								// The text offset is taken for the node's rotation and then
								// converted to world units, just like the node sizes.
								Offset offset = node.NodeForSituatieschema.GetTextOffset(grondplanNode.Rotation) * options.ScaleNodeToWorld;

								// Half a node unit that moves the Boven rectangle down, closer to
								// the symbol.
								float margin = 0.5f * options.ScaleNodeToWorld;

								// Kandidaatposities voor de kringletters, afhankelijk van de rotatie van de node
								double grondplanNodeAngle = Utilities.NormalizedAngleRadians(grondplanNode.Rotation);

								// This sector covers rotations near zero: each screen side uses
								// the offset side with the same name.
								if ((grondplanNodeAngle < PI4) || (grondplanNodeAngle >= (7 * PI4)))
								{
									// Example: a 10×8 letter, a node at (100, 50) and
									// offset.Bottom 5 give a rectangle at (95, 55) of size 10×8,
									// centred horizontally just below the node.
									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Onder,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX - halfLetterBreedte, wereldnodeY + offset.Bottom, width, height),
											StringFormating.XCenteredYNear));

									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Rechts,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX + offset.Right, wereldnodeY - halfLetterHoogte, width, height),
											StringFormating.XNearYCentered));

									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Boven,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX - halfLetterBreedte, wereldnodeY - offset.Top - height + margin, width, height),
											StringFormating.XCenteredYFar));

									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Links,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX - offset.Left - width, wereldnodeY - halfLetterHoogte, width, height),
											StringFormating.XFarYCentered));
								}
								else if ((grondplanNodeAngle >= PI4) && (grondplanNodeAngle < (3 * PI4)))
								{
									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Onder,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX - halfLetterBreedte, wereldnodeY + offset.Right, width, height),
											StringFormating.XCenteredYNear));

									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Rechts,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX + offset.Top, wereldnodeY - halfLetterHoogte, width, height),
											StringFormating.XNearYCentered));

									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Boven,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX - halfLetterBreedte, wereldnodeY - offset.Left - height + margin, width, height),
											StringFormating.XCenteredYFar));

									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Links,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX - offset.Bottom - width, wereldnodeY - halfLetterHoogte, width, height),
											StringFormating.XFarYCentered));
								}
								else if (grondplanNodeAngle >= (3 * PI4) && (grondplanNodeAngle < (5 * PI4)))
								{
									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Onder,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX - halfLetterBreedte, wereldnodeY + offset.Top, width, height),
											StringFormating.XCenteredYNear));

									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Rechts,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX + offset.Left, wereldnodeY - halfLetterHoogte, width, height),
											StringFormating.XNearYCentered));

									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Boven,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX - halfLetterBreedte, wereldnodeY - offset.Bottom - height + margin, width, height),
											StringFormating.XCenteredYFar));

									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Links,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX - offset.Right - width, wereldnodeY - halfLetterHoogte, width, height),
											StringFormating.XFarYCentered));
								}
								else if (grondplanNodeAngle >= (5 * PI4) && (grondplanNodeAngle < (7 * PI4)))
								{
									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Onder,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX - halfLetterBreedte, wereldnodeY + offset.Left, width, height),
											StringFormating.XCenteredYNear));

									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Rechts,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX + offset.Bottom, wereldnodeY - halfLetterHoogte, width, height),
											StringFormating.XNearYCentered));

									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Boven,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX - halfLetterBreedte, wereldnodeY - offset.Right - height + margin, width, height),
											StringFormating.XCenteredYFar));

									grondplanNodeTekstPlaatsingStringFormatingDictionary.Add(
										GrondplanNodeTekstPlaatsing.Links,
										new Tuple<Rectangle2D, StringFormating>(
											new Rectangle2D(wereldnodeX - offset.Top - width, wereldnodeY - halfLetterHoogte, width, height),
											StringFormating.XFarYCentered));
								}

								Tuple<Rectangle2D, StringFormating> grondplanNodeTextPositioningStringFormatingItem = null;

								if (grondplanNode.TekstPlaatsing == GrondplanNodeTekstPlaatsing.Automatisch)
								{
									// Eerste kandidaat (Onder, Rechts, Boven, Links) waarvan de rechthoek geen
									// ander designable raakt; anders Onder. De keuze wordt per node onthouden
									// zolang de designables niet verschuiven.
									if (!textPlacementCache.TextPlacements.TryGetValue(grondplanNode, out GrondplanNodeTekstPlaatsing chosen))
									{
										chosen = GrondplanNodeTekstPlaatsing.Onder;

										foreach (KeyValuePair<GrondplanNodeTekstPlaatsing, Tuple<Rectangle2D, StringFormating>> candidate in grondplanNodeTekstPlaatsingStringFormatingDictionary)
										{
											bool collides = false;

											// Each candidate is probed at five points (four
											// corners and the centre). A hit by any other
											// designable on any of them rejects the candidate, so
											// one candidate can cost up to five hit tests per
											// designable.
											foreach (Vector2D corner in IterateRectangleCorners(candidate.Value.Item1))
											{
												foreach (Designable otherDesignable in designableList)
												{
													// The node itself is left out, so its own symbol
													// never blocks its letter.
													if (!ReferenceEquals(otherDesignable, grondplanNode) &&
														otherDesignable.HitTest(corner))
													{
														collides = true;
														break;
													}
												}

												if (collides)
												{
													break;
												}
											}

											if (!collides)
											{
												chosen = candidate.Key;
												break;
											}
										}

										// The choice is stored even when it is the Onder fallback,
										// so a crowded node is not searched again until something
										// moves.
										textPlacementCache.TextPlacements[grondplanNode] = chosen;
									}

									grondplanNodeTekstPlaatsingStringFormatingDictionary.TryGetValue(chosen, out grondplanNodeTextPositioningStringFormatingItem);
								}
								else
								{
									// An explicit placement is looked up directly. A value with no
									// candidate leaves the item null, and the next step then falls
									// back to Onder.
									grondplanNodeTekstPlaatsingStringFormatingDictionary.TryGetValue(grondplanNode.TekstPlaatsing, out grondplanNodeTextPositioningStringFormatingItem);
								}

								// Fall back to Onder if the requested placement is missing.
								if (grondplanNodeTextPositioningStringFormatingItem == null)
								{
									grondplanNodeTextPositioningStringFormatingItem = grondplanNodeTekstPlaatsingStringFormatingDictionary[GrondplanNodeTekstPlaatsing.Onder];
								}

								// The letter is drawn before the node transform is applied, so its
								// position is in world coordinates and it stays upright whatever
								// the node's rotation.
								g.TryDrawString(kringLetter, font, brush,
									grondplanNodeTextPositioningStringFormatingItem.Item1,
									grondplanNodeTextPositioningStringFormatingItem.Item2);
							}
						}

						// The order matters: move to the node's position, switch to node units,
						// then rotate about that origin. The rotation is in radians and is
						// converted to degrees, so π/2 becomes 90.
						g.TranslateTransform(grondplanNode.Position.X, grondplanNode.Position.Y);

						g.ScaleTransform(options.ScaleNodeToWorld, options.ScaleNodeToWorld);

						g.RotateTransform((float)(grondplanNode.Rotation * 180 / System.Math.PI));

						// A node that is being edited gets no selection fill and no dashed border.
						bool isHighlighted = IsHighlighted(grondplanNode, options) &&
							((editable == null) || (editable.Mode != EditMode.Edit));

						// The bounds are in node-local units and centred on the origin. A world
						// width of 20 with ScaleNodeToWorld 2 gives -5 to 5.
						Rectangle2D bounds = new Rectangle2D(-(grondplanNode.Width / (2 * options.ScaleNodeToWorld)), -(grondplanNode.Height / (2 * options.ScaleNodeToWorld)),
							grondplanNode.Width / options.ScaleNodeToWorld, grondplanNode.Height / options.ScaleNodeToWorld);

						if (isHighlighted)
						{
							// The fill is drawn before the symbol so the symbol sits on top of it.
							// The dashed border comes after the symbol.
							IBrushDisposable brush_selection_fill = drawingResources.CreateSolidBrush(options.ColorSelectionFill);

							try
							{
								g.FillRectangle(brush_selection_fill, bounds);
							}
							finally
							{
								if (brush_selection_fill != null)
								{
									brush_selection_fill.Dispose();
								}
							}
						}

						// Each node gets a new renderer for its situation-schema node, disposed in
						// the finally block.
						INodeRenderer renderer = RendererRegistry.Instance.GetRenderer(node.NodeForSituatieschema);

						try
						{
							renderer.Render(g, grondplanKleur, NodeRenderContext.Grondplan, printer,
								grondplanNode.Rotation, grondplanNode.AdresPlaatsing, options, drawingResources);
						}
						finally
						{
							if (renderer != null)
							{
								renderer.Dispose();
							}
						}

						// Gestippelde rechthoek om de node heen om duidelijk te maken dat ie geselecteerd is.
						if (isHighlighted)
						{
							// These pens are made invariant to the outer scale only. The node-unit
							// scaling on top of it comes from ScaleNodeToWorld.
							IPenDisposable pen_dashed_screen_ = drawingResources.CreateScaleInvariantThinPenDashed(options.ColorSelectionBorder, scale);

							try
							{
								IPenDisposable pen_thin_black_screen_ = drawingResources.CreateScaleInvariantThinPen(options.ColorSelectionBorder, scale);

								try
								{
									g.TryDrawDashedRectangle(pen_dashed_screen_, pen_thin_black_screen_, bounds.Left, bounds.Top, bounds.Width, bounds.Height);
								}
								finally
								{
									if (pen_thin_black_screen_ != null)
									{
										pen_thin_black_screen_.Dispose();
									}
								}
							}
							finally
							{
								if (pen_dashed_screen_ != null)
								{
									pen_dashed_screen_.Dispose();
								}
							}
						}

						g.Restore(state);
					}
				}
			}

			g.Restore(outerState);
		}

		// True als de kringletter bij de grondplan-node getoond moet worden.
		private bool ShouldShowKringletter(Node node, GrondplanNode grondplanNode)
		{
			if ((node == null) || (grondplanNode == null))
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
				return true;
			}

			if (string.IsNullOrWhiteSpace(domotica.Adres))
			{
				return true;
			}

			return ((grondplanNode.TekstPlaatsing != GrondplanNodeTekstPlaatsing.Automatisch) ||
				(grondplanNode.AdresPlaatsing == GrondplanNodeAdresPlaatsing.Verbergen));
		}

		// Kleur waarmee een grondplan-element getekend wordt
		private Color DetermineToptekenKleurGrondplanElement(GrondplanElement grondplanElement,
			RendererOptions options)
		{
			// The checks run in priority order: highlight, the element's own colour, grey for
			// stairs and rectangles, then the default. An element with its own colour keeps that
			// colour even when it is a Trap or a Rechthoek.
			if (IsHighlighted(grondplanElement, options))
			{
				return IDrawingResources.ColorSelectionBorder;
			}
			else if (grondplanElement is IKleur kleurBearing)
			{
				return kleurBearing.Kleur;
			}
			else if (grondplanElement is Trap || grondplanElement is Draaitrap
				|| (grondplanElement is Rechthoek))
			{
				return COLOR_RECHTHOEK;
			}
			else
			{
				return IDrawingResources.DefaultNodeColor;
			}
		}

		/// <summary>
		/// Stairs are drawn here, after every layered element, with ends pulled to the connection
		/// points worked out for them. The connection shapes are drawn after all stairs.
		/// </summary>
		private void RenderMiscellaneousElements(IGraphics g,
			IEnumerable<GrondplanElement> grondplanElements, Designable selectedDesignable,
			RendererOptions options, IDrawingResources drawingResources)
		{
			List<Trap> traps = new List<Trap>();

			foreach (GrondplanElement grondplanElement in grondplanElements)
			{
				if (grondplanElement is Trap trap)
				{
					traps.Add(trap);
				}
			}

			// The connections come from the static cache, so they are only recomputed when the
			// stairs change.
			LayoutCache o = GetL3PThroughConnectionsWithMapCached(traps);

			List<NodeLinkState> connections = o.Connections;

			Dictionary<ValueTuple<Trap, bool>, NodeLinkState> connectionLookup = o.ConnectionLookup;

			foreach (Trap trap in traps)
			{
				Vector2D p1 = trap.P1;

				if (connectionLookup.TryGetValue(new ValueTuple<Trap, bool>(trap, true), out NodeLinkState p1connection))
				{
					// The stair that is first in a connection takes the third point, which lies on
					// its own centre line; the second stair takes the fourth point. If that point
					// is null the original end is kept.
					Vector2D? cached = ReferenceEquals(trap, p1connection.GetFirstTrap()) ? p1connection.GetThirdPoint() : p1connection.GetFourthPoint();
					if (cached.HasValue)
					{
						p1 = cached.Value;
					}
				}

				Vector2D p2 = trap.P2;

				if (connectionLookup.TryGetValue(new ValueTuple<Trap, bool>(trap, false), out NodeLinkState p2connection))
				{
					// Same rule for the P2 end. The lookup key's flag is false for P2.
					Vector2D? cached = ReferenceEquals(trap, p2connection.GetFirstTrap()) ? p2connection.GetThirdPoint() : p2connection.GetFourthPoint();
					if (cached.HasValue)
					{
						p2 = cached.Value;
					}
				}

				bool selected = ReferenceEquals(selectedDesignable, trap);
				Trap.Render(trap, g, 
					DetermineToptekenKleurGrondplanElement(trap, options),
					selected, p1, p2, options, drawingResources);
			}

			foreach (NodeLinkState throughConnection in connections)
			{
				// Connections whose centre lines or side lines produced no intersection have
				// missing points and are not drawn.
				if (!throughConnection.GetSecondPoint().HasValue || !throughConnection.GetThirdPoint().HasValue
					|| !throughConnection.GetFourthPoint().HasValue)
				{
					continue;
				}

				// Both vectors are taken relative to the chosen inner corner, one toward each
				// stair's centre line.
				Vector2D intersection = throughConnection.GetSecondPoint().Value;

				Vector2D holePunchPoint = throughConnection.GetThirdPoint().Value - intersection;

				Vector2D holePunchOutsidePoint = throughConnection.GetFourthPoint().Value - intersection;

				// The length is twice the corner's distance to the first stair's centre line.
				float totalHolePunchLength = 2 * holePunchPoint.Magnitude;

				// Acos of (a * b) / (|a| |b|) gives an angle from 0 to π without a sign, so the
				// lines below work out the direction.
				float rotateBy = (float)System.Math.Acos((holePunchPoint * holePunchOutsidePoint)
					/ (holePunchPoint.Magnitude * holePunchOutsidePoint.Magnitude));

				float trap2RotatingAngle;

				// If turning holePunchPoint by +rotateBy does not land within a squared distance
				// of 10 of holePunchOutsidePoint, the turn runs the other way, and the angle is
				// taken from the outside vector. Example: a at 0 rad and b at -π/2 gives rotateBy
				// π/2; turning a by π/2 misses b, so b's rotation of -π/2 is used.
				if ((Vector2D.FromMagnitudeAndRotation(holePunchPoint.Magnitude, holePunchPoint.Rotation + rotateBy) - holePunchOutsidePoint).MagnitudeSquared > 10) // threshold
				{
					trap2RotatingAngle = holePunchOutsidePoint.Rotation;
				}
				else
				{
					trap2RotatingAngle = holePunchPoint.Rotation;
				}

				// The connection shows the selection colour when either of its two stairs is
				// highlighted.
				Color connectionColor = (IsHighlighted(throughConnection.GetFirstTrap(), options) ||
					IsHighlighted(throughConnection.GetSecondTrap(), options)) ? IDrawingResources.ColorSelectionBorder : COLOR_RECHTHOEK;

				Trap.RenderConnection(throughConnection.GetFirstTrap(), throughConnection.GetSecondTrap(),
					g, connectionColor,
					intersection, trap2RotatingAngle, rotateBy,
					totalHolePunchLength,
					throughConnection.GetFifthPoint(),
					throughConnection.GetSixthPoint(),
					throughConnection.GetSeventhPoint(),
					throughConnection.GetEighthPoint(),
					options, drawingResources);
			}
		}

		// Verbinding waarin de trap met het gegeven eindpunt (P1 of P2) voorkomt, anders null
		private NodeLinkState? TryGetL3PThroughConnection(Trap trap,
			bool p1IsP1, IEnumerable<NodeLinkState> connections)
		{
			// A linear scan that returns the first connection using that stair end, with flag true
			// meaning P1. DetermineL3PThroughConnections uses it so that each end joins at most
			// one connection.
			foreach (NodeLinkState l3PThroughConnection in connections)
			{
				if ((ReferenceEquals(l3PThroughConnection.GetFirstTrap(), trap)) && (l3PThroughConnection.GetFirstFlag() == p1IsP1))
				{
					return l3PThroughConnection;
				}
				else if ((ReferenceEquals(l3PThroughConnection.GetSecondTrap(), trap)) && (l3PThroughConnection.GetSecondFlag() == p1IsP1))
				{
					return l3PThroughConnection;
				}
			}

			return null;
		}

		// Verbindingen tussen trappen met opzoektabel per trap-eindpunt,
		// gecached zolang de trappen niet wijzigen
		private LayoutCache GetL3PThroughConnectionsWithMapCached(List<Trap> traps)
		{
			// With no stairs a new empty result is returned and the stored cache is left alone, so
			// it can still be reused later.
			if (traps.Count == 0)
			{
				return new LayoutCache()
				{
					Connections = new List<NodeLinkState>(),
					ConnectionLookup = new Dictionary<ValueTuple<Trap, bool>, NodeLinkState>()
				};
			}

			LayoutCache cache = _gL3PThroughConnectionsPreprocess;

			long fingerprint = ComputeTrapSetFingerprint(traps);

			// The cache is reused only when the count, the fingerprint and the pieces match. The
			// fingerprint rounds coordinates and widths to hundredths, so smaller moves keep the
			// old connections.
			if ((cache != null) && (cache.TrapCount == traps.Count) && (cache.Fingerprint == fingerprint) && cache.Traps.SequenceEqual(traps))
			{
				return cache;
			}

			List<NodeLinkState> connections = DetermineL3PThroughConnections(traps);

			// Fills in the computed points on the connection objects themselves, before they are
			// cached.
			CalculateL3PThroughConnections(connections);

			// Each connection is filed under both of its stair ends. TryAdd keeps the first
			// connection when a key is already there.
			Dictionary<ValueTuple<Trap, bool>, NodeLinkState> map = new Dictionary<ValueTuple<Trap, bool>, NodeLinkState>(connections.Count * 2);

			foreach (NodeLinkState connection in connections)
			{
				map.TryAdd(new ValueTuple<Trap, bool>(connection.GetFirstTrap(), connection.GetFirstFlag()), connection);
				map.TryAdd(new ValueTuple<Trap, bool>(connection.GetSecondTrap(), connection.GetSecondFlag()), connection);
			}

			// Traps is copied, so later changes to the caller's list cannot change what the next
			// SequenceEqual compares against.
			LayoutCache result = new LayoutCache()
			{
				TrapCount = traps.Count,
				Fingerprint = fingerprint,
				Traps = traps.ToList(),
				Connections = connections,
				ConnectionLookup = map,
			};

			_gL3PThroughConnectionsPreprocess = result;

			return result;
		}

		/// <summary>Fingerprint over de linkerboven-hoeken van de bounding boxes
		/// van de designables</summary>
		private static long ComputeDesignableSetFingerprint(List<Designable> designables)
		{
			// Seeded with the count and fed only the exact float bits of each box's Left and Top.
			// Any move of a top-left corner changes the value, a resize that keeps the top-left
			// does not, and designables with a null box add nothing. Long arithmetic wraps on
			// overflow in the default unchecked context.
			long hash = (designables.Count * 1000003L);

			foreach (Designable designable in designables)
			{
				Rectangle2D boundingBox = designable.BoundingBoxWorld;

				if (boundingBox != null)
				{
					hash = (hash * 31) + BitConverter.SingleToInt32Bits(boundingBox.Left);

					hash = (hash * 31) + BitConverter.SingleToInt32Bits(boundingBox.Top);
				}
			}

			return hash;
		}
		/// <summary>
		/// Both endpoints and the width are scaled by 100 and cast to long, which truncates toward
		/// zero. X values of 1.231 and 1.239 both add 123, so they give the same hash.
		/// </summary>
		private static long ComputeTrapSetFingerprint(List<Trap> traps)
		{
			long hash = 17;

			foreach (Trap trap in traps)
			{
				hash = (hash * 31) + (long)(trap.P1.X * 100);

				hash = (hash * 31) + (long)(trap.P1.Y * 100);

				hash = (hash * 31) + (long)(trap.P2.X * 100);

				hash = (hash * 31) + (long)(trap.P2.Y * 100);

				hash = (hash * 31) + (long)(trap.Breedte * 100);
			}

			return hash;
		}

		// Paren van even brede trappen waarvan eindpunten dicht genoeg bij elkaar liggen
		private List<NodeLinkState> DetermineL3PThroughConnections(IEnumerable<Trap> traps)
		{
			List<NodeLinkState> result = new List<NodeLinkState>();

			foreach (Trap trap1 in traps)
			{
				foreach (Trap trap2 in traps)
				{
					if ((ReferenceEquals(trap1, trap2)) || (System.Math.Abs(trap1.Breedte - trap2.Breedte) > 7e-45f))
					{
						continue;
					}

					// This is compared with a squared distance, so the ends must be closer than
					// Breedte divided by √2. A width of 1 allows a squared distance below 0.5,
					// about 0.707 apart.
					float maximumDistanceConnection = trap1.Breedte * trap1.Breedte / 2;

					if ((TryGetL3PThroughConnection(trap1, true, result) == null) &&
						(TryGetL3PThroughConnection(trap2, true, result) == null))
					{
						if ((trap1.P1 - trap2.P1).MagnitudeSquared < maximumDistanceConnection)
						{
							result.Add(new NodeLinkState(trap1, trap2, true, true));
						}
					}

					if ((TryGetL3PThroughConnection(trap1, false, result) == null) &&
						(TryGetL3PThroughConnection(trap2, true, result) == null))
					{
						if ((trap1.P2 - trap2.P1).MagnitudeSquared < maximumDistanceConnection)
						{
							result.Add(new NodeLinkState(trap1, trap2, false, true));
						}
					}

					if ((TryGetL3PThroughConnection(trap1, true, result) == null) &&
						(TryGetL3PThroughConnection(trap2, false, result) == null))
					{
						if ((trap1.P1 - trap2.P2).MagnitudeSquared < maximumDistanceConnection)
						{
							result.Add(new NodeLinkState(trap1, trap2, true, false));
						}
					}

					if ((TryGetL3PThroughConnection(trap1, false, result) == null) &&
						(TryGetL3PThroughConnection(trap2, false, result) == null))
					{
						if ((trap1.P2 - trap2.P2).MagnitudeSquared < maximumDistanceConnection)
						{
							result.Add(new NodeLinkState(trap1, trap2, false, false));
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// For each connection the first point is where the two centre lines meet. The four
		/// side-line crossings become the fifth to eighth points, the crossing nearest both far
		/// ends becomes the second point, and its projections onto the two centre lines become the
		/// third and fourth points. Nothing further is computed when the centre lines do not meet.
		/// </summary>
		private void CalculateL3PThroughConnections(IEnumerable<NodeLinkState> l3PThroughConnections)
		{
			foreach (NodeLinkState l3PThroughConnection in l3PThroughConnections)
			{
				Trap trap1 = l3PThroughConnection.GetFirstTrap();

				Trap trap2 = l3PThroughConnection.GetSecondTrap();

				l3PThroughConnection.SetFirstPoint(trap1.Line.IntersectionPoint(trap2.Line));

				if (l3PThroughConnection.GetFirstPoint().HasValue) // intersect
				{
					// The flag marks which end is joined, so this is the far end of stair 1: P2
					// when the join is at P1.
					Vector2D commonConnectionPoint =
						l3PThroughConnection.GetFirstFlag() ? trap1.P2 : trap1.P1;

					Vector2D trap2Corner = l3PThroughConnection.GetSecondFlag() ? trap2.P2 : trap2.P1;

					// Perpendicular directions, used to move the centre lines sideways by half the
					// width.
					float lineAngle1 = trap1.Line.Rotation + (float)(System.Math.PI / 2);

					float lineAngle2 = trap2.Line.Rotation + (float)(System.Math.PI / 2);

					// Zijlijnen van trap 1 en 2 op halve breedte

					Vector2D buitenRotationOnSurface1 = Vector2D.FromMagnitudeAndRotation(trap1.Breedte / 2, lineAngle1);

					Vector2D buitenRotationOnSurface2 = Vector2D.FromMagnitudeAndRotation(trap1.Breedte / 2, lineAngle2);

					Line2D plusLine1 = new Line2D(trap1.P1 + buitenRotationOnSurface1, trap1.Line.Rotation);

					Line2D minusLine1 = new Line2D(trap1.P1 - buitenRotationOnSurface1, trap1.Line.Rotation);

					Line2D line2 = new Line2D(trap2.P1 + buitenRotationOnSurface2, trap2.Line.Rotation);

					Line2D turnedLine2 = new Line2D(trap2.P1 - buitenRotationOnSurface2, trap2.Line.Rotation);

					// The four crossings of stair 1's two side lines with stair 2's two side
					// lines.
					l3PThroughConnection.SetFifthPoint(plusLine1.IntersectionPoint(line2));

					l3PThroughConnection.SetSixthPoint(plusLine1.IntersectionPoint(turnedLine2));

					l3PThroughConnection.SetSeventhPoint(minusLine1.IntersectionPoint(line2));

					l3PThroughConnection.SetEighthPoint(minusLine1.IntersectionPoint(turnedLine2));

					// Het snijpunt met de kleinste som van afstanden tot de
					// andere eindpunten van beide trappen wordt het verbindingspunt
					float distance1ABCD = Single.MaxValue;

					float distance2ACBD = Single.MaxValue;

					float distance31DB = Single.MaxValue;

					float distance44CD = Single.MaxValue;

					if (l3PThroughConnection.GetFifthPoint().HasValue)
					{
						distance1ABCD = ((l3PThroughConnection.GetFifthPoint().Value - commonConnectionPoint).Magnitude)
							+ ((l3PThroughConnection.GetFifthPoint().Value - trap2Corner).Magnitude);
					}

					if (l3PThroughConnection.GetSixthPoint().HasValue)
					{
						distance2ACBD = ((l3PThroughConnection.GetSixthPoint().Value - commonConnectionPoint).Magnitude)
							+ ((l3PThroughConnection.GetSixthPoint().Value - trap2Corner).Magnitude);
					}

					if (l3PThroughConnection.GetSeventhPoint().HasValue)
					{
						distance31DB = ((l3PThroughConnection.GetSeventhPoint().Value - commonConnectionPoint).Magnitude)
							+ ((l3PThroughConnection.GetSeventhPoint().Value - trap2Corner).Magnitude);
					}

					if (l3PThroughConnection.GetEighthPoint().HasValue)
					{
						distance44CD = ((l3PThroughConnection.GetEighthPoint().Value - commonConnectionPoint).Magnitude)
							+ ((l3PThroughConnection.GetEighthPoint().Value - trap2Corner).Magnitude);
					}

					float distanceMin = Single.MaxValue;

					distanceMin = System.Math.Min(distance1ABCD, distanceMin);

					distanceMin = System.Math.Min(distance2ACBD, distanceMin);

					distanceMin = System.Math.Min(distance31DB, distanceMin);

					distanceMin = System.Math.Min(distance44CD, distanceMin);

					// The checks run in order, so when distances tie the last match wins. If all
					// four crossings are missing, every distance equals MaxValue and the second
					// point ends up as the eighth point, which is null.
					if (distanceMin == distance1ABCD)
					{
						l3PThroughConnection.SetSecondPoint(l3PThroughConnection.GetFifthPoint());
					}

					if (distanceMin == distance2ACBD)
					{
						l3PThroughConnection.SetSecondPoint(l3PThroughConnection.GetSixthPoint());
					}

					if (distanceMin == distance31DB)
					{
						l3PThroughConnection.SetSecondPoint(l3PThroughConnection.GetSeventhPoint());
					}

					if (distanceMin == distance44CD)
					{
						l3PThroughConnection.SetSecondPoint(l3PThroughConnection.GetEighthPoint());
					}

					if (l3PThroughConnection.GetSecondPoint().HasValue)
					{
						// A perpendicular from the inner corner meets each centre line. The third
						// point is on stair 1 and the fourth on stair 2;
						// RenderMiscellaneousElements uses them as the new stair ends.
						l3PThroughConnection.SetThirdPoint(new Line2D(l3PThroughConnection.GetSecondPoint().Value, lineAngle1)
							.IntersectionPoint(trap1.Line));

						l3PThroughConnection.SetFourthPoint(new Line2D(l3PThroughConnection.GetSecondPoint().Value, lineAngle2)
							.IntersectionPoint(trap2.Line));
					}
				}
			}
		}

		/// <summary>Hoekpunten en middelpunt van axis-aligned rechthoek r</summary>
		private IEnumerable<Vector2D> IterateRectangleCorners(Rectangle2D r)
		{
			yield return new Vector2D(r.Left, r.Top);

			yield return new Vector2D(r.Left + (r.Width / 2), r.Top + (r.Height / 2));

			yield return new Vector2D(r.Right, r.Top);

			yield return new Vector2D(r.Right, r.Bottom);

			yield return new Vector2D(r.Left, r.Bottom);
		}

		/// <summary>
		/// The fields are only filled in by GetL3PThroughConnectionsWithMapCached. The empty result
		/// for zero stairs leaves TrapCount, Fingerprint and Traps unset.
		/// </summary>
		private sealed class LayoutCache
		{
			public int TrapCount;
			public long Fingerprint;
			/// <summary>
			/// A private copy of the stair list, used for the element-by-element check on reuse.
			/// </summary>
			public List<Trap> Traps;
			public List<NodeLinkState> Connections;
			/// <summary>
			/// Keyed by stair and end flag, with true meaning P1.
			/// </summary>
			public Dictionary<ValueTuple<Trap, bool>, NodeLinkState> ConnectionLookup;
		}

		private sealed class TextPlacementCache
		{
			public long LayoutHash;
			/// <summary>
			/// Reference equality keeps two grondplan nodes apart even if their type treats them as
			/// equal.
			/// </summary>
			public readonly Dictionary<GrondplanNode, GrondplanNodeTekstPlaatsing> TextPlacements =
				new Dictionary<GrondplanNode, GrondplanNodeTekstPlaatsing>(ReferenceEqualityComparer.Instance);
		}

	}

}
