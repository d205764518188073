/*
 * Keeps the toolbox's categories (favorites, clipboard and loose nodes) and the selected tab and
 * node, and loads, edits and saves the favorite node sets. Favorites load once, the first time
 * their tab is selected, with undo recording suspended. In loose-node toolbox mode, Mark nodes are
 * taken out of the favorites and remembered by position; SaveFavorieten puts them back just for
 * the write and removes them again afterwards. Each favorites edit (delete, move, merge, split,
 * reorder) changes CatFavorites' node sets in place, saves, and raises FavoritesChanged. Selecting
 * a tab starts or stops the loose node selector, and a language change rebuilds and republishes
 * Categories.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Valdator.Ixdevik.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml;

namespace Valdator.Ixdevik.ViewModels
{
    public partial class EendraadschemaToolboxViewModel : ObservableObject, IEendraadschemaToolboxBindeable
	{
		/// <summary>
		/// Tab index meaning no category is selected; the constructor starts with it.
		/// </summary>
		internal const int CategoryUnselectedIndex = -1;
		private int _defaultCategoryIndex;
		private Node _defaultNode;
		/// <summary>
		/// Set after the first load triggered by selecting the favorites tab and never reset here,
		/// so later switches back to that tab do not reload from storage.
		/// </summary>
		private bool m_favorieteenLoaded;
		private Node selectedNode;
		private Instellingen settings = new Instellingen();
		private int selectedTabIndex;
		private bool m_isLooseNodeToolbox;
		private bool m_showLooseNodeCategory;
		private ITextStore m_resourceStore;
		private Valdator.Ixdevik.UnoPlatform.ResourceStoreBase m_imageResourceStore;
		private IBrushFactory m_drawingResourceFactory;
		/// <summary>
		/// Mark nodes stripped from each shown favorite set at load, keyed by that set and stored
		/// with their original index in it, in ascending index order.
		/// </summary>
		private readonly Dictionary<NodeSet, List<(int Index, Node Node)>> m_hiddenFavoriteNodes = new Dictionary<NodeSet, List<(int Index, Node Node)>>();
		/// <summary>
		/// Favorite sets that held only Mark nodes, with their index in the loaded list, kept so
		/// saving can write them back.
		/// </summary>
		private readonly List<(int Index, NodeSet Set)> m_hiddenFavoriteSets = new List<(int Index, NodeSet Set)>();

        public Collection<ToolboxCategory> Categories
        { get; private set; } = new Collection<ToolboxCategory>();

        public EendraadschemaToolboxViewModel(LooseNodeSelectorViewModel looseNodeSelectorViewModel, ITextStore resourceStore, Valdator.Ixdevik.UnoPlatform.ResourceStoreBase imageResourceStore, IBrushFactory drawingResourceFactory)
		{
			// Categories is still empty here, so the setter skips its category handling and only
			// raises notifications.
			SelectedTabIndex = CategoryUnselectedIndex;
			m_resourceStore = resourceStore;
			m_imageResourceStore = imageResourceStore;
			m_drawingResourceFactory = drawingResourceFactory;

			LooseNodeSelectorViewModel = looseNodeSelectorViewModel;
			LooseNodeSelectorViewModel.PropertyChanged += LooseNodeSelectorViewModel_PropertyChanged;

            CatFavorites = new ToolboxCategory(m_drawingResourceFactory, m_resourceStore);
			CatClipboard = new ToolboxCategory(m_drawingResourceFactory, m_resourceStore);
			var looseNodes = new ToolboxCategory(m_drawingResourceFactory, m_resourceStore);
			// Tags this category as the loose-node one; SelectedTabIndex and
			// IsLooseNodesCategorySelected recognise it through GetCallback.
			looseNodes.SetCallback(CategoryKind.LooseNodes);
			CatLooseNodes = looseNodes;

			m_resourceStore.AddTextChangedListener(OnResourceStoreLanguageChanged);
		}

		public event EventHandler<EventArgs> DoClearSelection;
		public event EventHandler<ValueEventArgs<Node>> DoAddFavoriteNode;
        public event EventHandler<EventArgs> FavoritesChanged;

        #region RebuildCategories

        private void OnResourceStoreLanguageChanged(object sender, EventArgs e)
		{
			RebuildAndPublishCategories();
		}

		#endregion

		/// <summary>
		/// Any property change on the selector copies its selected loose node, whatever property
		/// the event names.
		/// </summary>
		private void LooseNodeSelectorViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			SelectedNode = LooseNodeSelectorViewModel.SelectedLooseNode;
		}

		#region Favorites

		public void LoadFavorieten()
		{
            try
            {
                // Layout and list changes below must not become undo steps; the finally block
                // resumes recording even on the early return or an exception.
                UndoEngineProvider.GetUndoEngine().SuspendRecord();

                // Cleared first so a repeated load does not duplicate sets or leave stale hidden
                // entries.
                CatFavorites.GetNodeSets().Clear();
                m_hiddenFavoriteNodes.Clear();
                m_hiddenFavoriteSets.Clear();
                var favorieten = Favorieten.Load();
                if (favorieten is null)
                {
                    return;
                }
                var layout = new CircuitLayoutEngine();
                foreach (var nodeSet in favorieten)
                {
                    if (nodeSet is not null && nodeSet.Nodes is not null)
                    {
                        if (m_isLooseNodeToolbox)
                        {
                            // The loose-node toolbox shows no Mark nodes. They are kept aside so
                            // saving writes them back at their places; a set holding only Mark
                            // nodes is not shown.
                            var marks = nodeSet.Nodes.Select((n, i) => (Index: i, Node: n)).Where(m => m.Node is Mark).ToList();
                            // Example: [Mark, A, Mark] gives marks (0, Mark) and (2, Mark) and the
                            // shown set becomes [A]; [Mark, Mark] is kept whole in
                            // m_hiddenFavoriteSets.
                            if (marks.Count != 0 && marks.Count == nodeSet.Nodes.Count)
                            {
                                m_hiddenFavoriteSets.Add((favorieten.IndexOf(nodeSet), nodeSet));
                                continue;
                            }
                            if (marks.Count != 0)
                            {
                                m_hiddenFavoriteNodes[nodeSet] = marks;
                            }
                            nodeSet.Nodes = nodeSet.Nodes.Where(n => n is not Mark).ToList();
                        }
                        // A set left empty is neither shown nor kept hidden, so SaveFavorieten
                        // does not write it back.
                        if (nodeSet.Nodes.Count != 0)
                        {
                            CatFavorites.GetNodeSets().Add(nodeSet);
                            foreach (var node in nodeSet.Nodes)
                            {
                                if (node is not null)
                                {
                                    // Each node is laid out on its own with spacing 25 and left
                                    // alignment.
                                    layout.LayoutNodes(new Node[] { node }, 25.0f, LayoutMode.Left);
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                UndoEngineProvider.GetUndoEngine().ResumeRecord();
            }
        }

        public void SaveFavorieten()
		{
			var fav = new Favorieten();
            foreach (var ns in CatFavorites.GetNodeSets())
            {
                if (m_hiddenFavoriteNodes.TryGetValue(ns, out var marks))
                {
                    // Marks are reinserted in ascending original index, which restores their
                    // places; Min clamps when the set has shrunk. Example: [A] with marks at 0 and
                    // 2 becomes [M, A], then [M, A, M].
                    foreach (var m in marks) { ns.Nodes.Insert(System.Math.Min(m.Index, ns.Nodes.Count), m.Node); }
                }
                fav.Add(ns);
            }
            foreach (var (index, ns) in m_hiddenFavoriteSets)
            {
                // Hidden sets were recorded in load order, so ascending inserts put each back at
                // its old position, clamped to the list end.
                fav.Insert(System.Math.Min(index, fav.Count), ns);
            }
            try
            {
                fav.Save();
            }
            finally
            {
                // Strips the marks again, even if Save throws, so the shown sets stay free of Mark
                // nodes.
                foreach (var ns in CatFavorites.GetNodeSets())
                {
                    if (m_hiddenFavoriteNodes.TryGetValue(ns, out var marks))
                    {
                        foreach (var m in marks) { ns.Nodes.Remove(m.Node); }
                    }
                }
            }
		}

        /// <summary>
        /// CanExecute is re-evaluated whenever SelectedNode or SelectedTabIndex changes.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanDeleteCurrentFavoriteNode))]
        public void DeleteCurrentFavoriteNode()
        {
            if (!FavoritesVisible)            { return; }

			var node = SelectedNode;
			var nodeSet = FindFavoriteNodeSet(node);
            if (nodeSet is null) { return; }

			// A set with one node is removed whole, and the previous set's active node is
			// selected. Example: removing set 2 selects set 1's ActiveNode; removing set 0 selects
			// the new set 0.
			if (nodeSet.Nodes.Count == 1)
			{
				var index = CatFavorites.GetNodeSets().IndexOf(nodeSet);
                CatFavorites.RemoveNodeSet(nodeSet);
                var newIndex = index > 0 ? index - 1 : 0;
                SelectedNode = CatFavorites.GetNodeSets().Count > 0 && CatFavorites.GetNodeSets()[newIndex].Nodes.Count > 0 ? CatFavorites.GetNodeSets()[newIndex].ActiveNode : null;
            }
			else
			{
				var index = nodeSet.Nodes.IndexOf(node);
				nodeSet.RemoveNode(node);
                // Selects the neighbour before the removed node, or the first node when it was at
                // index 0.
                var newIndex = index > 0 ? index - 1 : 0;
				SelectedNode = nodeSet.Nodes.Count > 0 ? nodeSet.Nodes[newIndex] : null;
            }

            SaveFavorieten();
            FavoritesChanged?.Invoke(this, EventArgs.Empty);
        }

        private bool CanDeleteCurrentFavoriteNode() => FavoritesVisible && SelectedNode is not null;

        public void MoveFavoriteNodeSet(NodeSet nodeSet, int newIndex)
        {
            if (nodeSet is null) { return; }
            var oldIndex = CatFavorites.GetNodeSets().IndexOf(nodeSet);
            if (oldIndex < 0) { return; }

            // newIndex is an insertion point counted before removal; moving down shifts it by one.
            // Example: with four sets, moving set 0 to 3 gives 2, so [0,1,2,3] becomes [1,2,0,3].
            var nNewIndex = (oldIndex < newIndex ? newIndex - 1 : newIndex);
            nNewIndex = System.Math.Clamp(nNewIndex, 0, CatFavorites.GetNodeSets().Count - 1);
            if (nNewIndex == oldIndex) { return; }

            CatFavorites.GetNodeSets().Remove(nodeSet);
            CatFavorites.GetNodeSets().Insert(nNewIndex, nodeSet);
            SaveFavorieten();
            FavoritesChanged?.Invoke(this, EventArgs.Empty);
        }

        public void MergeFavoriteNode(Node node, NodeSet targetSet, int atIndex)
        {
            if (node is null || targetSet is null) { return; }

            // Only sets already in the favorites can receive a node.
            if (!CatFavorites.GetNodeSets().Contains(targetSet)) { return; }
            var sourceSet = FindFavoriteNodeSet(node);
            if (sourceSet is null || ReferenceEquals(sourceSet, targetSet)) { return; }
            // A set holds at most 10 nodes; a merge into a full set is ignored.
            if (targetSet.Nodes.Count >= 10) { return; }

            // If the source would end up empty, the whole source set is dropped instead.
            if (sourceSet.Nodes.Count > 1)
            {
                sourceSet.RemoveNode(node);
            }
            else
            {
                CatFavorites.RemoveNodeSet(sourceSet);
            }

            // The upper bound is Count, not Count - 1, because Insert may append at the end.
            atIndex = System.Math.Clamp(atIndex, 0, targetSet.Nodes.Count);
            targetSet.Nodes.Insert(atIndex, node);

            SaveFavorieten();
            FavoritesChanged?.Invoke(this, EventArgs.Empty);
        }

        public void SplitFavoriteNode(Node node, int insertBeforeIndex)
        {
            if (node is null) { return; }

            var sourceSet = FindFavoriteNodeSet(node);
            if (sourceSet is null) { return; }

            // Splitting a lone node is the same as moving its set; MoveFavoriteNodeSet applies its
            // own index adjustment.
            if (sourceSet.Nodes.Count == 1)
            {
                MoveFavoriteNodeSet(sourceSet, insertBeforeIndex);
                return;
            }

            // At most 10 favorite sets, matching CanAddFavorite.
            if (CatFavorites.GetNodeSets().Count >=10) { return; }

            sourceSet.RemoveNode(node);
            // The set count is unchanged by the removal above, so the clamp covers every valid
            // insert position.
            insertBeforeIndex = System.Math.Clamp(insertBeforeIndex, 0, CatFavorites.GetNodeSets().Count);
            var newSet = new NodeSet();
            newSet.Nodes.Add(node);
            CatFavorites.GetNodeSets().Insert(insertBeforeIndex, newSet);

            SaveFavorieten();
            FavoritesChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ReorderFavoriteNode(Node node, NodeSet nodeSet, int newIndex)
        {
            if (node is null || nodeSet is null) { return; }

            var oldIndex = nodeSet.Nodes.IndexOf(node);
            if (oldIndex < 0) { return; }

            // Same before-removal adjustment as MoveFavoriteNodeSet, applied within one set.
            var nNewIndex = (newIndex > oldIndex ? newIndex - 1 : newIndex);
            nNewIndex = System.Math.Clamp(nNewIndex, 0, nodeSet.Nodes.Count - 1);
            if (nNewIndex == oldIndex) { return; }

            nodeSet.Nodes.RemoveAt(oldIndex);
            nodeSet.Nodes.Insert(nNewIndex, node);

            SaveFavorieten();
            FavoritesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the first set with an entry that is the node or has it as RootNode; null for a
        /// null node or no match.
        /// </summary>
        private NodeSet FindFavoriteNodeSet(Node node)
        {
            if (node is not null)
            {
                foreach (var nodeSet in CatFavorites.GetNodeSets())
                {
                    if (nodeSet?.Nodes is not null)
                    {
                        foreach (var nodeInSet in nodeSet.Nodes)
                        {
                            if (ReferenceEquals(nodeInSet, node) || ReferenceEquals(nodeInSet?.RootNode, node)) { return nodeSet; }
                        }
                    }
                }
            }
            return null;
        }

        #endregion

        #region Default selection

        public LooseNodeSelectorViewModel LooseNodeSelectorViewModel { get; }

		public ILooseNodeSelectorBindeable LooseNodeSelector => LooseNodeSelectorViewModel;

		/// <summary>
		/// Restores the default tab; the selected node is left unchanged when there is no default
		/// node.
		/// </summary>
		public void SetDefaultSelection()
		{
			SelectedTabIndex = _defaultCategoryIndex;
			if (_defaultNode == null)
			{
				return;
			}
			SelectedNode = _defaultNode;
		}
		#endregion

		#region Categories

		public ToolboxCategory CatFavorites { get; }
		
		/// <summary>
		/// False once 10 favorite sets exist.
		/// </summary>
		public bool CanAddFavorite
		{
			get
			{
				int nrFavorieten = CatFavorites.GetNodeSets().Count;
				if (nrFavorieten >= 10)
				{
					return false;
				}
				return true;
			}
		}

		public ToolboxCategory CatClipboard { get; }

		public ToolboxCategory CatLooseNodes { get; }

		public bool IsLooseNodeToolbox
		{
			get { return m_isLooseNodeToolbox; }
			set
			{
				if (m_isLooseNodeToolbox == value)
					return;
				m_isLooseNodeToolbox = value;
				// Only rebuilds; unlike ShowLooseNodeCategory it neither replaces Categories nor
				// raises a change for it. The mode also decides whether Mark nodes are hidden at
				// the next LoadFavorieten.
				BuildCategories();
			}
		}

		public bool ShowLooseNodeCategory
		{
			get
			{
				return m_showLooseNodeCategory;
			}
			set
			{
				if (m_showLooseNodeCategory == value)
					return;
				m_showLooseNodeCategory = value;
				RebuildAndPublishCategories();
				// If the rebuild removed the tab that was selected, fall back to the default
				// selection.
				if (SelectedTabIndex >= Categories.Count)
				{
					SetDefaultSelection();
				}
			}
		}
		#endregion

		public Instellingen Instellingen
		{
			get { return settings; }
            set
			{
				settings = value;
				// The loose node selector gets the same settings object.
				LooseNodeSelectorViewModel.Instellingen = value;
			}
		}

		/// <summary>
		/// Gets/Sets SelectedNode
		/// </summary>
		public Node SelectedNode
		{
			get { return selectedNode; }
			set 
			{ 
				// SetProperty returns false for an unchanged value, so the command is refreshed
				// only on real changes.
				if (SetProperty(ref selectedNode, value))
				{
                    DeleteCurrentFavoriteNodeCommand.NotifyCanExecuteChanged();
                }
			}
		}

		public int SelectedTabIndex
		{
			get { return selectedTabIndex; }
			set
			{
				if (SetProperty(ref selectedTabIndex, value))
				{
					// Guards against -1 and indexes beyond the current categories.
					if (Categories.Any() && Categories.Count > value && value >= 0)
					{
						var selectedCategory = Categories[value];
						if (selectedCategory.GetCallback() == CategoryKind.LooseNodes)
						{
							LooseNodeSelectorViewModel.Initialize();
						}
						else
						{
							LooseNodeSelectorViewModel.Deactivate();
							// Favorites load only on their first selection; m_favorieteenLoaded
							// blocks later reloads.
							if (selectedCategory == CatFavorites && !m_favorieteenLoaded)
							{
								LoadFavorieten();
								m_favorieteenLoaded = true;
							}
						}
					}
                    // These depend on the tab index, so they are raised on every change even when
                    // no category matched.
                    DeleteCurrentFavoriteNodeCommand.NotifyCanExecuteChanged();
                    OnPropertyChanged(nameof(IsLooseNodesCategorySelected));
                    OnPropertyChanged(nameof(FavoritesVisible));
                }
			}
		}

		public bool FavoritesVisible => Categories.IndexOf(CatFavorites) == SelectedTabIndex;

		/// <summary>
		/// Bounds are checked before indexing, so -1 or a stale index gives false.
		/// </summary>
		public bool IsLooseNodesCategorySelected => Categories.Count > SelectedTabIndex && SelectedTabIndex >= 0 && Categories[SelectedTabIndex].GetCallback() == CategoryKind.LooseNodes;

		[Obsolete("This method is no longer supported")]
		public static EendraadschemaToolboxViewModel Create()
		{
			throw new NotSupportedException("This method is no longer supported and should only be used in XAML designer");
		}

        public void RebuildAndPublishCategories()
        {
            BuildCategories();
            // Collection<T> raises no change events of its own, so a new instance plus the
            // notification below makes bindings read the rebuilt list.
            Categories = new Collection<ToolboxCategory>(Categories.ToList());
            OnPropertyChanged(nameof(Categories));
        }
    }
}
