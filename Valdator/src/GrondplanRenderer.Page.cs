using System;
using System.Collections.Generic;
using System.Linq;

using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

/// <summary>
/// The page drawing of the floor plan: the elements layer by layer, the stairs and their
/// connections, the handles of a selected two-point element, and the placed symbols with their
/// circuit letters.
/// </summary>
public sealed partial class TrapRenderer
{
    /// <summary>
    /// Pi / 4, the bounds between the sectors that choose the circuit letter's candidate places.
    /// </summary>
    private const float QuarterPi = (float)(System.Math.PI / 4);

    /// <summary>
    /// Radius in screen pixels of the handles of a selected two-point element.
    /// </summary>
    private const float HandleRadiusPixels = 6;

    /// <summary>
    /// Draws the page into a new bitmap. With a width and height the page is fitted into them (at
    /// most maxScale); otherwise it is drawn at half scale into a bitmap of its own size. Null when
    /// the page does not exist.
    /// </summary>
    private RasterImage2 RenderElements(Document document, int pageNumber, int? width, int? height, float? maxScale, Color? background)
    {
        if (document == null || document.Grondplan == null || document.Grondplan.Pages == null || pageNumber < 0 || pageNumber >= document.Grondplan.Pages.Count)
        {
            return null;
        }

        GrondplanPage page = document.Grondplan.Pages[pageNumber];
        IBrushFactory factory = ServiceHost.GetServiceLocator().GetRequiredService<IBrushFactory>();
        IRenderPalette palette = ServiceHost.GetServiceLocator().GetRequiredService<IRenderPalette>();

        // The page is drawn once into a small bitmap so that its content bounds are up to date.
        using (RasterImage2 probe = factory.CreateBitmapSized(100, 100))
        using (Canvas2 probeCanvas = factory.CreateCanvasForBitmap(probe))
        {
            RenderGrondplan(probeCanvas, 0.1f, page.GrondplanElementen, page.GrondplanNodes, document.RootNodes, page.IterateDesignablesOnPage, page.SymbolenBeletteren, page.SymbolenNummeren, false, new RenderOptions(), palette);
        }

        Rectangle2D required = page.ContentBoundingBoxWorld;
        if (required == null)
        {
            return null;
        }

        float scale;
        RasterImage2 bitmap;
        if (width.HasValue && height.HasValue && required.Width > 0 && required.Height > 0)
        {
            // The smaller ratio fits the whole page while keeping its proportions.
            scale = System.Math.Min(width.Value / required.Width, height.Value / required.Height);
            if (maxScale.HasValue)
            {
                scale = System.Math.Min(scale, maxScale.Value);
            }

            bitmap = factory.CreateBitmapSized(width.Value, height.Value);
        }
        else
        {
            scale = 0.5f;
            if (maxScale.HasValue)
            {
                scale = System.Math.Min(scale, maxScale.Value);
            }

            bitmap = factory.CreateBitmapSized((int)(required.Width * scale), (int)(required.Height * scale));
        }

        using (Canvas2 canvas = factory.CreateCanvasForBitmap(bitmap))
        {
            if (background.HasValue)
            {
                canvas.Clear(background.Value);
            }

            // The scaled centre of the content goes to the middle of the bitmap.
            canvas.Translate((bitmap.GetWidth() - (required.Right + required.Left) * scale) / 2, (bitmap.GetHeight() - (required.Top + required.Bottom) * scale) / 2);
            RenderGrondplan(canvas, scale, page.GrondplanElementen, page.GrondplanNodes, document.RootNodes, page.IterateDesignablesOnPage, page.SymbolenBeletteren, page.SymbolenNummeren, false, new RenderOptions(), palette);
        }

        return bitmap;
    }

