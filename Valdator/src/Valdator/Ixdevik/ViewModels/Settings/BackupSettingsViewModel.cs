/*
 * Wraps an InstellingenBackup for binding. Ingeschakeld, IntervalMinuten and Map read and write
 * straight through to the model and raise a change notification only when the value actually
 * changes. SetLabels fills the localized captions and then signals all properties at once. The two
 * commands let the user pick the backup folder through the file dialog service, which stores the
 * choice via Map, and open the stored folder, showing an error box if that throws.
 */
using System.Diagnostics.CodeAnalysis;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels.Settings;

public partial class BackupSettingsViewModel : ObservableObject, IBackupSettingsBindeable
{
    private readonly IFileDialogService _fileDialogService;
    private readonly IMessageBoxService _messageDialogService;
    private readonly ITextStore _resourceStore;

    public BackupSettingsViewModel(
        InstellingenBackup backup,
        IFileDialogService fileDialogService,
        IMessageBoxService messageDialogService,
        ITextStore resourceStore)
    {
        Backup = backup;
        _fileDialogService = fileDialogService;
        _messageDialogService = messageDialogService;
        _resourceStore = resourceStore;
        // Any change on the model raises a notification with an empty name, which tells bindings
        // that every property may have changed; a set made through this class also raises its own
        // property name.
        Backup.PropertyChanged += (_, _) => OnPropertyChanged(string.Empty);
    }

    public InstellingenBackup Backup { get; }

    public string LabelTitle { get; private set; }
    public string LabelSubtitle { get; private set; }
    public string LabelEnabledOn { get; private set; }
    public string LabelEnabledOff { get; private set; }
    public string LabelIntervalPrefix { get; private set; }
    public string LabelIntervalSuffix { get; private set; }
    public string LabelFolder { get; private set; }
    public string LabelSelectFolder { get; private set; }
    public string LabelOpenFolder { get; private set; }

    /// <summary>
    /// Until this runs, every Label property is null; the final empty-name notification makes bound
    /// captions re-read all of them.
    /// </summary>
    public void SetLabels(ITextStore resourceStore, string language)
    {
        LabelTitle = resourceStore.GetString("registerFtpSave", language);
        LabelSubtitle = resourceStore.GetString("registerFtpSaveDescription", language);
        LabelEnabledOn = resourceStore.GetString("open", language);
        LabelEnabledOff = resourceStore.GetString("closed", language);
        LabelIntervalPrefix = resourceStore.GetString("everyTwentyMinutes_part1", language);
        LabelIntervalSuffix = resourceStore.GetString("minutesEveryFolder", language);
        LabelFolder = resourceStore.GetString("backupPath", language);
        LabelSelectFolder = resourceStore.GetString("selectFolder", language);
        LabelOpenFolder = resourceStore.GetString("open", language);
        OnPropertyChanged(string.Empty);
    }

    /// <summary>
    /// Fixed bounds of 1 to 20 minutes for the view; IntervalMinuten itself stores any value it is
    /// given.
    /// </summary>
    public int MinIntervalMinuten => 1;
    public int MaxIntervalMinuten => 20;

    public bool Ingeschakeld
    {
        get => Backup.Ingeschakeld;
        set
        {
            if (Backup.Ingeschakeld == value) return;
            Backup.Ingeschakeld = value;
            OnPropertyChanged(nameof(Ingeschakeld));
        }
    }

    public int IntervalMinuten
    {
        get => Backup.IntervalMinuten;
        set
        {
            if (Backup.IntervalMinuten == value) return;
            Backup.IntervalMinuten = value;
            OnPropertyChanged(nameof(IntervalMinuten));
        }
    }

    public string Map
    {
        get => Backup.Map;
        set
        {
            if (Backup.Map == value) return;
            Backup.Map = value;
            OnPropertyChanged(nameof(Map));
        }
    }

    [RelayCommand]
    private async Task SelectFolder()
    {
        // The current folder is handed to the picker. A cancelled dialog or an empty path leaves
        // Map untouched, and a valid pick goes through the Map setter so that it notifies.
        var (result, folderPath) = await _fileDialogService.PickFolderAsync(Backup.Map);
        if (result != MessageResult.Ok || string.IsNullOrEmpty(folderPath)) return;
        Map = folderPath;
    }

    [RelayCommand]
    private async Task OpenFolder()
    {
        var folderPath = Backup.Map;
        // An empty folder setting returns silently; any exception from opening the folder is
        // swallowed and shown in an error message box instead.
        if (string.IsNullOrEmpty(folderPath)) return;
        try
        {
            await _fileDialogService.OpenFile(folderPath);
        }
        catch
        {
            _messageDialogService.ShowMessage("open folder not possible", "Fail", MessageButtons.OK, MessageIcon.Error);
        }
    }
}
