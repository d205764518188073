/*
 * Flags enum of window frame styles, with None as the zero value and two named frame styles.
 */
namespace Valdator.Ixdevik.ViewModels.Layout;

[System.Flags]
internal enum WindowFrameStyle
{
    None = 0,

    OverlappedFrame = 132974337,

    PopupFrame = 133038337
}
