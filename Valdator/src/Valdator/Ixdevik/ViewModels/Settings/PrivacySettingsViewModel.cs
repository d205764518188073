/*
 * Shows a privacy-settings page that edits two consent flags and the acknowledged-notice version
 * directly on a settings draft, and displays a consent text fetched remotely and split into
 * blocks. SetLabels stores the language that both document loads pass to the provider, so it must
 * run before LoadConsentTextAsync or the reread command; until then that language is null. Confirm
 * and cancel only raise events and undo nothing, so whoever owns the draft decides what to keep.
 * Through ICommandSource, enable maps to saving and disable to dismissing.
 */
using System.Collections.Generic;
using System;
using System.Security.Cryptography;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using log4net;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Valdator.Ixdevik.ViewModels.Settings;

public partial class PrivacySettingsViewModel : ObservableObject, IPrivacySettingsBindeable, ICommandSource
{
    private static readonly ILog s_log = LogManager.GetLogger(typeof(PrivacySettingsViewModel));
    /// <summary>
    /// The setters and the reread command write into this caller-owned object at once, so
    /// cancelling leaves those changes in place.
    /// </summary>
    private readonly Valdator.Ixdevik.Model.Instellingen _draft;
    private readonly IApplicationDialogService _dialogService;
    private readonly IRemoteLoader _documentProvider;
    /// <summary>
    /// Assigned only in SetLabels and passed unchanged to both document loads.
    /// </summary>
    private string _language;

    public PrivacySettingsViewModel(
        Valdator.Ixdevik.Model.Instellingen draft,
        IApplicationDialogService dialogService,
        IRemoteLoader documentProvider)
    {
        _draft = draft;
        _dialogService = dialogService;
        _documentProvider = documentProvider;
    }

    public IReadOnlyList<NameList> Blocks { get; private set; } = Array.Empty<NameList>();
    public event EventHandler? Confirmed;
    public event EventHandler? Cancelled;

    public string LabelTitle { get; private set; } = string.Empty;
    public string NoContentMessage { get; private set; } = string.Empty;
    public string LabelAllowUsageAnalysis { get; private set; } = string.Empty;
    public string LabelAllowAiTraining { get; private set; } = string.Empty;
    public string LabelRereadNotice { get; private set; } = string.Empty;
    public string ConfirmText { get; private set; } = string.Empty;
    public string CancelText { get; private set; } = string.Empty;
    /// <summary>
    /// Blocks has no change notification of its own, so LoadConsentTextAsync raises this derived
    /// property explicitly after replacing Blocks.
    /// </summary>
    public bool HasNoContent => Blocks.Count == 0;

    public async Task LoadConsentTextAsync()
    {
        try
        {
            // A failure while loading the cached document or parsing it lands in the catch below.
            CableLabel document = await _documentProvider.LoadRemoteCachedAsync(_language);
            Blocks = HtmlFragmentParser.ParseFragments(document.GetName());
        }
        catch (Exception ex)
        {
            s_log.Error("Failed to load disclaimer document for privacy settings.", ex);
            // Resetting to an empty list drops blocks from any earlier load and makes HasNoContent
            // true.
            Blocks = Array.Empty<NameList>();
        }

        // These notifications run after the try/catch, so bindings refresh on both success and
        // failure.
        OnPropertyChanged(nameof(Blocks));
        OnPropertyChanged(nameof(HasNoContent));
    }

    public bool AllowUsageAnalysis
    {
        get => _draft.AllowUsageAnalysis;
        set
        {
            // Notifies only on a real change.
            if (_draft.AllowUsageAnalysis == value) return;
            _draft.AllowUsageAnalysis = value;
            OnPropertyChanged(nameof(AllowUsageAnalysis));
        }
    }

    public bool AllowAiTraining
    {
        get => _draft.AllowAiTraining;
        set
        {
            if (_draft.AllowAiTraining == value) return;
            _draft.AllowAiTraining = value;
            OnPropertyChanged(nameof(AllowAiTraining));
        }
    }

    public void SetLabels(ITextStore resourceStore, string language)
    {
        _language = language;
        LabelTitle = resourceStore.GetString("Disclaimer_Title_MediaUsage", language);
        NoContentMessage = resourceStore.GetString("Disclaimer_NoContent", language);
        LabelAllowUsageAnalysis = resourceStore.GetString("Settings_LabelAllowUsageAnalysis", language);
        LabelAllowAiTraining = resourceStore.GetString("Settings_LabelAllowAITraining", language);
        LabelRereadNotice = resourceStore.GetString("Disclaimer_Button_TermsOfUseAcknowledged", language);
        ConfirmText = resourceStore.GetString("Algemeen_OK", language);
        CancelText = resourceStore.GetString("Dialoog_Annuleren", language);
        // An empty property name signals that every property changed, refreshing all labels with
        // one event.
        OnPropertyChanged(string.Empty);
    }

    ICommand ICommandSource.EnableCommand => SavePreferenceCommand;

    ICommand ICommandSource.DisableCommand => DismissCommand;

    [RelayCommand]
    private async Task RereadNoticeAsync()
    {
        // Passed to the dialog so it can show the notice as already acknowledged.
        var alreadyAcknowledged = _draft.AcknowledgedNoticeVersion != null;
        // This load is uncached, unlike the cached load used for the page text.
        string? newHash = await _dialogService.ShowDisclaimerAsync(
            await _documentProvider.LoadRemoteAsync(_language),
            alreadyAcknowledged);
        // A hash is stored only on first acknowledgement. If the version is null and the dialog
        // returns a hash, it is recorded. If a version already exists, the returned hash is
        // ignored. A null result from the dialog also leaves the draft unchanged.
        if (newHash == null || alreadyAcknowledged) return;
        _draft.AcknowledgedNoticeVersion = newHash;
        OnPropertyChanged(string.Empty);
    }

    [RelayCommand]
    private void SavePreference() => Confirmed?.Invoke(this, EventArgs.Empty);

    [RelayCommand]
    private void Dismiss() => Cancelled?.Invoke(this, EventArgs.Empty);
}
