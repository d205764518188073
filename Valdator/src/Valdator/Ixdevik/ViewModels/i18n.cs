namespace Valdator.Ixdevik.ViewModels;

/// <summary>
/// The floor-plan page editor's texts: each property is the default text, and Tr answers the
/// text store's text for a key, or the default when the store has none.
/// </summary>
public static class i18n
{
    public static string GrondplanPagesEditor_Title => "Pages";
    public static string GrondplanPagesEditor_MoveUp => "Move up";
    public static string GrondplanPagesEditor_MoveDown => "Move down";
    public static string GrondplanPagesEditor_Delete => "Delete";
    public static string GrondplanPagesEditor_AddPage => "Add page";
    public static string GrondplanPagesEditor_MaximumPagesReached => "The maximum number of pages has been reached:";
    public static string GrondplanPageEditorControl_CompactKader => "Compact frame";
    public static string Ok => "OK";
    public static string Cancel => "Cancel";

    public static string Tr(string key, string defaultText)
    {
        return SingletonHolder<DerivedMarker>.Get()?.FindString(key) ?? defaultText;
    }
}
