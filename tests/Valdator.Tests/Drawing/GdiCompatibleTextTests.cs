using SkiaSharp;
using Valdator.Drawing;
using Valdator.Drawing.Platform.SkiaSharp;
using Valdator.Drawing.Platform.SkiaSharp.GdiCompatibility;
using Valdator.Math;
using Xunit;

namespace Valdator.Tests.Drawing;

public class GdiCompatibleTextTests
{
    private static readonly SKFont Font = new(SKTypeface.FromFamilyName("DejaVu Sans"), 16);

    private static float LineHeight => Font.Metrics.Descent - Font.Metrics.Ascent + Font.Metrics.Leading;

    /// <summary>The width the layout adds up, character by character.</summary>
    private static float Width(string text) => text.Sum(c => Font.MeasureText(c.ToString()));

    [Fact]
    public void LinesBreakAfterTheLastSpaceThatFitsAndCountCrLfAsTwoCharacters()
    {
        var lines = GdiCompatibleMethods.WrapTextGdiLike(Font, "aaa bbb\r\n\r\nccc", Width("aaa b") + 0.1f);

        Assert.Equal(new[] { ("aaa ", 0), ("bbb", 4), ("", 9), ("ccc", 11) }, lines.Select(l => (l.Text, l.StartIndex)));
        Assert.Equal(new[] { 0f, 1f, 2f, 3f }, lines.Select(l => l.Y / LineHeight).Select(y => MathF.Round(y, 3)));
    }

    [Fact]
    public void AWordWiderThanTheLineBreaksBetweenCharactersAndKeepsOneCharacterPerLine()
    {
        Assert.Equal(new[] { "abc", "def" }, GdiCompatibleMethods.WrapTextGdiLike(Font, "abcdef", Width("abc") + 0.1f).Select(l => l.Text));
        Assert.Equal(new[] { "a", "b" }, GdiCompatibleMethods.WrapTextGdiLike(Font, "ab", 0).Select(l => l.Text));
    }

    [Fact]
    public void WrappedMeasureLeavesTheBreakingSpaceOutPadsTheWidthAndClipsTheHeight()
    {
        var layout = new Size2D(Width("aaa b") + 0.1f, 1000);
        var size = GdiCompatibleMethods.MeasureStringGdiCompatible("aaa bbb", Font, layout);

        var widest = System.Math.Max(Font.MeasureText("aaa"), Width("bbb"));
        Assert.Equal(MathF.Ceiling(widest + 16f / 6), size.Width);
        Assert.Equal(MathF.Ceiling(2 * LineHeight), size.Height);
        Assert.Equal(5f, GdiCompatibleMethods.MeasureStringGdiCompatible("aaa bbb", Font, new Size2D(layout.Width, 5)).Height);
        Assert.Equal(new Size2D(0, 0), GdiCompatibleMethods.MeasureStringGdiCompatible("", Font, layout));
    }

    [Fact]
    public void MeasuredCharactersSitOnTheirWrappedLineInTheVerticallyCentredBlock()
    {
        using var bitmap = new SKBitmap(10, 10);
        using var canvas = new SKCanvas(bitmap);
        using var g = canvas.Wrapped;
        var area = new Rectangle2D(20, 100, Width("aaa b") + 0.1f, 200);

        var measured = ((IGraphics)g).MeasureCharacters("aaa bbb", Font.WrappedToFont, area, [1, 5], StringFormating.CenterLeft, false);

        var top = 100 + 200 / 2f - LineHeight;
        Assert.Equal(new[] { 1, 5 }, measured.Select(m => m.Charactersfitted));
        Assert.Equal(20 + Font.MeasureText("a"), measured[0].Area.Left, 3);
        Assert.Equal(top, measured[0].Area.Top, 3);
        Assert.Equal(20 + Font.MeasureText("b"), measured[1].Area.Left, 3);
        Assert.Equal(top + LineHeight, measured[1].Area.Top, 3);
        Assert.Equal(Font.MeasureText("b") + 16f / 6, measured[1].Area.Width, 3);
    }
}
