/// <summary>
/// The frame IPresentationService puts around a dialog page. Navigate, Overlay and Modal show the
/// standard frame (title and the page's own buttons), Chromeless the page alone, CloseButton only a
/// close button.
/// </summary>
public enum DialogChrome2
{
    Navigate,
    Overlay,
    Modal,
    Chromeless,
    CloseButton,
}

/// <summary>
/// How a dialog is sized: Fixed (also Default) keeps the page's own size within the window; Custom
/// (also Maximized) fills the window less a margin until the user resizes it.
/// </summary>
public enum DialogSizing
{
    Fixed,
    Default = Fixed,
    Custom,
    Maximized = Custom,
}
