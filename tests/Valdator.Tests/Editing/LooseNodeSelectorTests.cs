using Valdator.Ixdevik.ViewModels;
using Xunit;

namespace Valdator.Tests.Editing;

public class LooseNodeSelectorTests
{
    [Fact]
    public void TheLooseSymbolPickerZoomsWithinTheFloorPlansLimits()
    {
        var plan = new GrondplanRenderTargetViewModel(null, null);
        var picker = new LooseNodeSelectorViewModel(plan);

        picker.ZoomOutCommand.Execute(null);
        Assert.Equal(picker.MinZoomLevel, plan.PageRenderScale, 5);
        for (int i = 0; i < 20; i++)
        {
            picker.ZoomInCommand.Execute(null);
        }

        Assert.Equal(picker.MaxZoomLevel, plan.PageRenderScale, 5);
        Assert.True(picker.MinZoomLevel > 0 && picker.MinZoomLevel < picker.MaxZoomLevel);
    }
}
