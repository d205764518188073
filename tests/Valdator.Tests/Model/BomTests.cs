using System.Linq;
using Valdator.Ixdevik.Model;
using Xunit;

namespace Valdator.Tests.Model;

[Collection(ModelCollection.Name)]
public class BomTests
{
    [Fact]
    public void TheMaterialsListPutsLikeItemsOnOneLine()
    {
        ServiceHost.GetServiceRegistry().RegisterInstance<IBrushFactory, PlatformGraphicsFactory>(new PlatformGraphicsFactory());
        var document = new Document { SymbolenInMateriaallijst = true };
        document.AddStandardNodes();
        Node leiding = document.RootNodes[0].IterateDownInclusive.OfType<Verdeelbord>().First().AddChild(new Leiding());
        var eerste = (Contactdoos)leiding.AddChild(new Contactdoos());
        leiding.AddChild(new Contactdoos());
        leiding.AddChild(new Contactdoos { HalfWaterdicht = JaNee.Ja });

        var lines = new NodeTreeBuilder(new Localizer(), document).GetItems();

        var contactdozen = lines.Where(l => l.Node is Contactdoos).OrderBy(l => l.Number).ToList();
        Assert.Equal(new[] { 1, 2 }, contactdozen.Select(l => l.Number));
        // A line's symbol is a copy of the first item, detached from the drawing.
        Assert.NotSame(eerste, contactdozen[1].Node);
        Assert.Null(contactdozen[1].Node.Parent);
    }
}
