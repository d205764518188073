// Stand-in for Uno.Toolkit.WinUI (not served here): something whose work a LoadingView waits for.
using System;

namespace Uno.Toolkit
{
    public interface ILoadable
    {
        bool IsExecuting { get; }

        event EventHandler IsExecutingChanged;
    }
}
