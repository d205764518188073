using Valdator;
using Valdator.Ixdevik.Model;
using Valdator.Util;
using Xunit;

namespace Valdator.Tests.Model;

[Collection(ModelCollection.Name)]
public class ClipboardTests
{
    [Fact]
    public void ACopiedNodeKeepsItsChildren()
    {
        DIContainer.ServiceRegistrar.Register<IObjectCloner, DeepCloner>(new DeepCloner());
        var leiding = new Leiding();
        leiding.AddChild(new Relais { Type = RelaisType.Minuterie }).AddChild(new Nota { Tekst = "trap" });

        Node copy = leiding.Clone(true);

        Assert.IsType<Leiding>(copy);
        Assert.NotSame(leiding, copy);
        var relais = Assert.IsType<Relais>(Assert.Single(copy.Children));
        Assert.Equal(RelaisType.Minuterie, relais.Type);
        Assert.Equal("trap", Assert.IsType<Nota>(Assert.Single(relais.Children)).Tekst);
        Assert.Same(copy, relais.Parent);
    }
}
