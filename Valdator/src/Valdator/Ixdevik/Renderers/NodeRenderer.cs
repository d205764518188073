/*
 * Generic base for a renderer bound to one node of type T at a time, so the renderer can be reused
 * from a pool. Init binds a node after checking that the renderer is free and that the node has
 * the right type. Reset unbinds it, and Dispose unbinds it and then calls OnDispose so the owner
 * can take it back. The connection helpers supply a default in point, first out point and
 * grid-following mode, which subclasses may override.
 */
using System;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Renderers
{
    public class NodeRenderer<T> : NodeRendererBase, INodeRenderer, IDisposable
        where T : Node
    {
        /// <summary>
        /// Called by Dispose after Reset, when the renderer is already free.
        /// </summary>
        public Action<NodeRenderer<T>> OnDispose { get; set; }

        /// <summary>
        /// Does nothing here; subclasses draw their node.
        /// </summary>
        public virtual void Render(IGraphics g, Color color, NodeRenderContext renderContext, bool printer, float? rotation, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources drawingResources)
        {
        }

        /// <summary>
        /// The line from the parent ends at the node's in point.
        /// </summary>
        public virtual Vector2D? GetConnectionlineInpointWhenConnectingToParent(Node parentNode)
        {
            return Node.InPoint.Position;
        }

        /// <summary>
        /// The line to a child starts at the node's first out point.
        /// </summary>
        public virtual Vector2D? GetConnectionlineOutpointWhenConnectingToChild(Node childNode)
        {
            return Node.OutPoints[0].Position;
        }

        public virtual ConnectionMode GetConnectionModeToChild(Node childNode)
        {
            return ConnectionMode.FollowGrid;
        }

        /// <summary>
        /// A renderer without a node can be handed out by its pool.
        /// </summary>
        public bool IsFree
        {
            get { return Node == null; }
        }

        /// <summary>
        /// The checks run in order: a renderer that is still bound throws first, then a null node,
        /// then a node of another type. Only a node that casts to T is kept.
        /// </summary>
        public void Init(Node node)
        {
            if (Node != null)
            {
                throw new Exception("You are trying to assign the renderer a new node while it is still assigned to another node.");
            }

            if (node == null)
            {
                throw new ArgumentNullException("node");
            }

            var theNode = node as T;
            if (theNode != null)
            {
                Node = theNode;
                return;
            }

            throw new ArgumentOutOfRangeException("node", string.Format("Must be of type {0} but is of type {1}", typeof(T).FullName, node.GetType()));
        }

        public void Reset()
        {
            Node = null;
        }

        /// <summary>
        /// Reset runs before the callback, so OnDispose sees IsFree as true.
        /// </summary>
        public void Dispose()
        {
            Reset();
            if (OnDispose != null)
            {
                OnDispose(this);
            }
        }

        public Type NodeType
        {
            get { return typeof(T); }
        }

        public T Node { get; private set; }
    }
}
