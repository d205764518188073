using Valdator.Ixdevik.ViewModels;
using Xunit;

namespace Valdator.Tests.Editing;

/// <summary>
/// The conductor colour picker hands its caller a colour only once one is composed.
/// </summary>
public class ConductorColorPickerTests
{
    [Fact]
    public void ANewConductorGetsNoColourUntilOneIsComposed()
    {
        var picker = new ConductorColorPickerViewModel(new DerivedMarker());
        picker.Initialize(null);
        Assert.Null(picker.Result);

        var red = Valdator.Drawing.Color.FromArgb(255, 255, 0, 0);
        picker.CustomColor!.Color1 = red;
        Assert.Equal(red, picker.Result?.Kleur1);
    }
}
