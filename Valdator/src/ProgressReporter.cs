/*
 * Keeps the last reported value and a single callback. Report stores the value and invokes the
 * callback, while Subscribe replaces the callback and replays the stored value at once. Both take
 * the callback under the lock but call it outside the lock. ComputeFraction maps three labelled
 * stages onto 0–0.25, 0.25–0.80 and 0.80–1.
 */
using System;

public sealed class ProgressReporter : IProgress<ProgressSnapshot>
{
    private readonly object sync = new object();
    private ProgressSnapshot? lastValue;
    private ValueCallback<ProgressSnapshot>? callback;

    public void Report(ProgressSnapshot value)
    {
        ValueCallback<ProgressSnapshot>? cb;

        lock (sync)
        {
            lastValue = value;
            cb = callback;
        }

        cb?.Invoke(value);
    }

    public void Subscribe(ValueCallback<ProgressSnapshot> cb)
    {
        ProgressSnapshot? replay;

        lock (sync)
        {
            callback = cb;
            replay = lastValue;
        }

        // A new subscriber receives the latest value right away, if one has been reported.
        if (replay.HasValue && cb != null)
            cb.Invoke(replay.Value);
    }

    public static double? ComputeFraction(ProgressSnapshot value)
    {
        // With no ratio, or with an unknown label, the result is null; a ratio of 0.5 in the
        // second stage gives 0.25 + 0.275 = 0.525.
        var p = value.GetRatio();
        if (p == null)
            return null;

        var stage = value.GetLabel();
        if (stage == ResourceStrings.GetString(-1795011984))
            return 0.0 + p.Value * 0.25;
        if (stage == ResourceStrings.GetString(-1795012096))
            return 0.25 + p.Value * 0.55;
        if (stage == ResourceStrings.GetString(-1795012078))
            return 0.80 + p.Value * 0.20;
        return null;
    }
}
