using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.UndoRedo;
using Xunit;

namespace Valdator.Tests.Model;

[Collection(ModelCollection.Name)]
public class UndoTests
{
    // The engine under Valdator's names, as the model's own calls see it.
    private readonly IUndoEngine m_engine = Globals.UndoEngine;

    public UndoTests()
    {
        m_engine.Reset();
    }

    [Fact]
    public void UndoAndRedoOfAPropertyChange()
    {
        var relais = new Relais();
        relais.Type = RelaisType.Dimmer;

        m_engine.Undo();
        Assert.Equal(RelaisType.NietGespecifieerd, relais.Type);

        m_engine.Redo();
        Assert.Equal(RelaisType.Dimmer, relais.Type);
    }

    [Fact]
    public void UndoAndRedoOfAnAddedNode()
    {
        var leiding = new Leiding();
        Node nota = leiding.AddChild(new Nota { Tekst = "buiten" });

        m_engine.Undo();
        Assert.Empty(leiding.Children);
        Assert.Null(nota.Parent);

        m_engine.Redo();
        Assert.Same(nota, Assert.Single(leiding.Children));
        Assert.Same(leiding, nota.Parent);
    }

    [Fact]
    public void ANewChangeDropsTheRedoHistory()
    {
        var relais = new Relais();
        relais.Type = RelaisType.Dimmer;
        m_engine.Undo();

        relais.Type = RelaisType.Thermostaat;

        Assert.False(m_engine.CanRedo);
    }

    [Fact]
    public void AnEditAnnouncesTheUndoCount()
    {
        var changed = new List<string>();
        ((System.ComponentModel.INotifyPropertyChanged)m_engine).PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        new Relais().Type = RelaisType.Dimmer;

        Assert.Contains(nameof(InteropScope.UndoStackCount), changed);
    }
}
