/// <summary>
/// Holds the selected item and the active tool as two independent fields, with plain getters and
/// setters and no validation or change notification.
/// </summary>
public sealed class EditorState
{
    private CheckStatus selectedItem;
    private ItemRecord activeTool;

    public EditorState()
    {
    }

    public CheckStatus GetSelectedItem()
    {
        return selectedItem;
    }

    public void SetSelectedItem(CheckStatus value)
    {
        selectedItem = value;
    }

    public ItemRecord GetActiveTool()
    {
        return activeTool;
    }

    public void SetActiveTool(ItemRecord value)
    {
        activeTool = value;
    }
}