    /// <summary>
    /// Draws the elements, the stairs, the handles of the single selected two-point element and the
    /// placed symbols. renderAsToggled is set for output (print, export): it turns the selection
    /// colours off.
    /// </summary>
    public void RenderGrondplan(IDrawingContext canvas, float scale, IEnumerable<GrondplanElement> elements, IEnumerable<GrondplanNode> grondplanNodes, IEnumerable<Node> nodes, IEnumerable<Designable> designables, bool symbolsHaveCharacter, bool symbolsHaveNumber, bool renderAsToggled, RenderOptions options, IRenderPalette palette)
    {
        options = options ?? new RenderOptions();
        List<Designable> designableList = designables as List<Designable> ?? designables.ToList();

        // Text placements stay valid as long as the designables do not move; the cache is shared by
        // every page, so drawing another page replaces it.
        long layoutHash = ComputeDesignableFingerprint(designableList);
        if (textPlacementCache == null || textPlacementCache.Version != layoutHash)
        {
            textPlacementCache = new TextPlacementCache { Version = layoutHash };
        }

        GraphicsState outerState = canvas.SaveState();
        canvas.Scale(scale, scale);

        // The single highlighted designable; a second one clears it, and then no handles are drawn.
        Designable selectedDesignable = null;
        foreach (Designable designable in designableList)
        {
            if (ShouldUseSelectionColor(designable, renderAsToggled, options))
            {
                if (selectedDesignable != null)
                {
                    selectedDesignable = null;
                    break;
                }

                selectedDesignable = designable;
            }
        }

        if (elements != null)
        {
            // Stairs are drawn apart; every other element is drawn once per render layer, lower
            // layers first.
            var layeredElements = new SortedDictionary<int, List<GrondplanElement>>();
            foreach (GrondplanElement element in elements)
            {
                if (element is Trap)
                {
                    continue;
                }

                foreach (int layer in element.RenderLayers)
                {
                    if (!layeredElements.TryGetValue(layer, out List<GrondplanElement> layerElements))
                    {
                        layerElements = new List<GrondplanElement>();
                        layeredElements.Add(layer, layerElements);
                    }

                    layerElements.Add(element);
                }
            }

            foreach (KeyValuePair<int, List<GrondplanElement>> layer in layeredElements)
            {
                foreach (GrondplanElement element in layer.Value)
                {
                    using (IRenderSession renderer = RendererRegistry.GetInstance().GetElementRenderer(element))
                    {
                        renderer.RenderElement(layer.Key, canvas, GetElementColor(element, renderAsToggled, options), ReferenceEquals(element, selectedDesignable), renderAsToggled, options, palette);
                    }
                }
            }

            RenderElementsForPage(canvas, elements, selectedDesignable, renderAsToggled, options, palette);
        }

        if (selectedDesignable is TwoPointGrondplanElement selectedElement)
        {
            RenderHandles(canvas, selectedElement, options, palette);
        }

        if (grondplanNodes != null && nodes != null)
        {
            RenderGrondplanNodes(canvas, scale, grondplanNodes, nodes, designableList, symbolsHaveCharacter, symbolsHaveNumber, renderAsToggled, options, palette);
        }

        canvas.RestoreState(outerState);
    }

    /// <summary>
    /// Handles in screen pixels, whatever the zoom: a filled dot on a rectangle's P1, a cross with
    /// a dot on the fixed end of an element whose length can be typed, squares elsewhere, a filled
    /// dot on a spiral stair's P2 and a circle on P3.
    /// </summary>
    private static void RenderHandles(IDrawingContext canvas, TwoPointGrondplanElement element, RenderOptions options, IRenderPalette palette)
    {
        float radius = HandleRadiusPixels / options.GetScale();
        using (BrushHandle anchorBrush = palette.AltOutline())
        using (StrokeStyle anchorPen = palette.BrushForScale(options.GetScale()))
        {
            bool lengthEditable = TwoPointElementEditor.IsEditable(element);
            bool switched = element is IConnectableWall wall && wall.StartAndEndSwitched;

            if (element is RechthoekBase)
            {
                canvas.FillEllipse(anchorBrush, element.P1.X - radius, element.P1.Y - radius, 2 * radius, 2 * radius);
            }
            else
            {
                RenderHandle(canvas, element.P1, radius, lengthEditable && !switched, anchorBrush, anchorPen);
            }

            if (element is Draaitrap)
            {
                canvas.FillEllipse(anchorBrush, element.P2.X - radius, element.P2.Y - radius, 2 * radius, 2 * radius);
            }
            else
            {
                RenderHandle(canvas, element.P2, radius, lengthEditable && switched, anchorBrush, anchorPen);
            }

            // P3's handle is round, to tell it from the corners.
            if (element is IHasP3 p3)
            {
                canvas.DrawEllipse(anchorPen, p3.P3.X - radius, p3.P3.Y - radius, 2 * radius, 2 * radius);
            }
        }
    }

