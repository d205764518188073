using System;
using System.Linq;
using System.Reflection;
using SkiaSharp;
using Valdator;
using Valdator.Drawing;
using Valdator.Drawing.Platform.SkiaSharp;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using GraphicsRendererRegistry = Valdator.Ixdevik.Renderers.RendererRegistry;

/// <summary>
/// Draws a node through its renderer on IGraphics (a [Renders] renderer of the registry in
/// Valdator.Ixdevik.Renderers), on the SKCanvas under the drawing context, for the node types
/// that have no renderer of their own here.
/// </summary>
public sealed class GraphicsNodeElement<TNode> : NodeElement<TNode> where TNode : Node
{
	public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool isMainSelection, float? rotation, GrondplanNodeAdresPlaatsing? adresPlaatsing, RenderOptions options, IRenderPalette palette)
	{
		using var renderer = GraphicsRendererRegistry.Instance.GetRenderer(GetNode());
		using var graphics = GraphicsRenderers.GraphicsOf(context);
		renderer.Render(graphics, color, mode, isMainSelection, rotation, adresPlaatsing, GraphicsRenderers.ToRendererOptions(options), DIContainer.Instance.Get<IDrawingResources>());
	}

	public override Vector2D? GetConnectionlineInpointWhenConnectingToParent(Node forNode)
	{
		using var renderer = GraphicsRendererRegistry.Instance.GetRenderer(GetNode());
		return renderer.GetConnectionlineInpointWhenConnectingToParent(forNode);
	}

	public override Vector2D? GetConnectionlineOutpointWhenConnectingToChild(Node forNode)
	{
		using var renderer = GraphicsRendererRegistry.Instance.GetRenderer(GetNode());
		return renderer.GetConnectionlineOutpointWhenConnectingToChild(forNode);
	}

	public override ConnectionKind GetConnectionKindToChild(Node forNode)
	{
		using var renderer = GraphicsRendererRegistry.Instance.GetRenderer(GetNode());
		return renderer.GetConnectionModeToChild(forNode);
	}
}

/// <summary>
/// Draws a floor-plan element through its renderer on IGraphics, as GraphicsNodeElement does for
/// nodes.
/// </summary>
public sealed class GraphicsElementHolder<TElement> : ElementHolder<TElement> where TElement : GrondplanElement
{
	public override void RenderElement(int layer, IDrawingContext context, Color color, bool selected, bool highlighted, RenderOptions options, IRenderPalette palette)
	{
		using var renderer = GraphicsRendererRegistry.Instance.GetRenderer(GetElement());
		using var graphics = GraphicsRenderers.GraphicsOf(context);
		renderer.Render(layer, graphics, color, selected, highlighted, GraphicsRenderers.ToRendererOptions(options), DIContainer.Instance.Get<IDrawingResources>());
	}
}

public static class GraphicsRenderers
{
	/// <summary>
	/// Registers the [Renders] renderers of the assembly and joins each one to the registry here as
	/// the renderer of its type, unless that type has a renderer here already. Returns how many
	/// types were joined.
	/// </summary>
	public static int Register(RendererRegistry registry, Assembly assembly)
	{
		var graphicsRegistry = GraphicsRendererRegistry.Instance;
		graphicsRegistry.RegisterAllNodesInAssembly(assembly);
		graphicsRegistry.RegisterAllGrondplanElementsInAssembly(assembly);

		int joined = 0;
		foreach (Type type in assembly.GetTypes().Where(a => !a.IsAbstract))
		{
			var renders = assembly.GetTypes().FirstOrDefault(a => a.GetCustomAttribute<Valdator.Ixdevik.Renderers.RendersAttribute>()?.NodeType == type);
			if (renders == null)
			{
				continue;
			}

			if (typeof(Node).IsAssignableFrom(type) && typeof(Valdator.Ixdevik.Renderers.INodeRenderer).IsAssignableFrom(renders))
			{
				joined += registry.RegisterNodeRenderer(type, typeof(GraphicsNodeElement<>).MakeGenericType(type)) ? 1 : 0;
			}
			else if (typeof(GrondplanElement).IsAssignableFrom(type) && typeof(Valdator.Ixdevik.Renderers.IGrondplanElementRenderer).IsAssignableFrom(renders))
			{
				joined += registry.RegisterElementRenderer(type, typeof(GraphicsElementHolder<>).MakeGenericType(type)) ? 1 : 0;
			}
		}

		return joined;
	}

	/// <summary>
	/// The graphics draws on the same SKCanvas as the context, with its transform, and leaves the
	/// canvas to the context.
	/// </summary>
	internal static IGraphicsDisposable GraphicsOf(IDrawingContext context)
	{
		SKCanvas canvas = (context as IServiceLocator)?.GetService<SKCanvas>() ?? throw new NotSupportedException();
		return canvas.Wrapped;
	}

	internal static RendererOptions ToRendererOptions(RenderOptions options)
	{
		options = options ?? new RenderOptions();
		return new RendererOptions
		{
			ColorDwg = options.GetHighlightColor(),
			ColorWallOutline = options.GetFillColor(),
			ColorWallFill = options.GetStrokeColor(),
			ColorClear = options.GetShadowColor(),
			ColorItemsOutline = options.GetLabelColor(),
			ColorItemsFill = options.GetBorderColor(),
			ColorSelectionFill = options.GetPrimaryColor(),
			ColorSelectionBorder = options.GetSecondaryColor(),
			PrintScale = options.GetLineWidth(),
			ScreenScale = options.GetScale(),
			ScaleNodeToWorld = options.GetSize(),
			KringLetterTekstGrootte = options.GetSpacing(),
			InsertPointPixelWidth = options.GetOpacity(),
			LooseNodeHighlightId = options.GetSelected() ? options.GetIdentifier() : Guid.Empty,
		};
	}
}
