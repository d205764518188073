using SkiaSharp;
using Valdator.Drawing;
using Valdator.Drawing.Platform.SkiaSharp;
using Xunit;
using Color = Valdator.Drawing.Color;

namespace Valdator.Tests.Drawing;

public class ColorTests
{
    [Fact]
    public void ArgbIntegersRoundTripAndChannelsAreCheckedInOrder()
    {
        var color = Color.FromArgb(unchecked((int)0xFF102030));
        Assert.Equal((255, 16, 32, 48), (color.A, color.R, color.G, color.B));
        Assert.Equal(unchecked((int)0xFF102030), color.ToArgb());

        var error = Assert.Throws<ArgumentOutOfRangeException>(() => Color.FromArgb(255, 256, -1, 0));
        Assert.Equal("red", error.ParamName);
        Assert.Throws<ArgumentOutOfRangeException>(() => Color.FromArgb(-1, Color.Red));
    }

    [Fact]
    public void TheNameTakesPartInEqualityAndIsLostThroughFromArgbAndSkia()
    {
        Assert.NotEqual(Color.Red, Color.FromArgb(255, 255, 0, 0));
        Assert.Equal(Color.FromArgb(255, 255, 0, 0), Color.FromArgb(255, Color.Red));
        Assert.Equal(Color.FromArgb(255, 255, 0, 0), Color.Red.ToPlatform().FromPlatform());
        Assert.Equal(new SKColor(1, 2, 3, 4), Color.FromArgb(4, 1, 2, 3).ToPlatform());
    }

    [Fact]
    public void KeepBrightnessTurnsBlackIntoTheColourAndLeavesWhiteNearWhite()
    {
        var toRed = new ColorTransformation(ColorTransformation.KeepBrightnessAsMatrix(Color.Red));

        Assert.Equal(Color.FromArgb(255, 255, 0, 0), Color.Black.ApplyTransformation(toRed));
        var white = Color.White.ApplyTransformation(toRed);
        Assert.Equal((255, 255), (white.A, white.R));
        Assert.InRange(white.G, 250, 255);
        // A fully transparent colour keeps only the offset row.
        Assert.Equal(0, Color.Transparent.ApplyTransformation(toRed).A);
    }

    [Fact]
    public void HalvingTheAlphaKeepsFullChannelsFull()
    {
        var halveAlpha = new ColorTransformation(new[]
        {
            new[] { 1f, 0, 0, 0, 0 },
            new[] { 0, 1f, 0, 0, 0 },
            new[] { 0, 0, 1f, 0, 0 },
            new[] { 0, 0, 0, 0.5f, 0 },
            new[] { 0, 0, 0, 0, 1f },
        });

        Assert.Equal(Color.FromArgb(127, 255, 255, 255), Color.White.ApplyTransformation(halveAlpha));
    }
}
