/*
 * Immutable pair of a first index and a length, compared by value.
 */
namespace Valdator.Drawing.Platform.SkiaSharp.GdiCompatibility {
	public readonly record struct CharacterRange(int First, int Length);
}