    private static void RenderHandle(IDrawingContext canvas, Vector2D point, float radius, bool fixedEnd, BrushHandle brush, StrokeStyle pen)
    {
        if (fixedEnd)
        {
            canvas.DrawLine(pen, point.X, point.Y - 2 * radius, point.X, point.Y + 2 * radius);
            canvas.DrawLine(pen, point.X - 2 * radius, point.Y, point.X + 2 * radius, point.Y);
            canvas.FillEllipse(brush, point.X - radius, point.Y - radius, 2 * radius, 2 * radius);
        }
        else
        {
            canvas.DrawRectangle(pen, point.X - radius, point.Y - radius, 2 * radius, 2 * radius);
        }
    }

    /// <summary>
    /// Takes the symbol sizes over from the nodes, then draws each placed symbol: its circuit
    /// letter in world units, then the symbol itself scaled to the world around its position, with
    /// a fill and a dashed border when it is highlighted.
    /// </summary>
    private void RenderGrondplanNodes(IDrawingContext canvas, float scale, IEnumerable<GrondplanNode> grondplanNodes, IEnumerable<Node> nodes, List<Designable> designableList, bool symbolsHaveCharacter, bool symbolsHaveNumber, bool renderAsToggled, RenderOptions options, IRenderPalette palette)
    {
        var nodeMap = new Dictionary<Guid, Node>();
        foreach (Node node in nodes)
        {
            foreach (Node child in node.IterateDownInclusive)
            {
                nodeMap.Add(child.Id, child);
            }
        }

        float toWorld = options.GetSize();
        foreach (GrondplanNode grondplanNode in grondplanNodes)
        {
            if (nodeMap.TryGetValue(grondplanNode.NodeId, out Node node))
            {
                grondplanNode.Width = node.NodeForSituatieschema.Width * toWorld;
                grondplanNode.Height = node.NodeForSituatieschema.Height * toWorld;
                grondplanNode.InPointOffset = node.NodeForSituatieschema.InPointLocalSpace.Position * toWorld;
                grondplanNode.FlipWhenMirrored = node.NodeForSituatieschema.FlipWhenMirrored;
            }
        }

        foreach (GrondplanNode grondplanNode in grondplanNodes)
        {
            if (!nodeMap.TryGetValue(grondplanNode.NodeId, out Node node))
            {
                continue;
            }

            GraphicsState state = canvas.SaveState();
            Color color = grondplanNode.Kleur;

            if (ShouldShowNodeText(node, grondplanNode))
            {
                string kringLetter = (symbolsHaveCharacter ? node.Kring : string.Empty) + (symbolsHaveNumber ? node.SubKring : string.Empty);
                if (!string.IsNullOrEmpty(kringLetter))
                {
                    RenderKringLetter(canvas, kringLetter, node, grondplanNode, designableList, color, renderAsToggled, options, palette);
                }
            }

            // The symbol is drawn in node units around the node's position.
            canvas.Translate(grondplanNode.Position.X, grondplanNode.Position.Y);
            canvas.Scale(toWorld, toWorld);
            canvas.Rotate((float)(grondplanNode.Rotation * 180 / System.Math.PI));

            // A node being edited gets no selection fill or border, even when highlighted.
            bool highlighted = ShouldUseSelectionColor(grondplanNode, renderAsToggled, options) && !(node is Valdator.Ixdevik.IEditable editable && editable.Mode == Valdator.Ixdevik.EditMode.Edit);
            var bounds = new Rectangle2D(-grondplanNode.Width / (2 * toWorld), -grondplanNode.Height / (2 * toWorld), grondplanNode.Width / toWorld, grondplanNode.Height / toWorld);

            if (highlighted)
            {
                using (BrushHandle fill = palette.HandleBrush(options.GetPrimaryColor()))
                {
                    canvas.FillRectangle(fill, bounds);
                }
            }

            using (INodeRenderer renderer = RendererRegistry.GetInstance().GetNodeRenderer(node.NodeForSituatieschema))
            {
                renderer.RenderNode(canvas, color, DrawMode.Grondplan, renderAsToggled, grondplanNode.Rotation, grondplanNode.AdresPlaatsing, options, palette);
            }

            if (highlighted)
            {
                using (StrokeStyle dashed = palette.BrushWithOpacity(options.GetSecondaryColor(), scale))
                using (StrokeStyle solid = palette.BrushWithWidth(options.GetSecondaryColor(), scale))
                {
                    canvas.TryDrawDashedRectangle(dashed, solid, bounds.Left, bounds.Top, bounds.Width, bounds.Height);
                }
            }

            canvas.RestoreState(state);
        }
    }

