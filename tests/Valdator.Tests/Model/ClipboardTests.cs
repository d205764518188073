using Valdator;
using Valdator.Ixdevik.Model;
using Valdator.Tests.Rendering;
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

    [Fact]
    public void ACopiedMicrophoneKeepsItsAddress()
    {
        DIContainer.ServiceRegistrar.Register<IObjectCloner, DeepCloner>(new DeepCloner());
        RenderingFixture.EnsureRegistered();
        var microfoon = new Microfoon { Adres = "A1.3" };

        Node copy = microfoon.Clone(true);

        Assert.Equal("A1.3", Assert.IsType<Microfoon>(copy).Adres);
    }
}
