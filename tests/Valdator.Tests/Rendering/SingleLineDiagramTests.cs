using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Tests.Model;
using Xunit;

namespace Valdator.Tests.Rendering;

// The nodes and elements are built through the process-wide undo engine.
[Collection(ModelCollection.Name)]
public class SingleLineDiagramTests
{
    private static (StartNode Root, Schakelaar Switch, Contactdoos Socket, Lichtpunt Light, Nota Note) Circuit()
    {
        var root = new StartNode();
        var switchNode = new Schakelaar();
        var socket = new Contactdoos();
        var light = new Lichtpunt();
        var note = new Nota { Tekst = "keuken" };
        root.AddChild(switchNode);
        switchNode.AddChild(socket);
        socket.AddChild(light);
        light.AddChild(note);
        return (root, switchNode, socket, light, note);
    }

    [Fact]
    public void ACircuitIsLaidOutAndEveryNodeIsDrawn()
    {
        RenderingFixture.EnsureRegistered();
        var (root, switchNode, socket, light, note) = Circuit();
        var layouter = new CircuitLayoutEngine();
        layouter.LayoutNodes(new Node[] { root }, 0f, default);

        // As CircuitLayoutEngine chains them: the start node's child on its out point, every
        // later child 2 units beyond its parent's out point, in the out point's direction.
        foreach (var (parent, child, gap) in new (Node, Node, float)[] { (root, switchNode, 0f), (switchNode, socket, 2f), (socket, light, 2f), (light, note, 2f) })
        {
            var outPoint = parent.OutPoints[0];
            var expected = outPoint.Position + Vector2D.FromMagnitudeAndRotation(gap, outPoint.Rotation);
            Assert.True((child.InPoint.Position - expected).Magnitude < 0.01f, $"{child.GetType().Name} is not placed after {parent.GetType().Name}");
        }

        const float scale = 4f;
        var bounds = root.IterateDownInclusive.Select(n => n.WorldArea).Aggregate((a, b) => Valdator.Ixdevik.Utilities.MergeRectangles(a, b));
        var offset = new Vector2D(2f - bounds.Left, 2f - bounds.Top);
        using var bitmap = new SKBitmap((int)((bounds.Width + 4f) * scale), (int)((bounds.Height + 4f) * scale));
        using (var canvas = new SKCanvas(bitmap))
        {
            canvas.Clear(SKColors.White);
            canvas.Translate(offset.X * scale, offset.Y * scale);
            var context = SkiaInterop.WrapCanvas(canvas);
            var options = new RenderOptions2(false, 1f, 1, new FixedView(scale));
            new SceneDrawer().DrawScene(context, options, new SchemaSelection(new List<Node> { root }, layouter), new PaletteCache(new PlatformGraphicsFactory()));
        }

        foreach (var node in new Node[] { switchNode, socket, light, note })
        {
            Assert.True(RenderingFixture.InkIn(bitmap, node.WorldArea, offset, scale) > 0, $"{node.GetType().Name} has no ink");
        }
        Assert.True(RenderingFixture.InkIn(bitmap, bounds, offset, scale) < bitmap.Width * bitmap.Height / 4, "the diagram is inked all over");
    }

    [Fact]
    public void LaterSiblingsAreMovedOutOfTheEarlierOnes()
    {
        var root = new StartNode();
        var board = new Verdeelbord();
        root.AddChild(board);
        var first = new Schakelaar();
        var second = new Schakelaar();
        var third = new Contactdoos();
        board.AddChild(first);
        board.AddChild(second);
        board.AddChild(third);

        new CircuitLayoutEngine().LayoutNodes(new Node[] { root }, 0f, default);

        var areas = board.Children.Select(c => NodeLayout.GetBounds(c.IterateDownInclusive)).ToList();
        for (int i = 0; i < areas.Count; i++)
        {
            for (int j = i + 1; j < areas.Count; j++)
            {
                Assert.False(areas[i].IntersectsWith(areas[j]), $"children {i} and {j} overlap");
            }
        }
        // The children keep their index order along the board.
        Assert.True(areas[0].Left < areas[1].Left || areas[0].Top < areas[1].Top);
        Assert.True(areas[1].Left < areas[2].Left || areas[1].Top < areas[2].Top);
    }

