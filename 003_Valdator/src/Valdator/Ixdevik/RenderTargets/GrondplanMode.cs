namespace Valdator.Ixdevik.RenderTargets
{
    /// <summary>
    /// What a click does in the floor plan view.
    /// </summary>
    public enum GrondplanMode
    {
        Select,
        SelectLooseNode,
        AddTwoPointElement,
        AddGronplanNode
    }
}
