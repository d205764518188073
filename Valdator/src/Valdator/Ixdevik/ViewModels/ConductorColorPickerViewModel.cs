/*
 * Backs a dialog that picks a conductor colour from a standard preset list or a UTP preset list,
 * or builds one on a compose tab. The constructor builds both preset lists once, and their labels
 * come from the text store. Initialize then selects the preset matching a given colour or opens
 * the compose tab. Selecting a preset copies it into CustomColor, the editable item whose model
 * becomes Result. ActiveTabIndex drives panel visibility and which preset command is enabled.
 * Confirm, cancel and colour-slot requests are raised as events for the view to handle.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels;

[TargetType(typeof(IConductorColorPickerBindeable))]
public partial class ConductorColorPickerViewModel : ObservableObject, IConductorColorPickerBindeable, INotifyPropertyChanged, IResultProvider<GeleiderKleur>, ICommandSource
{
    private readonly ITextStore _resourceStore;
    /// <summary>
    /// Filled only by BuildPresets during construction and exposed read-only; list order is display
    /// order.
    /// </summary>
    private readonly ObservableCollection<IConductorColorItemBindeable> _standardColors = new();
    private readonly ObservableCollection<IConductorColorItemBindeable> _utpColors = new();

    /// <summary>
    /// Setting this runs OnSelectedPresetChanged, which replaces CustomColor with a copy of the
    /// preset.
    /// </summary>
    [ObservableProperty]
    private IConductorColorItemBindeable? _selectedPreset;

    /// <summary>
    /// The editable item shown on the compose tab; Result reads its model.
    /// </summary>
    [ObservableProperty]
    private IConductorColorItemBindeable? _customColor;

    /// <summary>
    /// 0 is the standard tab, 1 the UTP tab and 2 the compose tab; the generated setter refreshes
    /// the three visibility flags and the CanExecute state of both preset commands.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsStandardPanelVisible))]
    [NotifyPropertyChangedFor(nameof(IsUtpPanelVisible))]
    [NotifyPropertyChangedFor(nameof(IsComposePanelVisible))]
    [NotifyCanExecuteChangedFor(nameof(SelectStandardPresetCommand))]
    [NotifyCanExecuteChangedFor(nameof(SelectUtpPresetCommand))]
    private int _activeTabIndex;

    public ConductorColorPickerViewModel(ITextStore resourceStore)
    {
        // The store must be set before BuildPresets, because every preset label is looked up
        // through it.
        _resourceStore = resourceStore ?? throw new ArgumentNullException(nameof(resourceStore));
        BuildPresets();
    }

    public event EventHandler? Confirmed;

    public event EventHandler? Cancelled;

    /// <summary>
    /// The argument is the colour slot to fill: 1 for the primary colour, 2 for the secondary one.
    /// </summary>
    public event EventHandler<int>? PickColorRequested;

    public bool IsStandardPanelVisible => ActiveTabIndex == 0;

    public bool IsUtpPanelVisible => ActiveTabIndex == 1;

    public bool IsComposePanelVisible => ActiveTabIndex == 2;

    public IReadOnlyList<IConductorColorItemBindeable> StandardColors => _standardColors;

    public IReadOnlyList<IConductorColorItemBindeable> UtpColors => _utpColors;

    public ITextStore ResourceStore => _resourceStore;

    /// <summary>
    /// Starts from the given colour: the preset with the same colours is selected, on the tab that
    /// holds it; a colour no preset has is shown on the compose tab. Null starts with an empty
    /// colour to compose.
    /// </summary>
    public void Initialize(GeleiderKleur? color)
    {
        if (color == null)
        {
            CustomColor = new ConductorColorItemViewModel(new GeleiderKleur());
            return;
        }
        // The standard list is searched first and the first match wins. Plain blue, orange, the
        // green and the brown-orange single colours exist in both lists, so such a colour always
        // opens the standard tab.
        foreach (var (presets, tab) in new[] { (_standardColors, 0), (_utpColors, 1) })
        {
            foreach (var preset in presets)
            {
                // Only the two colours are compared; the label text plays no part in finding a
                // match.
                if (preset is ConductorColorItemViewModel vm && AreEqual(vm, color))
                {
                    // The tab is set before the preset so the matching panel is visible when the
                    // selection, and the copy into CustomColor, takes effect.
                    ActiveTabIndex = tab;
                    SelectedPreset = vm;
                    return;
                }
            }
        }
        // No preset matched, so the colour is shown for editing as a copy of an item built around
        // it.
        ActiveTabIndex = 2;
        CustomColor = new ConductorColorItemViewModel(color).Copy();
    }

    public string PickColor1Title => ComposePickColorTitle(Color1Text);

    public string PickColor2Title => ComposePickColorTitle(Color2Text);

    /// <summary>
    /// Trailing dots, an ellipsis and spaces are cut from the verb, and a trailing colon and spaces
    /// from the slot label. For example, "Choose..." with "Colour 1:" gives "Choose Colour 1". An
    /// empty label leaves the verb alone.
    /// </summary>
    private string ComposePickColorTitle(string slotText)
    {
        var verb = ChooseColorText.TrimEnd('.', '…', ' ');
        var label = slotText.TrimEnd(':', ' ');
        return string.IsNullOrEmpty(label) ? verb : verb + " " + label;
    }

    /// <summary>
    /// Only the editable copy in CustomColor is returned, never the preset itself, so edits made on
    /// the compose tab are what the caller receives. Null when CustomColor is not a
    /// ConductorColorItemViewModel or has no colour yet (nothing composed).
    /// </summary>
    public GeleiderKleur? Result => CustomColor is ConductorColorItemViewModel { Color1: not null } custom ? custom.Model : null;

    [RelayCommand(CanExecute = nameof(CanSelectStandardPreset))]
    private void SelectStandardPreset(IConductorColorItemBindeable? item)
    {
        // A null item is ignored, and so is re-clicking the current preset, which leaves
        // CustomColor and any edits in it untouched.
        if (item != null && !ReferenceEquals(SelectedPreset, item))
        {
            SelectedPreset = item;
        }
    }

    /// <summary>
    /// The item is not inspected; the command is enabled only while the standard tab is active.
    /// </summary>
    private bool CanSelectStandardPreset(IConductorColorItemBindeable? item)
    {
        return ActiveTabIndex == 0;
    }

    [RelayCommand(CanExecute = nameof(CanSelectUtpPreset))]
    private void SelectUtpPreset(IConductorColorItemBindeable? item)
    {
        if (item != null && !ReferenceEquals(SelectedPreset, item))
        {
            SelectedPreset = item;
        }
    }

    private bool CanSelectUtpPreset(IConductorColorItemBindeable? item)
    {
        // Enabled only while the UTP tab is active.
        return ActiveTabIndex == 1;
    }

    partial void OnSelectedPresetChanged(IConductorColorItemBindeable? value)
    {
        // Only ConductorColorItemViewModel presets are copied; null or any other implementation
        // leaves CustomColor as it was. Copying keeps compose-tab edits away from the shared
        // preset item.
        if (value is ConductorColorItemViewModel preset)
        {
            CustomColor = preset.Copy();
        }
    }

    [RelayCommand]
    private void PickPrimaryColor()
    {
        PickColorRequested?.Invoke(this, 1);
    }

    [RelayCommand]
    private void PickSecondaryColor()
    {
        PickColorRequested?.Invoke(this, 2);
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
    /// Maps the generic enable and disable commands onto Confirm and Cancel.
    /// </summary>
    ICommand ICommandSource.EnableCommand => ConfirmCommand;

    ICommand ICommandSource.DisableCommand => CancelCommand;

    /// <summary>
    /// Each label is looked up by key when read; a null result becomes an empty string.
    /// </summary>
    public string StandardTabText => ResourceStore?.GetString("ABST") ?? string.Empty;

    public string UtpTabText => ResourceStore?.GetString("VDT") ?? string.Empty;

    public string ComposeTabText => ResourceStore?.GetString("SATC") ?? string.Empty;

    public string Color1Text => ResourceStore?.GetString("ABCUI") ?? string.Empty;

    public string Color2Text => ResourceStore?.GetString("ABCUO") ?? string.Empty;

    public string NotUsedText => ResourceStore?.GetString("AB") ?? string.Empty;

    public string LabelText => ResourceStore?.GetString("AIAS") ?? string.Empty;

    public string ChooseColorText => ResourceStore?.GetString("AKK") ?? string.Empty;

    public string OkText => ResourceStore?.GetString("106") ?? string.Empty;

    public string CancelText => ResourceStore?.GetString("96") ?? string.Empty;

    /// <summary>
    /// Call after the store's strings change, so bound labels and the two picker titles built from
    /// them refresh.
    /// </summary>
    public void RaiseLocalizedLabelChanges()
    {
        OnPropertyChanged(nameof(StandardTabText));
        OnPropertyChanged(nameof(UtpTabText));
        OnPropertyChanged(nameof(ComposeTabText));
        OnPropertyChanged(nameof(Color1Text));
        OnPropertyChanged(nameof(Color2Text));
        OnPropertyChanged(nameof(NotUsedText));
        OnPropertyChanged(nameof(LabelText));
        OnPropertyChanged(nameof(ChooseColorText));
        OnPropertyChanged(nameof(PickColor1Title));
        OnPropertyChanged(nameof(PickColor2Title));
    }

    private string ShortColorName(string name)
    {
        // Looks the name up wrapped in square brackets and falls back to the unwrapped name when
        // nothing is found.
        var key = "[" + name + "]";
        return _resourceStore?.FindString(key) ?? name;
    }

    private static bool AreEqual(ConductorColorItemViewModel vm, GeleiderKleur model)
    {
        // The nullable comparisons mean a preset without a second colour matches only a model
        // whose Kleur2 is also null.
        if (vm.Color1 != model.Kleur1)
        {
            return false;
        }

        if (vm.Color2 != model.Kleur2)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Presets are added in display order; two-colour presets are labelled with both short names
    /// joined by " + ", and the yellow and green pair is listed before the single yellow and green.
    /// </summary>
    private void BuildPresets()
    {
        _standardColors.Add(Preset(Color.Black, null, ShortColorName("ABSP:0")));
        _standardColors.Add(Preset(Color.FromArgb(255, 192, 192, 192), null, ShortColorName("ABSP:1")));
        _standardColors.Add(Preset(Color.White, null, ShortColorName("ABSP:2")));
        _standardColors.Add(Preset(Color.FromArgb(255, 210, 105, 30), null, ShortColorName("ABSP:3")));
        _standardColors.Add(Preset(Color.Blue, null, ShortColorName("ABSP:4")));
        _standardColors.Add(Preset(Color.Yellow, Color.FromArgb(255, 124, 252, 0), ShortColorName("ABSP:5") + " + " + ShortColorName("ABSP:6")));
        _standardColors.Add(Preset(Color.Red, null, ShortColorName("ABSP:7")));
        _standardColors.Add(Preset(Color.FromArgb(255, 255, 165, 0), null, ShortColorName("ABSP:8")));
        _standardColors.Add(Preset(Color.Yellow, null, ShortColorName("ABSP:5")));
        _standardColors.Add(Preset(Color.FromArgb(255, 124, 252, 0), null, ShortColorName("ABSP:6")));
        _standardColors.Add(Preset(Color.FromArgb(255, 173, 216, 230), null, ShortColorName("ABSP:9")));
        _standardColors.Add(Preset(Color.FromArgb(255, 238, 130, 238), null, ShortColorName("ABSP:12")));
        _standardColors.Add(Preset(Color.FromArgb(255, 255, 192, 203), null, ShortColorName("ABSP:11")));

        // The UTP list reuses several of the standard colour values, each pairing a colour with
        // white or using it alone.
        var utpOrange = Color.FromArgb(255, 255, 165, 0);
        var utpMeter = Color.FromArgb(255, 124, 252, 0);
        var utpCs = Color.FromArgb(255, 210, 105, 30);
        _utpColors.Add(Preset(utpOrange, Color.White, ShortColorName("ABSP:8") + " + " + ShortColorName("ABSP:2")));
        _utpColors.Add(Preset(utpOrange, null, ShortColorName("ABSP:8")));
        _utpColors.Add(Preset(utpMeter, Color.White, ShortColorName("ABSP:6") + " + " + ShortColorName("ABSP:2")));
        _utpColors.Add(Preset(Color.Blue, null, ShortColorName("ABSP:4")));
        _utpColors.Add(Preset(Color.Blue, Color.White, ShortColorName("ABSP:4") + " + " + ShortColorName("ABSP:2")));
        _utpColors.Add(Preset(utpMeter, null, ShortColorName("ABSP:6")));
        _utpColors.Add(Preset(utpCs, Color.White, ShortColorName("ABSP:3") + " + " + ShortColorName("ABSP:2")));
        _utpColors.Add(Preset(utpCs, null, ShortColorName("ABSP:3")));
    }

    private static ConductorColorItemViewModel Preset(Color color1, Color? color2, string label)
    {
        // Each preset wraps a new model holding its colours and its display label.
        return new ConductorColorItemViewModel(new GeleiderKleur
        {
            Kleur1 = color1,
            Kleur2 = color2,
            KleurTekst = label
        });
    }
}
