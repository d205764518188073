namespace Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;

/// <summary>
/// Platform-neutral wheel-step semantics for popup property scrollers, keyed on
/// platform-real tick magnitudes rather than OS gesture phase. The first event of a
/// gesture steps once immediately; further events of the same gesture accumulate and
/// step once each time the accumulated run reaches a whole step. Sign reversal or an
/// idle gap beyond the threshold starts a new gesture.
/// <para>Extension seam for wheel-delta normalization differences across platforms:
/// construct the per-platform step size (<see cref="UnitsPerStep"/>, via
/// <see cref="ForCurrentPlatform"/>) or inject another accumulator; this type stays
/// fixed.</para>
/// </summary>
internal sealed class PropertyScrollerWheelStepAccumulator
{
    /// <summary>
    /// Default same-gesture window in clock milliseconds.
    /// </summary>
    public const int DefaultGestureIdleMilliseconds = 200;

    private readonly int _unitsPerStep;
    private readonly int _gestureIdleMilliseconds;
    private readonly Func<long> _nowMilliseconds;
    private double m_residue;
    private int m_lastSign;
    private long? _lastEventAtMilliseconds;

    /// <summary>
    /// Creates an accumulator. <paramref name="unitsPerStep"/> is platform-real.
    /// <paramref name="nowMilliseconds"/> injects a monotonic clock for deterministic
    /// tests (defaults to <see cref="Environment.TickCount64"/>).
    /// </summary>
    public PropertyScrollerWheelStepAccumulator(
        int unitsPerStep,
        int gestureIdleMilliseconds = DefaultGestureIdleMilliseconds,
        Func<long>? nowMilliseconds = null)
    {
        ArgumentOutOfRangeException.ThrowIfLessThan(unitsPerStep, 1);
        ArgumentOutOfRangeException.ThrowIfLessThan(gestureIdleMilliseconds, 1);
        _unitsPerStep = unitsPerStep;
        _gestureIdleMilliseconds = gestureIdleMilliseconds;
        _nowMilliseconds = nowMilliseconds ?? (() => Environment.TickCount64);
    }

    /// <summary>Platform-real steps accumulator (no drift from
    /// <see cref="WheelInputNormalizer.UnitsPerTick"/>).</summary>
    public static PropertyScrollerWheelStepAccumulator ForCurrentPlatform() =>
        new(WheelInputNormalizer.ForCurrentPlatform().UnitsPerTick);

    /// <summary>Wheel units equating to one scroller step on this platform.</summary>
    public int UnitsPerStep => _unitsPerStep;

    /// <summary>
    /// Accumulates one native wheel delta and returns the step it completes (the sign of
    /// the delta), or zero while the current gesture remains below threshold. The first
    /// event of a new gesture always returns a step.
    /// </summary>
    public int Accumulate(int delta)
    {
        // A zero delta returns before the clock is read, so it neither extends the gesture window
        // nor changes the last sign.
        if (delta == 0)
        {
            return 0;
        }

        int sign = System.Math.Sign(delta);
        long now = _nowMilliseconds();
        // A new gesture starts on the first event, after an idle gap of at least the threshold, or
        // on a sign reversal. With the 200 ms default, an event 200 ms after the previous one
        // starts afresh.
        bool startsGesture = _lastEventAtMilliseconds is not { } last
            || now - last >= _gestureIdleMilliseconds
            || sign != m_lastSign;

        // Time and sign are recorded on every non-zero event, so steady scrolling keeps extending
        // one gesture indefinitely.
        _lastEventAtMilliseconds = now;
        m_lastSign = sign;
        // The opening event steps immediately and discards its own magnitude; only later events of
        // the gesture add to the residue.
        if (startsGesture)
        {
            m_residue = 0d;
            return sign;
        }

        // Residue is in step units. With 120 units per step, deltas of 40 add 1/3 each, so the
        // third follow-up event reaches 1 and steps.
        m_residue += (double)delta / _unitsPerStep;
        if (System.Math.Abs(m_residue) < 1d)
        {
            return 0;
        }

        // Residue resets to zero rather than carrying the excess. A follow-up delta of 240 at 120
        // units per step still yields one step, and the extra is lost.
        m_residue = 0d;
        return sign;
    }
}
