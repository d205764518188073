/*
 * Binds the Eendraadschema toolbox: tabbed Categories with a selected tab index and a nullable
 * selected node, a favourites area with its events, and a loose-node selector.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

public interface IEendraadschemaToolboxBindeable : INotifyPropertyChanged {
  Collection<ToolboxCategory> Categories { get; }
  int SelectedTabIndex { get; set; }
  Node? SelectedNode { get; set; }
  bool FavoritesVisible { get; }
  bool IsLooseNodesCategorySelected { get; }
  IRelayCommand DeleteCurrentFavoriteNodeCommand { get; }
  event EventHandler<ValueEventArgs<Node>>? DoAddFavoriteNode;
  event EventHandler<EventArgs>? FavoritesChanged;
  /// <summary>
  /// Favourites are edited through methods rather than commands: move a NodeSet, merge a node into
  /// a set, split a node out before an index, or reorder a node within a set. Index ranges are left
  /// to the implementation.
  /// </summary>
  void MoveFavoriteNodeSet(NodeSet nodeSet, int newIndex);
  void MergeFavoriteNode(Node node, NodeSet targetSet, int atIndex);
  void SplitFavoriteNode(Node node, int insertBeforeIndex);
  void ReorderFavoriteNode(Node node, NodeSet nodeSet, int newIndex);
  ILooseNodeSelectorBindeable LooseNodeSelector { get; }
}
