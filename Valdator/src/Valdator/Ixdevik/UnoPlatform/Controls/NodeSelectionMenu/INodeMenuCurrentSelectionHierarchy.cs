/*
 * Declares the node menu's selection and hover state as ids for the category, node set and node,
 * plus favourites-tab and drag flags and the set or node ids a drop lands before or after.
 */
namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
    internal interface INodeMenuCurrentSelectionHierarchy
    {
        public string SelectedCategoryId { get; }
        public string SelectedNodeSetId { get; }
        public string CurrentHoveredNodeSetId { get; }
        public string HoveredElementId { get; }
        public string SelectedNodeId { get; }
        public bool IsFavoritesTabActive { get; }
        public bool IsDragActive { get; }
        public string DropBeforeSetId { get;}
        public string DropAfterSetId { get; }
        public string DropBeforeNodeId { get; }
        public string DropAfterNodeId { get; }
    }
}
