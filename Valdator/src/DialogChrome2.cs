/// <summary>
/// The frame IPresentationService puts around a dialog page. Navigate: the standard frame, title and an
/// OK/Cancel footer (pages without buttons of their own). Overlay: the page alone over the dimmed window,
/// as Chromeless (pages that carry their own confirm and cancel buttons). Modal: title and a close button
/// only, as CloseButton (pages with their own action buttons, such as the disclaimer and the print preview).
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
