using System.Collections.Generic;
using SkiaSharp;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;

namespace Valdator.Tests.Rendering;

/// <summary>
/// Registers the program's renderers once, as the program's start does, and draws into an
/// offscreen bitmap of one pixel per world unit times the scale.
/// </summary>
internal static class RenderingFixture
{
    private static readonly object s_lock = new();
    private static bool s_registered;

    public static void EnsureRegistered()
    {
        lock (s_lock)
        {
            if (!s_registered)
            {
                // The drawing factory and palette as the program's start registers them.
                var registry = ServiceHost.GetServiceRegistry();
                registry.AddSingleton<IBrushFactory, PlatformGraphicsFactory>(_ => new PlatformGraphicsFactory());
                registry.AddSingleton<IRenderPalette, PaletteCache>(provider => new PaletteCache((IBrushFactory)provider.GetService(typeof(IBrushFactory))));
                AppBootstrap.RegisterAssemblies();
                s_registered = true;
            }
        }
    }

    /// <summary>
    /// Counts the pixels in the world area that are neither white nor the plan's paper colour
    /// (WhiteSmoke), on a bitmap whose origin is the world origin shifted by the offset and scaled
    /// by the scale.
    /// </summary>
    public static int InkIn(SKBitmap bitmap, Rectangle2D worldArea, Vector2D offset, float scale)
    {
        int ink = 0;
        int left = System.Math.Max(0, (int)((worldArea.Left + offset.X) * scale));
        int top = System.Math.Max(0, (int)((worldArea.Top + offset.Y) * scale));
        int right = System.Math.Min(bitmap.Width - 1, (int)((worldArea.Right + offset.X) * scale));
        int bottom = System.Math.Min(bitmap.Height - 1, (int)((worldArea.Bottom + offset.Y) * scale));
        for (int x = left; x <= right; x++)
        {
            for (int y = top; y <= bottom; y++)
            {
                var pixel = bitmap.GetPixel(x, y);
                if (pixel != SKColors.White && pixel != SKColors.WhiteSmoke)
                {
                    ink++;
                }
            }
        }
        return ink;
    }
}

/// <summary>
/// The eendraadschema screen as SceneDrawer reads it: the roots and the layouter, nothing selected.
/// </summary>
internal sealed class SchemaSelection : ISelectionContext
{
    public SchemaSelection(List<Node> rootNodes, INodeLayouter layouter)
    {
        RootNodes = rootNodes;
        Layouter = layouter;
    }

    public Node SelectedNode => null;
    public IEnumerable<Node> SelectedNodesIterator => new Node[0];
    public Node NodeTemplateToAdd => null;
    public IEnumerable<Node> CutNodesIterator => new Node[0];
    public INodeLayouter Layouter { get; }
    public List<Node> RootNodes { get; }
    public EditMode Mode => EditMode.Select;
    public bool RenderNaamKring => true;
    public void IterateCheck() { }
    public IEnumerable<NodePlacement> IteratePossibleInsertPoints(Node node) => new NodePlacement[0];
}

/// <summary>
/// A view at a fixed render scale, world origin at the pixel origin.
/// </summary>
internal sealed class FixedView : ICoordinateConverter
{
    public FixedView(float renderScale) { RenderScale = renderScale; }
    public float RenderScale { get; }
    public Vector2D ToWorldSpace(float x, float y) => new Vector2D(x / RenderScale, y / RenderScale);
    public float ToPixelSpace(float x) => x * RenderScale;
    public Vector2D ToPixelSpace(Vector2D value) => new Vector2D(value.X * RenderScale, value.Y * RenderScale);
    public Vector2D ToPixelSpaceFromViewSpace(Vector2D value) => value;
    public Vector2D ToViewSpace(Vector2D value) => ToPixelSpace(value);
    public Rectangle2D ToViewSpace(Rectangle2D area, int margin) => new Rectangle2D(area.Left * RenderScale - margin, area.Top * RenderScale - margin, area.Width * RenderScale + 2 * margin, area.Height * RenderScale + 2 * margin);
}
