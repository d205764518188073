/*
 * Binds a crash dialog: the path of the written report, explanation texts, and commands to open a
 * support mail or close the dialog.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel;

public interface ICrashDialogBindeable : INotifyPropertyChanged {
  string ReportPath { get; }
  IRelayCommand OpenSupportMailCommand { get; }
  IRelayCommand CloseCommand { get; }
  [ResourceKey("Controls.m_lblExceptionTitle.Text")]
  string LabelTitle { get; }
  [ResourceKey("Controls.m_lblExceptionInfo1.Text")]
  string LabelReportWritten { get; }
  [ResourceKey("Controls.m_lblExceptionInfo3.Text")]
  string LabelMailRequest { get; }
  [ResourceKey("Controls.m_lblExceptionInfo4.Text")]
  string LabelSupportAddress { get; }
  [ResourceKey("Controls.m_lblExceptionInfo5.Text")]
  string LabelAdvice { get; }
  /// <summary>
  /// The close button reuses the shared OK button key, the same one the colour dialogs use.
  /// </summary>
  [ResourceKey("Controls.m_btnOK.Text")]
  string LabelClose { get; }
}
