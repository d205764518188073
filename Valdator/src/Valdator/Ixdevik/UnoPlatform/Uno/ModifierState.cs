namespace Valdator.Ixdevik.UnoPlatform.Uno;

internal readonly record struct ModifierState(
	bool Control,
	bool Shift,
	bool Alt,
	bool Meta)
{
	/// <remarks>
	/// CGEventFlags (CGEventTypes.h) device-independent modifier masks: shift, control, alternate (option), command.
	/// Command is 1024 * 1024 — 0x100000.
	/// </remarks>
	private const ulong MacShiftFlag = 0x20000;
	/// <summary>
	/// The masks are single bits, so a flags word such as 0x120000 decodes to Shift and Command set
	/// together.
	/// </summary>
	private const ulong MacControlFlag = 0x40000;
	private const ulong MacAlternateFlag = 0x80000;
	private const ulong MacCommandFlag = 0x100000;

	/// <summary>
	/// Bits outside these four masks are ignored.
	/// </summary>
	internal static ModifierState FromMacEventFlags(ulong flags) => new(
		Control: (flags & MacControlFlag) != 0,
		Shift: (flags & MacShiftFlag) != 0,
		Alt: (flags & MacAlternateFlag) != 0,
		Meta: (flags & MacCommandFlag) != 0);
}
