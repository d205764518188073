/*
 * Binds a list editor for conductor colour items: the view shows Conductors, and the per-item
 * commands take the item as their parameter to move it up, move it down, delete it or select its
 * colour.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.Input;
using System.Collections.Generic;
using System.ComponentModel;
using System;

public interface IConductorColorEditorBindeable : INotifyPropertyChanged {
  IReadOnlyList<IConductorColorItemBindeable> Conductors { get; }
  IRelayCommand<IConductorColorItemBindeable> MoveUpCommand { get; }
  IRelayCommand<IConductorColorItemBindeable> MoveDownCommand { get; }
  IRelayCommand<IConductorColorItemBindeable> DeleteCommand { get; }
  IAsyncRelayCommand AddConductorCommand { get; }
  [ResourceKey("Controls.m_btnWireAddNew.Text")]
  string AddConductorText { get; }
  [ResourceKey("Controls.m_btnOK.Text")]
  string OkText { get; }
  [ResourceKey("Controls.m_btnCancel.Text")]
  string CancelText { get; }
  IAsyncRelayCommand<IConductorColorItemBindeable> SelectColorCommand { get; }
  IRelayCommand ConfirmCommand { get; }
  /// <summary>
  /// The implementation raises these events; the view subscribes to react to confirmation and to a
  /// request to scroll to the bottom of the list.
  /// </summary>
  event EventHandler Confirmed;
  event EventHandler ScrollToBottomRequested;
}
