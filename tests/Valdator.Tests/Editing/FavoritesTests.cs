using System;
using System.IO;
using System.Linq;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.UnoPlatform;
using Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu;
using Valdator.Ixdevik.ViewModels;
using Valdator.Tests.Model;
using Valdator.Tests.Rendering;
using Xunit;

namespace Valdator.Tests.Editing;

// The data directory and the toolbox's full-category flag are process-wide.
[Collection(ModelCollection.Name)]
public class FavoritesTests
{
    [Fact]
    public void AFavoriteJustAddedCanBeDeleted()
    {
        string previous = AppUtilities.GetDataDirectory();
        AppUtilities.SetDataDirectory(Path.Combine(Path.GetTempPath(), "valdator-favorites-" + Guid.NewGuid().ToString("N")));
        Directory.CreateDirectory(AppUtilities.GetDataDirectory());
        try
        {
            // The toolbox as the single-line diagram screen builds it after the start.
            RenderingFixture.EnsureRegistered();
            DIContainer.ServiceRegistrar.Register<Valdator.Util.IObjectCloner, DeepCloner>(new DeepCloner());
            UndoEngineProvider.SetScaled(true);
            var toolbox = new EendraadschemaToolboxViewModel(new LooseNodeSelectorViewModel(new GrondplanRenderTargetViewModel(null, null)), new DerivedMarker(), new ImageResourceStore(), new PlatformGraphicsFactory());
            toolbox.BuildCategories();
            var node = new Lichtpunt();

            toolbox.AddFavoriteNode(node);
            Assert.Single(Favorieten.Load());
            toolbox.SelectedNode = node;
            Assert.True(toolbox.DeleteCurrentFavoriteNodeCommand.CanExecute(null));
            toolbox.DeleteCurrentFavoriteNodeCommand.Execute(null);

            Assert.Empty(toolbox.CatFavorites.GetNodeSets());
            Assert.Empty(Favorieten.Load());
        }
        finally
        {
            Directory.Delete(AppUtilities.GetDataDirectory(), true);
            AppUtilities.SetDataDirectory(previous);
        }
    }

    [Fact]
    public void TheFloorPlanToolboxKeepsTheMarkFavoritesItHides()
    {
        string previous = AppUtilities.GetDataDirectory();
        AppUtilities.SetDataDirectory(Path.Combine(Path.GetTempPath(), "valdator-favorites-" + Guid.NewGuid().ToString("N")));
        Directory.CreateDirectory(AppUtilities.GetDataDirectory());
        try
        {
            RenderingFixture.EnsureRegistered();
            DIContainer.ServiceRegistrar.Register<Valdator.Util.IObjectCloner, DeepCloner>(new DeepCloner());
            UndoEngineProvider.SetScaled(true);
            var lamp = new NodeSet();
            lamp.Nodes.Add(new Lichtpunt());
            var mark = new NodeSet();
            mark.Nodes.Add(new Mark());
            var both = new NodeSet { ActiveNodeIndex = 1 };
            both.Nodes.Add(new Mark());
            both.Nodes.Add(new Lichtpunt());
            new Favorieten { lamp, mark, both }.Save();

            // The floor plan's toolbox shows no Mark nodes; moving a favourite there saves the list.
            var toolbox = new EendraadschemaToolboxViewModel(new LooseNodeSelectorViewModel(new GrondplanRenderTargetViewModel(null, null)), new DerivedMarker(), new ImageResourceStore(), new PlatformGraphicsFactory());
            toolbox.IsLooseNodeToolbox = true;
            toolbox.LoadFavorieten();
            Assert.Equal(2, toolbox.CatFavorites.GetNodeSets().Count);
            toolbox.MoveFavoriteNodeSet(toolbox.CatFavorites.GetNodeSets()[1], 0);

            var stored = Favorieten.Load();
            Assert.Equal(3, stored.Count);
            Assert.Equal(2, stored.SelectMany(s => s.Nodes).OfType<Mark>().Count());
            Assert.IsType<Lichtpunt>(stored[0].ActiveNode);
        }
        finally
        {
            Directory.Delete(AppUtilities.GetDataDirectory(), true);
            AppUtilities.SetDataDirectory(previous);
        }
    }

    [Fact]
    public void ThePickersNodeLosesItsSelectedLookWhenANodeOfAnotherSetIsChosen()
    {
        string previous = AppUtilities.GetDataDirectory();
        AppUtilities.SetDataDirectory(Path.Combine(Path.GetTempPath(), "valdator-favorites-" + Guid.NewGuid().ToString("N")));
        Directory.CreateDirectory(AppUtilities.GetDataDirectory());
        try
        {
            RenderingFixture.EnsureRegistered();
            DIContainer.ServiceRegistrar.Register<Valdator.Util.IObjectCloner, DeepCloner>(new DeepCloner());
            UndoEngineProvider.SetScaled(true);
            var toolbox = new EendraadschemaToolboxViewModel(new LooseNodeSelectorViewModel(new GrondplanRenderTargetViewModel(null, null)), new DerivedMarker(), new ImageResourceStore(), new PlatformGraphicsFactory());
            toolbox.BuildCategories();
            var scheme = new NodeSelectionColorScheme();
            var menu = new FlyOutNodeselectionMenuBehaviour(scheme);
            menu.Categories = toolbox.Categories.Select(c => new UnoNodeMenuCategory(Guid.NewGuid().ToString(), c, menu, scheme)).ToList();
            var sets = menu.Categories.First(c => c.NodeSets.Count > 1).NodeSets;

            // The first node of the first set is chosen, then the diagram selects a node of the second set.
            menu.SetSelectedNode(sets[0].Nodes[0].Node.Node);
            var first = sets[0].Nodes[0];
            Assert.True(first.IsSelected);
            var changed = new System.Collections.Generic.List<string>();
            first.PropertyChanged += (_, e) => changed.Add(e.PropertyName);
            menu.SetSelectedNode(sets[1].Nodes[0].Node.Node);

            Assert.False(first.IsSelected);
            Assert.Contains(nameof(UnoNodeMenuNode.Background), changed);
        }
        finally
        {
            Directory.Delete(AppUtilities.GetDataDirectory(), true);
            AppUtilities.SetDataDirectory(previous);
        }
    }
}
