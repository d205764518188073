/*
 * Loads the available Controleorganisme entries from the repository into Items and lets the user
 * pick one, with SelectedItem serving as the dialog Result. Confirming is allowed only while
 * something is selected. Confirm and Cancel do no work themselves and only raise Confirmed or
 * Cancelled for whoever hosts the dialog. InitializeAsync has to run before the list shows any
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels;

/// <summary>
/// ViewModel for the controleorganisme selection dialog.
/// Manages the list of available controleorganismes and selection state.
/// </summary>
[TargetType(typeof(IControleorganismeSelectionBindeable))]
public partial class ControleorganismeSelectionViewModel
    : ObservableObject,
        IControleorganismeSelectionBindeable,
        IResultProvider<Controleorganisme>,
        ICommandSource
{
    private readonly IControlOrganismRepository _catalog;
    private readonly ITextStore _resourceStore;

    public ControleorganismeSelectionViewModel(
        IControlOrganismRepository catalog,
        ITextStore resourceStore
    )
    {
        _catalog = catalog;
        _resourceStore = resourceStore;
    }

    /// <summary>
    /// One collection for the whole lifetime; InitializeAsync empties and refills it rather than
    /// replacing it, so bindings keep pointing at the same object.
    /// </summary>
    public ItemObservableCollection<Controleorganisme> Items { get; } = new();

    public ITextStore ResourceStore => _resourceStore;

    /// <summary>
    /// The selected item, returned as the dialog result.
    /// </summary>
    public Controleorganisme? Result => SelectedItem;

    /// <summary>
    /// Event raised when user confirms selection.
    /// </summary>
    public event EventHandler? Confirmed;

    /// <summary>
    /// Event raised when user cancels.
    /// </summary>
    public event EventHandler? Cancelled;

    // Expose commands via ICommandSource interface
    ICommand ICommandSource.EnableCommand => ConfirmCommand;

    /// <summary>
    /// Through ICommandSource a host sees ConfirmCommand as the enable action and CancelCommand as
    /// the disable action.
    /// </summary>
    ICommand ICommandSource.DisableCommand => CancelCommand;

    [RelayCommand(CanExecute = nameof(CanConfirm))]
    private void Confirm()
    {
        Confirmed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Selects and confirms in one step. Setting SelectedItem makes CanConfirm true, so for any
    /// non-null item ConfirmCommand runs and Confirmed fires. A null item is ignored and leaves the
    /// selection as it was.
    /// </summary>
    [RelayCommand]
    private void ActivateItem(Controleorganisme item)
    {
        if (item is null)
        {
            return;
        }

        SelectedItem = item;
        if (ConfirmCommand.CanExecute(null))
        {
            ConfirmCommand.Execute(null);
        }
    }

    ICommand IControleorganismeSelectionBindeable.ActivateItemCommand => ActivateItemCommand;

    [RelayCommand]
    private void Cancel()
    {
        Cancelled?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Kept current by the NotifyCanExecuteChangedFor attribute on the selection field, which
    /// re-queries ConfirmCommand on each SelectedItem change.
    /// </summary>
    private bool CanConfirm()
    {
        return SelectedItem is not null;
    }

    /// <summary>
    /// Initializes the list with the available controleorganismes.
    /// </summary>
    public async Task InitializeAsync()
    {
        // The repository call is awaited before Items is cleared, so the previous entries stay
        // until the new list arrives, and a failed call leaves them unchanged.
        IReadOnlyList<Controleorganisme> items = await _catalog.GetControlOrganismenAsync();
        Items.Clear();
        Items.AddRange(items);
    }

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(ConfirmCommand))]
    private Controleorganisme? _selectedItem;

    public string Title => ResourceStore?.GetString("Selection_Controleorganisme_Title") ?? string.Empty;

    public string ColumnNaam => ResourceStore?.GetString("Selection_Controleorganisme_Column_Naam") ?? string.Empty;

    public string ColumnAdres => ResourceStore?.GetString("Selection_Controleorganisme_Column_Adres") ?? string.Empty;

    public string ColumnEmail => ResourceStore?.GetString("Selection_Controleorganisme_Column_Email") ?? string.Empty;

    public string ColumnTelefoon => ResourceStore?.GetString("Selection_Controleorganisme_Column_Telefoon") ?? string.Empty;

    public string ColumnGsm => ResourceStore?.GetString("Selection_Controleorganisme_Column_Gsm") ?? string.Empty;

    public string ColumnOndernemingsnr => ResourceStore?.GetString("Selection_Controleorganisme_Column_Ondernemingsnr") ?? string.Empty;

    /// <summary>
    /// The column labels read the store on each access, so these notifications make bindings fetch
    /// the text for the current language.
    /// </summary>
    public void RaiseLocalizedLabelChanges()
    {
        OnPropertyChanged(nameof(Title));
        OnPropertyChanged(nameof(ColumnNaam));
        OnPropertyChanged(nameof(ColumnAdres));
        OnPropertyChanged(nameof(ColumnEmail));
        OnPropertyChanged(nameof(ColumnTelefoon));
        OnPropertyChanged(nameof(ColumnGsm));
        OnPropertyChanged(nameof(ColumnOndernemingsnr));
    }
}
