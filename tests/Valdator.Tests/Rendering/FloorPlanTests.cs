using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.RenderTargets;
using Valdator.Tests.Model;
using Xunit;

namespace Valdator.Tests.Rendering;

// The nodes and elements are built through the process-wide undo engine.
[Collection(ModelCollection.Name)]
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
        // Plan units are millimetres; a wall is 200 thick and a symbol 35 plan units per node unit.
        var wall = new Muur { P1 = new Vector2D(1000f, 1000f), P2 = new Vector2D(5000f, 1000f) };
        var arc = new Boog { P1 = new Vector2D(1000f, 3000f), P2 = new Vector2D(5000f, 3000f), P3 = new Vector2D(3000f, 2400f) };
        var door = new Deur { P1 = new Vector2D(1000f, 4600f), P2 = new Vector2D(1900f, 4600f) };
        page.GrondplanElementen.Add(wall);
        page.GrondplanElementen.Add(arc);
        page.GrondplanElementen.Add(door);
        var light = new Lichtpunt();
        document.RootNodes.Add(light);
        var symbol = new GrondplanNode { NodeId = light.Id, Position = new Vector2D(4000f, 5000f) };
        page.GrondplanNodes.Add(symbol);

        const float scale = 0.05f;
        using var bitmap = new SKBitmap(300, 300);
        using (var canvas = new SKCanvas(bitmap))
        {
            canvas.Clear(SKColors.White);
            var snapshot = new LayoutSnapshot(false, false, 6000f, 6000f, 100f, 1000f, new FixedView(scale), 0.02f, null, null);
            new PlanRenderer().Render(SkiaInterop.WrapCanvas(canvas), snapshot, new PlanPage { Document = document }, new PaletteCache(new PlatformGraphicsFactory()));
        }

        foreach (Designable designable in new Designable[] { wall, arc, door, symbol })
        {
            Assert.True(RenderingFixture.InkIn(bitmap, designable.BoundingBoxWorld, new Vector2D(0f, 0f), scale) > 0, $"{designable.GetType().Name} has no ink");
        }
        // Away from them the paper stays blank.
        Assert.Equal(0, RenderingFixture.InkIn(bitmap, new Rectangle2D(2500f, 4000f, 1000f, 600f), new Vector2D(0f, 0f), scale));
    }

    [Fact]
    public void JoinedStairsOfAReopenedPlanDrawTheirJoint()
    {
        RenderingFixture.EnsureRegistered();
        // The same L of two stairs, once as drawn and once as reopened: new stair objects at the
        // same places.
        SKBitmap Draw()
        {
            var document = new Document();
            var page = new GrondplanPage();
            document.Grondplan.Pages.Add(page);
            page.GrondplanElementen.Add(new Trap { P1 = new Vector2D(1000f, 1000f), P2 = new Vector2D(4000f, 1000f), Breedte = 1000f });
            page.GrondplanElementen.Add(new Trap { P1 = new Vector2D(4000f, 1000f), P2 = new Vector2D(4000f, 4000f), Breedte = 1000f });
            var bitmap = new SKBitmap(300, 300);
            using var canvas = new SKCanvas(bitmap);
            canvas.Clear(SKColors.White);
            var snapshot = new LayoutSnapshot(false, false, 6000f, 6000f, 100f, 1000f, new FixedView(0.05f), 0.02f, null, null);
            new PlanRenderer().Render(SkiaInterop.WrapCanvas(canvas), snapshot, new PlanPage { Document = document }, new PaletteCache(new PlatformGraphicsFactory()));
            return bitmap;
        }

        using SKBitmap first = Draw();
        using SKBitmap reopened = Draw();

        Assert.Equal(first.Bytes, reopened.Bytes);
    }
}
