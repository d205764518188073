/*
 * Exposes a backup settings screen to the view through text labels, an on/off flag, an interval in
 * minutes, a folder path and two asynchronous folder commands, and reports changes through
 * INotifyPropertyChanged.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel;
using System.Security.Principal;

public interface IBackupSettingsBindeable : INotifyPropertyChanged {
  string LabelTitle { get; }
  string LabelSubtitle { get; }
  string LabelEnabledOn { get; }
  string LabelEnabledOff { get; }
  string LabelIntervalPrefix { get; }
  string LabelIntervalSuffix { get; }
  string LabelFolder { get; }
  string LabelSelectFolder { get; }
  string LabelOpenFolder { get; }

  /// <summary>
  /// These are read-only bounds a view can apply to IntervalMinuten; the contract itself does not
  /// clamp the value.
  /// </summary>
  int MinIntervalMinuten { get; }
  int MaxIntervalMinuten { get; }

  bool Ingeschakeld { get; set; }
  int IntervalMinuten { get; set; }
  string Map { get; set; }

  IAsyncRelayCommand SelectFolderCommand { get; }
  IAsyncRelayCommand OpenFolderCommand { get; }
}