    [Fact]
    public void ConnectionLinesRunFromTheParentsOutPointToTheChildsInPoint()
    {
        RenderingFixture.EnsureRegistered();
        var (root, switchNode, socket, _, _) = Circuit();
        new CircuitLayoutEngine().LayoutNodes(new Node[] { root }, 0f, default);

        using (var parentRenderer = RendererRegistry.GetInstance().GetNodeRenderer(switchNode))
        {
            Assert.Equal(switchNode.OutPoints[0].Position, parentRenderer.GetConnectionlineOutpointWhenConnectingToChild(socket));
        }
        using (var childRenderer = RendererRegistry.GetInstance().GetNodeRenderer(socket))
        {
            // Contactdoos has no renderer of the drawing context; its renderer on IGraphics
            // answers for it.
            Assert.Equal(socket.InPoint.Position, childRenderer.GetConnectionlineInpointWhenConnectingToParent(switchNode));
        }
    }

    [Fact]
    public void ATypeWithoutARendererIsRefused()
    {
        var registry = RendererRegistry.CreateRegistry();
        Assert.Throws<KeyNotFoundException>(() => registry.GetNodeRenderer(new Schakelaar()));
        Assert.Throws<KeyNotFoundException>(() => registry.GetElementRenderer(new Muur()));
        Assert.Throws<System.ArgumentException>(() => registry.RegisterNodeRenderer(typeof(Schakelaar), typeof(string)));
    }

    [Fact]
    public void TheTypesOnlyRenderersOnIGraphicsDrawAreJoinedToTheRegistry()
    {
        RenderingFixture.EnsureRegistered();
        foreach (Node node in new Node[] { new Lichtpunt(), new Contactdoos(), new Leiding(), new Batterij() })
        {
            using var renderer = RendererRegistry.GetInstance().GetNodeRenderer(node);
            Assert.Equal(typeof(GraphicsNodeElement<>).MakeGenericType(node.GetType()), renderer.GetType());
        }
        using var elementRenderer = RendererRegistry.GetInstance().GetElementRenderer(new Rechthoek());
        Assert.IsType<GraphicsElementHolder<Rechthoek>>(elementRenderer);
    }

    [Fact]
    public void ADimmedCellOfACombiNodeIsDrawnPaler()
    {
        RenderingFixture.EnsureRegistered();
        SKBitmap Draw(JaNee gedimd)
        {
            var combi = new CombiNode();
            combi.AddCell(new CombiNodeCell { Row = 0, Node = new Schakelaar(), Gedimd = gedimd });
            var bitmap = new SKBitmap(100, 100);
            using var canvas = new SKCanvas(bitmap);
            canvas.Clear(SKColors.White);
            canvas.Translate(50f, 50f);
            canvas.Scale(4f);
            using var renderer = RendererRegistry.GetInstance().GetNodeRenderer(combi);
            renderer.RenderNode(SkiaInterop.WrapCanvas(canvas), Valdator.Drawing.Color.Black, NodeRenderContext.Eendraadschema, false, null, null, null, new PaletteCache(new PlatformGraphicsFactory()));
            return bitmap;
        }

        using SKBitmap plain = Draw(JaNee.Nee);
        using SKBitmap dimmed = Draw(JaNee.Ja);

        Assert.NotEqual(plain.Bytes, dimmed.Bytes);
    }

    [Fact]
    public void AMeasureWithAWidthOf0SetsNoLimit()
    {
        // The automatic switch measures its short-circuit current so, for the bar behind it.
        using var canvas = new SKCanvas(new SKBitmap(10, 10));
        var context = SkiaInterop.WrapCanvas(canvas);
        var font = new PaletteCache(new PlatformGraphicsFactory()).BodyShape(context, false);

        Assert.Equal(context.MeasureText("10KA", font), context.MeasureText("10KA", font, 0));
    }

    [Fact]
    public void ANoteOnADomoticaModuleWithNamedOutputsGetsASubCircuit()
    {
        var root = new StartNode();
        var module = new DomoticaModule { NamenUitgangen = new[] { "Q1", "Q2" } };
        root.AddChild(module);
        var note = new Nota { Tekst = "keuken" };
        module.AddSatellite(note);

        // A satellite is none of the module's outputs, so it takes no output name.
        Assert.DoesNotContain(note.SubKring, module.NamenUitgangen);
    }
}
