// The floor-plan tools and screens name this enum SnapMode2.
global using SnapMode2 = Valdator.Ixdevik.RenderTargets.GrondplanMode;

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
        AddGronplanNode,

        // The names the floor-plan tools, the snapper and the screens use for the values above.
        Default = Select,
        None = Select,
        Editing = Select,
        StaticTwoPointElement = AddTwoPointElement,
        DrawTwoPointElement = AddTwoPointElement,
        AddGrondplanElements = AddTwoPointElement,
        Drawing = AddTwoPointElement,
        One = AddTwoPointElement,
        AddGrondplanNode = AddGronplanNode,
        AddGrondplanNodes = AddGronplanNode,
        DrawLooseNode = AddGronplanNode
    }
}
