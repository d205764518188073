using System.Linq;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.PropertyScrollers;
using Valdator.Tests.Model;
using Xunit;

namespace Valdator.Tests.Editing;

/// <summary>
/// The property menu steps a node's property through the list its scroller holds.
/// </summary>
[Collection(ModelCollection.Name)]
public class PropertyScrollerTests
{
    [Fact]
    public void TheMenuStepsASwitchThroughItsTypesAndWrapsAround()
    {
        var schakelaar = new Schakelaar();
        IPropertyScroller type = PropertyScrollerStore.GetScrollers(schakelaar).OfType<SchakelaarTypeProperty>().Single();

        type.SetNextValue();
        Assert.Equal(SchakelaarType.Wissel, schakelaar.Type);

        type.SetPreviousValue();
        type.SetPreviousValue();
        Assert.Equal(SchakelaarType.DubbeleWissel, schakelaar.Type);
    }

    [Fact]
    public void TheLengthStopsAtTheEndsAndAValueOffTheListStartsAtTheFirst()
    {
        var leiding = new Leiding { LengteSchema = 100m };
        IPropertyScroller lengte = PropertyScrollerStore.GetScrollers(leiding).OfType<LeidingLengteSchemaScroller>().Single();

        lengte.SetNextValue();
        Assert.Equal(100m, leiding.LengteSchema);

        leiding.LengteSchema = 21m;
        Assert.Equal(0m, lengte.PeekNextValue);
        Assert.Equal(0m, lengte.PeekPreviousValue);
    }
}
