using System.Linq;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.UnoPlatform;
using Valdator.Ixdevik.ViewModels;
using Valdator.Tests.Model;
using Xunit;

namespace Valdator.Tests.Editing;

// The nodes are built through the process-wide undo engine.
[Collection(ModelCollection.Name)]
public class FloorPlanToolboxTests
{
    [Fact]
    public void PlacingACircuitSymbolMovesTheToolboxOnToTheCircuitsNextSymbol()
    {
        var document = new Document();
        var page = new GrondplanPage();
        document.Grondplan.Pages.Add(page);
        var board = new Verdeelbord();
        document.RootNodes.Add(board);
        Node first = board.AddChild(new AutomatischeSchakelaar()).AddChild(new Leiding()).AddChild(new Contactdoos());
        Node second = first.AddChild(new Contactdoos());
        var toolbox = new GrondplanToolboxViewModel(new ImageResourceStore(), null) { Document = document };
        var items = toolbox.Categories.Single(tab => tab.Kind == TabKind.Kring).ToolBoxItems
            .SelectMany(group => group).OfType<GrondplanToolBoxNodeElement>().ToList();
        Assert.Equal(new[] { first, second }, items.Select(item => item.Node));
        toolbox.SelectedItem = items[0];

        // The node tool puts the symbol on the page.
        page.GrondplanNodes.Add(new GrondplanNode { NodeId = first.Id });

        Assert.False(items[0].IsPlaceable);
        Assert.Same(items[1], toolbox.SelectedItem);
    }
}
