/*
 * Both ILogSink methods pass the string to the operating system shell, which opens the file or URL
 * in its associated program rather than writing it anywhere.
 */
using System.Diagnostics;

public sealed class ShellLauncher2 : ILogSink
{
    public void WriteMessage(string target)
    {
        Process.Start(new ProcessStartInfo { UseShellExecute = true, FileName = target });
    }

    public void WriteError(string target)
    {
        Process.Start(new ProcessStartInfo { UseShellExecute = true, FileName = target });
    }
}
