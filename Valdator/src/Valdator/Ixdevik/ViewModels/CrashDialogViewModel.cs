using System;
using System.Windows.Input;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels;

/// <summary>
/// ViewModel for the crash dialog.
/// Reports the crash log path and a support mail address; a single close command
/// confirms the dialog.
/// </summary>
[TargetType(typeof(ICrashDialogBindeable))]
public partial class CrashDialogViewModel
    : ObservableObject,
      ICrashDialogBindeable,
      ICommandSource
{
    public const string DefaultSupportMailAddress = "info@helpdesk.example";

    private readonly ILogSink _shellLauncher;
    private readonly ITextStore _resourceStore;

    /// <summary>
    /// Raised when the user closes the dialog.
    /// </summary>
#nullable enable
    public event EventHandler? Confirmed;

    /// <summary>
    /// Cancelled has no separate meaning here. Handlers added to it are discarded and it never
    /// fires.
    /// </summary>
    event EventHandler? ICommandSource.Cancelled
    {
        add { }
        remove { }
    }

    public ITextStore? ResourceStore => _resourceStore;

    public CrashDialogViewModel(string reportPath,
        ILogSink? shellLauncher,
        ITextStore? resourceStore = null
        )
    {
        // A null path is stored as an empty string, so the view never has to handle null.
        ReportPath = reportPath ?? string.Empty;
        _shellLauncher = shellLauncher!;
        _resourceStore = resourceStore!;
    }

    public string ReportPath { get; }

    /// <summary>
    /// Returns the trimmed localized support address if it looks like an email address,
    /// otherwise the default address.
    /// </summary>
    public string SupportMailAddress
    {
        get
        {
            string candidate = LabelSupportAddress;
            if (!string.IsNullOrWhiteSpace(candidate) && candidate.Contains('@'))
            {
                return candidate.Trim();
            }

            return DefaultSupportMailAddress;
        }
    }

    [RelayCommand]
    private void OpenSupportMail()
    {
        // Opening the mail client goes through the shell. The dialog is shown after a crash, so a
        // launch failure is swallowed rather than raised again.
        try
        {
            _shellLauncher?.WriteMessage("mailto:" + SupportMailAddress);
        }
        catch
        {
            // Defensive: never let a failed shell launch break the dialog.
        }
    }

    [RelayCommand]
    private void Close()
    {
        Confirmed?.Invoke(this, EventArgs.Empty);
    }

    ICommand ICommandSource.EnableCommand => CloseCommand;

    ICommand ICommandSource.DisableCommand => CloseCommand;

    public string LabelTitle => ResourceStore?.GetString("Screen_Crash_Title") ?? string.Empty;

    public string LabelReportWritten => ResourceStore?.GetString("Screen_Crash_ReportWritten") ?? string.Empty;

    public string LabelMailRequest => ResourceStore?.GetString("Screen_Crash_MailRequest") ?? string.Empty;

    public string LabelSupportAddress => ResourceStore?.GetString("Support_Mail_Address") ?? string.Empty;

    public string LabelAdvice => ResourceStore?.GetString("Screen_Crash_Advice") ?? string.Empty;

    public string LabelClose => ResourceStore?.GetString("Screen_Crash_Close") ?? string.Empty;

    public void RaiseLocalizedLabelChanges()
    {
        OnPropertyChanged(nameof(LabelTitle));
        OnPropertyChanged(nameof(LabelReportWritten));
        OnPropertyChanged(nameof(LabelMailRequest));
        OnPropertyChanged(nameof(LabelSupportAddress));
        OnPropertyChanged(nameof(LabelAdvice));
        OnPropertyChanged(nameof(LabelClose));
    }

}
