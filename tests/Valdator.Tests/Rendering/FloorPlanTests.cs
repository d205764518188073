using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.RenderTargets;
using Xunit;

namespace Valdator.Tests.Rendering;

public class FloorPlanTests
{
    /// <summary>
    /// A plan page as PlanRenderer reads it from the plan screen.
    /// </summary>
    private sealed class PlanPage : IDocumentContext
    {
        public Document Document { get; init; }
        public IEnumerable<GrondplanNode> IterateAllGrondplanNodesOnCurrentPageIncludingCurrent => CurrentPage.GrondplanNodes;
        public Node LooseNodeToAdd => null;
        public Grondplan Grondplan => Document.Grondplan;
        public GrondplanPage CurrentPage => Document.Grondplan.Pages[0];
        public GrondplanMode Mode => default;
        public IEnumerable<GrondplanElement> IterateAllElementsOnCurrentPageIncludingCurrent => CurrentPage.GrondplanElementen;
        public IEnumerable<Designable> IterateAllDesignablesOnCurrentPage => CurrentPage.IterateDesignablesOnPage;
        public Rectangle2D SelectionArea => null;
        public Guid CurrentLooseNodeHighlightId => Guid.Empty;
    }

    [Fact]
    public void APageWithAWallAnArcADoorAndASymbolIsDrawn()
    {
        RenderingFixture.EnsureRegistered();
        var document = new Document();
        var page = new GrondplanPage();
        document.Grondplan.Pages.Add(page);
        var wall = new Muur { P1 = new Vector2D(20f, 20f), P2 = new Vector2D(120f, 20f) };
        var arc = new Boog { P1 = new Vector2D(20f, 60f), P2 = new Vector2D(120f, 60f), P3 = new Vector2D(70f, 40f) };
        var door = new Deur { P1 = new Vector2D(20f, 100f), P2 = new Vector2D(60f, 100f) };
        page.GrondplanElementen.Add(wall);
        page.GrondplanElementen.Add(arc);
        page.GrondplanElementen.Add(door);
        var light = new Lichtpunt();
        document.RootNodes.Add(light);
        var symbol = new GrondplanNode(light) { Position = new Vector2D(90f, 110f) };
        page.GrondplanNodes.Add(symbol);

        using var bitmap = new SKBitmap(200, 160);
        using (var canvas = new SKCanvas(bitmap))
        {
            canvas.Clear(SKColors.White);
            var snapshot = new LayoutSnapshot(false, false, 200f, 160f, 10f, 50f, new FixedView(1f), 1f, null, null);
            new PlanRenderer().Render(SkiaInterop.WrapCanvas(canvas), snapshot, new PlanPage { Document = document }, new PaletteCache(new PlatformGraphicsFactory()));
        }

        foreach (var element in new GrondplanElement[] { wall, arc, door })
        {
            Assert.True(RenderingFixture.InkIn(bitmap, element.WorldArea, new Vector2D(0f, 0f), 1f) > 0, $"{element.GetType().Name} has no ink");
        }
        Assert.True(RenderingFixture.InkIn(bitmap, symbol.WorldArea, new Vector2D(0f, 0f), 1f) > 0, "the placed symbol has no ink");
    }

    [Fact]
    public void AnElementTypeWithoutARendererIsRefused()
    {
        var registry = RendererRegistry.CreateRegistry();
        Assert.Throws<KeyNotFoundException>(() => registry.GetElementRenderer(new Muur()));
    }
}
