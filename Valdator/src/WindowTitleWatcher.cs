/*
 * Polls the current thread's top-level windows every 250 milliseconds, using a WinForms timer. For
 * each window whose class name matches a resource string, it sets the text of the child control
 * with the given id. Polling starts in the constructor and stops on Dispose or when enumeration
 * returns false.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

internal sealed class WindowTitleWatcher : IDisposable
{
    private int win32MessageBoxCaptionControlId;
    private string windowText;
    private System.Windows.Forms.Timer enummerTimer = new System.Windows.Forms.Timer();

    public WindowTitleWatcher(int win32MessageBoxCaptionControlId, string windowText)
    {
        this.win32MessageBoxCaptionControlId = win32MessageBoxCaptionControlId;
        this.windowText = windowText;

        // The timer is enabled at construction, so no separate start call is needed.
        enummerTimer.Interval = 250;
        enummerTimer.Enabled = true;
        enummerTimer.Tick += (_, _) => EnumThreadProc();
    }

    private void EnumThreadProc()
    {
        // The callback always returns true, so a false result comes from the enumeration call
        // itself, and polling then ends.
        if (!EnumThreadWindows(GetCurrentThreadId(), ChildEnumProc, IntPtr.Zero))
        {
            enummerTimer.Enabled = false;
        }
    }

    private bool ChildEnumProc(IntPtr hWnd, IntPtr lParam)
    {
        var sb = new StringBuilder(260);
        GetClassName(hWnd, sb, sb.Capacity);
        if (sb.ToString() != FloorPlanViews.ResourceKeys.aid(435879387))
        {
            return true;
        }
        // Matching windows get the text set again on every tick.
        SetWindowText(GetDlgItem(hWnd, win32MessageBoxCaptionControlId), this.windowText);
        return true;
    }

    public void Dispose()
    {
        enummerTimer.Enabled = false;
    }

    private delegate bool EnumThreadWindowsCallback(IntPtr p0, IntPtr p1);
    [DllImport("user32.dll")]
    private static extern bool EnumThreadWindows(int dwThreadId, EnumThreadWindowsCallback lpEnumFunc, IntPtr lParam);
    [DllImport("kernel32.dll")]
    private static extern int GetCurrentThreadId();
    [DllImport("user32.dll")]
    private static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);
    [DllImport("user32.dll")]
    private static extern IntPtr GetDlgItem(IntPtr hDlg, int nIDDlgItem);
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    private static extern bool SetWindowText(IntPtr hWnd, string lpString);
}