    /// <summary>
    /// Four candidate places around the symbol, turned with it by quarter turns: below, right,
    /// above, left. Automatic placement takes the first whose corners and centre touch no other
    /// designable (below when all do) and remembers it while the designables stay put.
    /// </summary>
    private void RenderKringLetter(IDrawingContext canvas, string kringLetter, Node node, GrondplanNode grondplanNode, List<Designable> designableList, Color color, bool renderAsToggled, RenderOptions options, IRenderPalette palette)
    {
        Brush2 brush = palette.SolidBrush(color);
        TextStyle font = palette.SectorShape(canvas, renderAsToggled, options.GetSpacing() / options.GetLineWidth());
        Size2D size = canvas.MeasureText(kringLetter, font);

        float x = grondplanNode.Position.X;
        float y = grondplanNode.Position.Y;
        float width = size.Width;
        float height = size.Height;
        float toWorld = options.GetSize();
        var offset = node.NodeForSituatieschema.GetTextOffset(grondplanNode.Rotation);
        float[] sides = { offset.Bottom * toWorld, offset.Right * toWorld, offset.Top * toWorld, offset.Left * toWorld };
        // The text above the node comes half a node unit closer.
        float margin = 0.5f * toWorld;

        // Each quarter turn of the symbol moves its sides one place on: unturned, its bottom lies
        // below; turned a quarter, its right side does; and so on.
        double angle = AppUtilities.NormalizeRadians(grondplanNode.Rotation);
        int turn = angle < QuarterPi || angle >= 7 * QuarterPi ? 0 : angle < 3 * QuarterPi ? 1 : angle < 5 * QuarterPi ? 2 : 3;
        float below = sides[turn % 4], right = sides[(turn + 1) % 4], above = sides[(turn + 2) % 4], left = sides[(turn + 3) % 4];

        var candidates = new Dictionary<GrondplanNodeTekstPlaatsing, (Rectangle2D Area, TextAlignment Alignment)>
        {
            { GrondplanNodeTekstPlaatsing.Onder, (new Rectangle2D(x - width / 2, y + below, width, height), TextAlignment.XCenteredYNear) },
            { GrondplanNodeTekstPlaatsing.Rechts, (new Rectangle2D(x + right, y - height / 2, width, height), TextAlignment.XNearYCentered) },
            { GrondplanNodeTekstPlaatsing.Boven, (new Rectangle2D(x - width / 2, y - above - height + margin, width, height), TextAlignment.XCenteredYFar) },
            { GrondplanNodeTekstPlaatsing.Links, (new Rectangle2D(x - left - width, y - height / 2, width, height), TextAlignment.XFarYCentered) },
        };

        GrondplanNodeTekstPlaatsing placement = grondplanNode.TekstPlaatsing;
        if (placement == GrondplanNodeTekstPlaatsing.Automatisch && !textPlacementCache.PlacementByNode.TryGetValue(grondplanNode, out placement))
        {
            placement = GrondplanNodeTekstPlaatsing.Onder;
            foreach (var candidate in candidates)
            {
                bool collides = CreateTraceModRect(candidate.Value.Area).Any(corner => designableList.Any(other => !ReferenceEquals(other, grondplanNode) && other.HitTest(corner)));
                if (!collides)
                {
                    placement = candidate.Key;
                    break;
                }
            }

            textPlacementCache.PlacementByNode[grondplanNode] = placement;
        }

        if (!candidates.TryGetValue(placement, out var chosen))
        {
            chosen = candidates[GrondplanNodeTekstPlaatsing.Onder];
        }

        TextSanitizer.AddText(canvas, kringLetter, font, brush, chosen.Area, chosen.Alignment);
    }
}
