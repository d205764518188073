namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// Cross is 0 and is the default cursor of the plan render target.
    /// </summary>
    public enum GrondplanRenderTargetCursors { Cross = 0, Arrow, SizeAll, SizeNESW, Rotate, SizeNWSE, No }

    public enum GrondplanToolBoxItemsListType { Flow = 0, List = 1 }

    /// <summary>
    /// Tab width and height are in pixels; IconScale enlarges the category icon inside that tab.
    /// </summary>
    internal static class ToolboxCategoryIcon {
        public const int TabWidth = 60;
        public const int TabHeight = 32;
        public const float IconScale = 2.8f;
    }
}
