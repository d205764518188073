/*
 * Backs a dialog that edits an ordered list of conductor colour entries, one row per GeleiderKleur
 * model. Initialize builds the rows, and the move, delete, add and colour-pick commands change the
 * list or the rows in place. Each change to the list is followed by NotifyMoveCommandsChanged so
 * the move buttons re-evaluate. Result returns the models in the current row order. Rows write
 * straight into the models passed to Initialize, so edits reach those objects before Confirm or
 * Cancel raises its event.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels;

[TargetType(typeof(IConductorColorEditorBindeable))]
public partial class ConductorColorEditorViewModel :
    ObservableObject,
    IConductorColorEditorBindeable,
    IResultProvider<List<GeleiderKleur>>,
    ICommandSource
{
    private readonly IApplicationDialogService _userInterfaceService;
    private readonly ITextStore? _resourceStore;
    /// <summary>
    /// Row order here is the order Result returns.
    /// </summary>
    private readonly ObservableCollection<IConductorColorItemBindeable> _conductors = new();

    public ConductorColorEditorViewModel(IApplicationDialogService userInterfaceService, ITextStore? resourceStore = null)
    {
        _userInterfaceService = userInterfaceService ?? throw new ArgumentNullException(nameof(userInterfaceService));
        _resourceStore = resourceStore;
    }

    public event EventHandler? Confirmed;
    public event EventHandler? Cancelled;
    public event EventHandler? ScrollToBottomRequested;

    public IReadOnlyList<IConductorColorItemBindeable> Conductors => _conductors;

    public ITextStore? ResourceStore => _resourceStore;

    /// <summary>
    /// Shows the given conductors as rows, in their order; the rows edit those models.
    /// </summary>
    public void Initialize(List<GeleiderKleur> colors)
    {
        // Clearing first makes a repeated Initialize replace the rows instead of appending to
        // them.
        _conductors.Clear();
        foreach (var color in colors)
        {
            _conductors.Add(new ConductorColorItemViewModel(color));
        }
        // A new list changes which rows are first and last, so the move commands must re-check
        // CanExecute.
        NotifyMoveCommandsChanged();
    }

    /// <summary>
    /// Every row this class adds is a ConductorColorItemViewModel, so OfType keeps all of them. For
    /// example, rows A, B, C after MoveUp on B yield B, A, C.
    /// </summary>
    public List<GeleiderKleur> Result => _conductors
        .OfType<ConductorColorItemViewModel>()
        .Select(vm => vm.Model)
        .ToList();

    [RelayCommand(CanExecute = nameof(CanMoveUp))]
    private void MoveUp(IConductorColorItemBindeable? item)
    {
        if (item == null)
            return;

        int index = _conductors.IndexOf(item);
        // An index below 1 covers both an item not in the list (-1) and the top row (0).
        if (index < 1)
            return;

        // Removing before inserting shifts the indices. With [A, B, C] and B at 1, removal leaves
        // [A, C] and inserting at 0 gives [B, A, C].
        _conductors.RemoveAt(index);
        _conductors.Insert(index - 1, item);
        NotifyMoveCommandsChanged();
    }

    private bool CanMoveUp(IConductorColorItemBindeable? item)
    {
        return item != null && _conductors.IndexOf(item) > 0;
    }

    [RelayCommand(CanExecute = nameof(CanMoveDown))]
    private void MoveDown(IConductorColorItemBindeable? item)
    {
        if (item == null)
            return;

        int index = _conductors.IndexOf(item);
        // With three rows, index 2 is the last row and cannot move down.
        if (index < 0 || index >= _conductors.Count - 1)
            return;

        _conductors.RemoveAt(index);
        _conductors.Insert(index + 1, item);
        NotifyMoveCommandsChanged();
    }

    private bool CanMoveDown(IConductorColorItemBindeable? item)
    {
        return item != null && _conductors.IndexOf(item) < _conductors.Count - 1;
    }

    [RelayCommand]
    private void Delete(IConductorColorItemBindeable? item)
    {
        if (item == null)
            return;

        _conductors.Remove(item);
        // Deleting can make another row first or last, so the move commands need a refresh.
        NotifyMoveCommandsChanged();
    }

    private void NotifyMoveCommandsChanged()
    {
        // The generated commands cache nothing themselves, but bound buttons only query CanExecute
        // again after this notice.
        MoveUpCommand.NotifyCanExecuteChanged();
        MoveDownCommand.NotifyCanExecuteChanged();
    }

    [RelayCommand]
    private async Task AddConductorAsync()
    {
        // Passing null opens the picker with no preset; a null result leaves the list unchanged.
        var color = await _userInterfaceService.ShowConductorColorPickerAsync((GeleiderKleur?)null);
        if (color == null)
            return;

        _conductors.Add(new ConductorColorItemViewModel(color));
        NotifyMoveCommandsChanged();
        // Raised after the add so the view can bring the new last row into sight.
        ScrollToBottomRequested?.Invoke(this, EventArgs.Empty);
    }

    [RelayCommand]
    private async Task SelectColorAsync(IConductorColorItemBindeable? item)
    {
        if (item is not ConductorColorItemViewModel vm)
            return;

        var color = await _userInterfaceService.ShowConductorColorPickerAsync(vm.Model);
        if (color == null)
            return;

        // The properties are set one by one so each raises its change notice; Color2 also
        // refreshes HasColor2 and HasNoColor2. The row's Function is kept.
        vm.Color1 = color.Kleur1;
        vm.Color2 = color.Kleur2;
        vm.ColorLabel = color.KleurTekst ?? string.Empty;
    }

    [RelayCommand]
    private void Confirm()
    {
        Confirmed?.Invoke(this, EventArgs.Empty);
    }

    [RelayCommand]
    private void Cancel()
    {
        Cancelled?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// The explicit mapping exposes Confirm as the enable command and Cancel as the disable
    /// command.
    /// </summary>
    System.Windows.Input.ICommand ICommandSource.EnableCommand => ConfirmCommand;

    System.Windows.Input.ICommand ICommandSource.DisableCommand => CancelCommand;

    /// <summary>
    /// Falls back to empty text when no store was given or the lookup yields null.
    /// </summary>
    public string AddConductorText => ResourceStore?.GetString("ConductorColorEditor_AddConductorText") ?? string.Empty;

    public string OkText => ResourceStore?.GetString("Common_Ok") ?? string.Empty;

    public string CancelText => ResourceStore?.GetString("Common_Cancel") ?? string.Empty;

    /// <summary>
    /// These labels are computed on each read, so bindings reread them only when these notices are
    /// raised.
    /// </summary>
    public void RaiseLocalizedLabelChanges()
    {
        OnPropertyChanged(nameof(AddConductorText));
        OnPropertyChanged(nameof(OkText));
        OnPropertyChanged(nameof(CancelText));
    }
}

/// <summary>
/// Holds no state of its own beyond the model: every property reads and writes the wrapped
/// GeleiderKleur directly.
/// </summary>
public class ConductorColorItemViewModel :
    ObservableObject,
    IConductorColorItemBindeable
{
    public ConductorColorItemViewModel(GeleiderKleur model)
    {
        Model = model ?? throw new ArgumentNullException(nameof(model));
    }

    internal GeleiderKleur Model { get; }

    /// <summary>
    /// A row of its own around a new model with the same colours, label and function.
    /// </summary>
    public ConductorColorItemViewModel Copy()
    {
        // The new model keeps edits on the copy from reaching the original row.
        return new ConductorColorItemViewModel(new GeleiderKleur
        {
            Kleur1 = Model.Kleur1,
            Kleur2 = Model.Kleur2,
            KleurTekst = Model.KleurTekst,
            Functie = Model.Functie,
        });
    }

    public string ColorLabel
    {
        get => Model.KleurTekst ?? string.Empty;
        set
        {
            // Setting "" on a null label writes "" and notifies, even though the getter already
            // showed empty text.
            if (Model.KleurTekst == value)
                return;
            Model.KleurTekst = value;
            OnPropertyChanged(nameof(ColorLabel));
        }
    }

    public string Function
    {
        get => Model.Functie ?? string.Empty;
        set
        {
            if (Model.Functie == value)
                return;
            Model.Functie = value;
            OnPropertyChanged(nameof(Function));
        }
    }

    public Color? Color1
    {
        get => Model.Kleur1;
        set
        {
            if (Model.Kleur1 == value)
                return;
            Model.Kleur1 = value;
            OnPropertyChanged(nameof(Color1));
        }
    }

    public Color? Color2
    {
        get => Model.Kleur2;
        set
        {
            if (Model.Kleur2 == value)
                return;
            Model.Kleur2 = value;
            OnPropertyChanged(nameof(Color2));
            // HasColor2 and HasNoColor2 are derived from Kleur2, so bindings to them need a notice
            // whenever Color2 changes.
            OnPropertyChanged(nameof(HasColor2));
            OnPropertyChanged(nameof(HasNoColor2));
        }
    }

    public bool HasColor2
    {
        get => Model.Kleur2 != null;
        set
        {
            if (value == HasColor2)
                return;
            // Turning the second colour on seeds it with Color1. If Color1 is null, Color2 stays
            // null and HasColor2 stays false.
            Color2 = value ? Color1 : null;
        }
    }

    internal bool HasNoColor2
    {
        // Inverse view of HasColor2; setting it goes through HasColor2, so the same seeding rule
        // applies.
        get => !HasColor2;
        set => HasColor2 = !value;
    }
}
