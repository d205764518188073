using System;

namespace Valdator.Ixdevik.UnoPlatform.Util;

/// <summary>
/// Hides the on-screen keyboard for the length of a call that must not be typed into (the licence
/// activation) and shows it again afterwards if it was up. Hosts without an on-screen keyboard, or calls
/// off the UI thread, do nothing.
/// </summary>
internal static class SoftKeyboard
{
    private static bool s_wasVisible;

    public static void Hide()
    {
        try
        {
            var pane = global::Windows.UI.ViewManagement.InputPane.GetForCurrentView();
            s_wasVisible = pane.Visible;
            if (s_wasVisible)
            {
                pane.TryHide();
            }
        }
        catch (Exception)
        {
            s_wasVisible = false;
        }
    }

    public static void Restore()
    {
        if (!s_wasVisible)
        {
            return;
        }

        s_wasVisible = false;
        try
        {
            global::Windows.UI.ViewManagement.InputPane.GetForCurrentView().TryShow();
        }
        catch (Exception)
        {
        }
    }
}
