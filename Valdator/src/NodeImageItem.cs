/*
 * Adds to the node view model an image that a caller-supplied selector computes from the wrapped
 * node each time it is read.
 */
using System;
using Valdator.Ixdevik.Model;

public sealed class NodeImageItem : NodeViewModel
{
    private Func<Node, IMatrix> _getImage;

    public NodeImageItem(string description, Node node) : base(description, node)
    {

    }

    public void SetImageSelector(Func<Node, IMatrix> getImage) => _getImage = getImage;

    public IMatrix NodeImage
    {
        get
        {
            // Returns null until SetImageSelector has been called, or when no node is wrapped.
            if (_getImage is null || Node is null) return null;
            return _getImage(Node);
        }
    }
}
