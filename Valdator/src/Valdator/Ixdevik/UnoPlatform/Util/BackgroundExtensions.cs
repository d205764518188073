using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Valdator.Ixdevik.UnoPlatform.Util;

/// <summary>
/// Sets the background of an element whose kind is not known in advance; in WinUI the background is a
/// member of Control, Panel, Border, ContentPresenter and the presenters, not of FrameworkElement. Other
/// elements have no background and are left as they are.
/// </summary>
internal static class BackgroundExtensions
{
    public static void SetBackground(this FrameworkElement element, Brush? brush)
    {
        switch (element)
        {
            case Control control:
                control.Background = brush;
                break;
            case Panel panel:
                panel.Background = brush;
                break;
            case Border border:
                border.Background = brush;
                break;
            case ContentPresenter presenter:
                presenter.Background = brush;
                break;
        }
    }

    /// <summary>Adds each item to the list, in order (for the WinUI collections, which have no AddRange).</summary>
    public static void AddEach<T>(this System.Collections.Generic.ICollection<T> list, System.Collections.Generic.IEnumerable<T> items)
    {
        foreach (var item in items)
        {
            list.Add(item);
        }
    }
}
