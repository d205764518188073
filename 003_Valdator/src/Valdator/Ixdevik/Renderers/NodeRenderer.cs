using System;
using System.Drawing;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Renderers
{
    /// <summary>
    /// Renderer bound to one node of type T at a time.
    /// </summary>
    public class NodeRenderer<T> : NodeRendererBase, INodeRenderer, IDisposable
        where T : Node
    {
        public Action<NodeRenderer<T>> OnDispose { get; set; }

        public virtual void Render(Graphics g, Color color, NodeRenderContext renderContext, bool printer, float? rotation, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options)
        {
        }

        /// <summary>
        /// Throws while a node is still assigned (call Reset first), on null, or when the node is
        /// not a T.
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
        /// The node is cleared before OnDispose runs, so the callback sees an unbound renderer.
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
