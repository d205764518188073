using System;
using System.Runtime.CompilerServices;

namespace Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;

/// <summary>
/// Normalizes platform wheel/touchpad deltas into a small number of viewport ticks.
/// </summary>
/// <remarks>
/// <para>
/// Keeping this adapter separate allows platform deltas to be decoded and remainders
/// to be asserted without building a Uno event or depending on the visual tree.
/// </para>
/// <para>
/// Windows reports discrete wheel movement as multiples of 120 units, while macOS
/// reports finer delta units. Dividing each by its platform's units per tick therefore
/// makes the same physical wheel notch render the same visual pan and zoom step on both
/// runtime targets. Touchpads can still emit smaller deltas; fractional remainders are
/// retained instead of rounded at the normalizer boundary.
/// </para>
/// <para>
/// The ticks reported for a single event are capped by <see cref="DefaultMaxTicksPerEvent"/>;
/// whole ticks beyond the cap are dropped.
/// </para>
/// </remarks>
internal sealed class WheelInputNormalizer
{
	/// <summary>
	/// Windows.UI.Input.PointerPoint.MouseWheelDelta unit contract for one notch.
	/// See https://learn.microsoft.com/windows/win32/inputdev/wm-mousewheel.
	/// </summary>
	public const int WindowsUnitsPerTick = 120;

	/// <summary>
	/// AppKit scrollWheel deltaY/deltaX unit contract for one discrete notch.
	/// See https://developer.apple.com/documentation/appkit/nsevent/scrollingdeltax.
	/// </summary>
	public const int MacOsUnitsPerTick = 10;

	/// <summary>
	/// Bounds the ticks reported for a single event.
	/// Three ticks allow a fast notch to reach 1.1^3 = 1.331x when the centroid
	/// remains fixed; existing zoom min/max constraints still clamp the final scale.
	/// </summary>
	public const int DefaultMaxTicksPerEvent = 3;

	private readonly int _unitsPerTick;
	private readonly int _maxTicksPerEvent;
	private double _horizontalResidue;
	private double _verticalResidue;

	public WheelInputNormalizer(int unitsPerTick, int maxTicksPerEvent = DefaultMaxTicksPerEvent)
	{
		ArgumentOutOfRangeException.ThrowIfLessThan(unitsPerTick, 1);
		ArgumentOutOfRangeException.ThrowIfLessThan(maxTicksPerEvent, 1);
		_unitsPerTick = unitsPerTick;
		_maxTicksPerEvent = maxTicksPerEvent;
	}

	public static WheelInputNormalizer ForCurrentPlatform() =>
		new(OperatingSystem.IsMacOS() ? MacOsUnitsPerTick : WindowsUnitsPerTick);

	public int UnitsPerTick => _unitsPerTick;

	/// <summary>
	/// Returns ticks for one axis only; the other axis always reports 0.
	/// </summary>
	public (int HorizontalTicks, int VerticalTicks) Accumulate(int delta,
															   bool isHorizontalWheel)
	{
		if (delta == 0)
			return (0, 0);

		if (isHorizontalWheel)
		{
			// Switching axes discards the residue of the other axis.
			_verticalResidue = 0;
			return (TakeTicks(ref _horizontalResidue, delta), 0);
		}

		_horizontalResidue = 0;
		return (0, TakeTicks(ref _verticalResidue, delta));
	}

	private int TakeTicks(ref double residue, int delta)
	{
		// A change of direction drops the leftover from the previous direction, so reversing does
		// not first have to cancel it.
		if (residue != 0 && System.Math.Sign(delta) != System.Math.Sign(residue))
			residue = 0;

		// For example, a delta of 60 on Windows adds 0.5, so two such events make one tick.
		residue += delta / (double)_unitsPerTick;
		// The cast truncates toward zero, so negative residue yields negative ticks symmetrically.
		int ticks = (int)residue;
		if (ticks == 0)
			return 0;

		// All whole ticks are removed from the residue before clamping, so ticks above the cap are
		// lost rather than carried into the next event.
		residue -= ticks;
		return System.Math.Clamp(ticks, -_maxTicksPerEvent, _maxTicksPerEvent);
	}
}
