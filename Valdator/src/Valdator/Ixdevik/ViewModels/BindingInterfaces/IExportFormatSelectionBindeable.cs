/*
 * Binds an export format choice: title texts, a label and a description for each format, and one
 * command per format plus cancel. It does not extend INotifyPropertyChanged, so bindings cannot
 * observe changes to its texts.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.Input;

public interface IExportFormatSelectionBindeable {
  string Title { get; }
  string Subtitle { get; }
  string SectionProjectFile { get; }
  string SectionBackgroundImage { get; }
  string HomeCenterLabel { get; }
  string HomeCenterDescription { get; }
  string Nhc2Label { get; }
  string Nhc2Description { get; }
  string Nhc1Label { get; }
  string Nhc1Description { get; }
  string CancelLabel { get; }
  IRelayCommand SelectHomeCenterCommand { get; }
  IRelayCommand SelectNhc2Command { get; }
  IRelayCommand SelectNhc1Command { get; }
  IRelayCommand CancelCommand { get; }
}
