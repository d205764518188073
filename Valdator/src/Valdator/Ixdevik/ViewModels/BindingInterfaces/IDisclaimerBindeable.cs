/*
 * Binds a disclaimer dialog that shows text Blocks, or NoContentMessage when HasNoContent is true.
 * HasReadToEnd is the only settable property, so the view writes it, while CanConfirm and the two
 * Show flags are read-only states.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.Input;
using System.Collections.Generic;
using System.ComponentModel;

public interface IDisclaimerBindeable : INotifyPropertyChanged {
  string Title { get; }
  IReadOnlyList<NameList> Blocks { get; }
  bool HasNoContent { get; }
  string NoContentMessage { get; }
  bool HasReadToEnd { get; set; }
  bool CanConfirm { get; }
  string ScrollHint { get; }
  bool ShowScrollHint { get; }
  bool ShowAcknowledge { get; }
  string ConfirmText { get; }
  string CancelText { get; }

  IRelayCommand AcknowledgeCommand { get; }
  IRelayCommand DismissCommand { get; }
}
