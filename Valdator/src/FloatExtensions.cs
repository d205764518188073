#region

using System;

#endregion

/// <summary>
/// Extensions for <see cref="float"/> values.
/// </summary>
public static class FloatExtensions
{
	/// <summary>
	/// Rounds to integer using <see cref="MidpointRounding.AwayFromZero"/>.
	/// </summary>
	public static int RoundToInt(this float value)
	{
		// Midpoints round away from zero, for example 2.5f gives 3 and -2.5f gives -3, unlike the
		// default banker's rounding.
		return (int)MathF.Round(value, MidpointRounding.AwayFromZero);
	}
}
