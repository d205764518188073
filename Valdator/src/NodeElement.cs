#region

using System;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

#endregion

/// <summary>
/// Renderer element that is attached to a single model node.
/// </summary>
/// <typeparam name="TNode">
/// Node type accepted by this renderer.
/// </typeparam>
public class NodeElement<TNode> : NodeLayout, INodeRenderer, IAvailabilityCheck, IDisposable
	where TNode : Node
{
	private ValueCallback<NodeElement<TNode>> _disposeAction;
	private TNode _node;

	/// <summary>
	/// Gets the callback invoked on dispose.
	/// </summary>
	public ValueCallback<NodeElement<TNode>> GetOwner()
	{
		return this._disposeAction;
	}

	/// <summary>
	/// Sets the callback invoked on dispose.
	/// </summary>
	public void SetOwner(ValueCallback<NodeElement<TNode>> owner)
	{
		this._disposeAction = owner;
	}

	/// <summary>
	/// Renders the node; does nothing by default.
	/// </summary>
	public virtual void RenderNode(
		IDrawingContext drawingContext,
		Color color,
		DrawMode drawMode,
		bool isMainSelection,
		float? xMaxNodeSize,
		GrondplanNodeAdresPlaatsing? adresPlaatsing,
		RenderOptions renderOptions,
		IRenderPalette palette)
	{
	}

	/// <summary>
	/// Attaches this instance to a node.
	/// </summary>
	/// <param name="node">
	/// Node to attach.
	/// </param>
	public void Attach(Node node)
	{
		// Rebinding is rejected; the instance must be detached before it can be attached to
		// another node.
		if (this.GetNode() != null)
		{
			throw new Exception("Can only bind once");
		}

		if (node == null)
		{
			throw new ArgumentNullException(nameof(node));
		}

		// A node of any other type is rejected with ArgumentOutOfRangeException rather than being
		// ignored.
		if (node is TNode xNode)
		{
			this.SetNode(xNode);
			return;
		}

		throw new ArgumentOutOfRangeException(nameof(node), $"Expected {typeof(TNode).FullName} but is {node.GetType()}");
	}

	/// <summary>
	/// Gets whether this instance is not attached to a node.
	/// </summary>
	public bool IsAvailable()
	{
		return this.GetNode() == null;
	}

	/// <summary>
	/// Disposes all resources and detaches this instance from its node.
	/// </summary>
	public void Dispose()
	{
		// When an owner callback is set, it takes over detaching and the node is not reset here;
		// without an owner, the instance detaches itself.
		if (this._disposeAction != null)
		{
			this._disposeAction.Invoke(this);
		}
		else
		{
			this.ResetNode();
		}
	}

	/// <summary>
	/// Internal detach routine.
	/// </summary>
	internal void Clear()
	{
		this.ResetNode();
	}

	/// <summary>
	/// Gets <see cref="Node"/> type.
	/// </summary>
	public Type GetNodeType()
	{
		return typeof(TNode);
	}

	/// <summary>
	/// Gets the node for this instance.
	/// </summary>
	public TNode GetNode()
	{
		return this._node;
	}

	private void SetNode(TNode node)
	{
		this._node = node;
	}

	/// <summary>
	/// Gets the position of the node's in point.
	/// </summary>
	/// <param name="forNode">
	/// Requested node that current renderer processes
	/// </param>
	public virtual Vector2D? GetConnectionlineInpointWhenConnectingToParent(Node forNode)
	{
		// Uses the attached node and ignores forNode; calling it while unattached dereferences
		// null.
		return this.GetNode().InPoint.Position;
	}

	/// <summary>
	/// Gets the position of the node's first out point.
	/// </summary>
	/// <param name="forNode">
	/// Requested node that current renderer processes
	/// </param>
	public virtual Vector2D? GetConnectionlineOutpointWhenConnectingToChild(Node forNode)
	{
		// The node must have at least one out point.
		return this.GetNode().OutPoints[0].Position;
	}

	/// <summary>
	/// Gets the connection kind of the node.
	/// </summary>
	public virtual ConnectionKind GetConnectionKindToChild(Node forNode)
	{
		return ConnectionKind.FollowGrid;
	}

	private void ResetNode()
	{
		this.SetNode(default);
	}
}
