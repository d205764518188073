/*
 * Drives the floor-plan editing screen. It keeps three mutually exclusive tool modes (draw, loose
 * symbols and select), and SetDrawingMode turns the current mode and toolbox choice into settings
 * on the render target. UpdateCapabilities then recomputes which commands and editors are enabled.
 * The render target and the two toolbox view models are set through properties whose setters move
 * event subscriptions from the old instance to the new one, so selection, mode, scale and toolbox
 * changes flow back into UpdateCapabilities or SetDrawingMode. Edits to selected elements (colour,
 * width, line thickness, rotation, mirroring, locking) go through GrondplanActions on the shared
 * undo engine. Files dropped on the canvas or picked from the toolbox are read on a background
 * task and placed on the current page, sized to the area of an A4 page; page navigation,
 * zoom-slider mapping and localized labels are also exposed for binding.
 */
using log4net;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Model.Actions;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Valdator.Ixdevik.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Reflection;
using System.Globalization;
using System.Linq;

namespace Valdator.Ixdevik.ViewModels
{
    [TargetType(typeof(IGrondplanScreenBindeable))]
    public partial class GrondplanScreenViewModel : ObservableObject, IGrondplanScreenBindeable, IDisposable
    {
        private static readonly ILog s_log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The three mode flags form one exclusive choice: each mode property setter clears the
        /// other two backing fields directly, so at most one of them is true after any setter runs.
        /// </summary>
        private bool _isModeDraw = false;
        private bool _isModeSelect = false;
        private bool _isModeLooseSymbols = false;
        /// <summary>
        /// Shared store for the side panel width: PanelWidth writes to it,
        /// PanelWidthStore_WidthChanged reads from it, and Dispose removes that callback from it.
        /// </summary>
        private readonly IAnimationSource _panelWidthStore;
        /// <summary>
        /// True only while PanelWidthStore_WidthChanged copies the stored width into PanelWidth, so
        /// the setter does not write the same value back to the store and start a loop.
        /// </summary>
        private bool _isSyncingPanelWidthFromStore;
        /// <summary>
        /// File filters for the open dialog shown when a picture tool is chosen in the toolbox;
        /// parsed once per process and materialised with ToList so the groups are not parsed again
        /// on each enumeration.
        /// </summary>
        private static readonly IEnumerable<GroupEntry> _figuurFileFilters = GroupEntry.ParseGroups(ResourceStrings.GetString(-1795069233)).ToList();
        /// <summary>
        /// Handler and the settings library it is attached to; Dispose detaches the handler only
        /// when a library has been recorded.
        /// </summary>
        private PropertyChangedEventHandler? _bibPropertyChangedHandler;
        private InstellingenBib? _subscribedBib;
        /// <summary>
        /// Dialog and background services are nullable but are dereferenced with the null-forgiving
        /// operator where used, so they must be set before any command that opens a dialog or reads
        /// a file runs.
        /// </summary>
        private IFileDialogService? _fileDialogService;
        private IMessageBoxService? _messageDialogService;
        private IApplicationDialogService? _applicationDialogService;
        private BackgroundTaskRunner2? _backgroundTask;
        private ITextStore? _resourceStore;
        /// <summary>
        /// License state; AddPage reads its page limit from it.
        /// </summary>
        private readonly ILicenseState _authorizationCenter;

        public ITextStore? ResourceStore => _resourceStore;

        /// <summary>
        /// Raised when the render target reports a double-click on an editable element; the event
        /// args are passed through unchanged, with this view model as sender.
        /// </summary>
        public event EventHandler<ItemEventArgs>? RequestOpenTekstEditor;

        private void RenderTarget_EditableDoubleClicked(object? sender, ItemEventArgs e)
        {
            RequestOpenTekstEditor?.Invoke(this, e);
        }

        /// <summary>
        /// Runs when the render target's two-point template changes. Only when the template has
        /// become null and the toolbox still holds a selectable picture item is that item reset to
        /// an empty Figuur and the toolbox selection cleared. Choosing that tool again then raises
        /// SelectedItem and asks for a file again.
        /// </summary>
        private void RenderTarget_TwoPointElementTemplateChanged(object? sender, EventArgs e)
        {
            if (RenderTargetViewModel.TwoPointGrondplanElementTemplate is not null)
            {
                return;
            }

            if (GrondplanToolboxViewModel.SelectedItem is GrondplanToolBoxTwoPointElement twoPointItem
                && twoPointItem.TemplateIsSelectable
                && twoPointItem.Template is Figuur)
            {
                twoPointItem.Template = new Figuur();
                GrondplanToolboxViewModel.SelectedItem = null;
            }
        }

        /// <summary>
        /// Detaches from the settings library if one was recorded, stops listening to the panel
        /// width store and disposes the toolbox view model.
        /// </summary>
        public void Dispose()
        {
            if (_subscribedBib is not null)
            {
                _subscribedBib.PropertyChanged -= _bibPropertyChangedHandler;
            }

            _panelWidthStore.RemovePanelWidthListener(PanelWidthStore_WidthChanged);
            GrondplanToolboxViewModel?.Dispose();
        }

        /// <summary>
        /// Backing fields for the state that depends on the selection, which UpdateCapabilities,
        /// DisplayMonitoredElement and the lock logic publish to the view.
        /// </summary>
        private GrondplanToolBoxItem? _selectedItem;
        private object? _mainSelectedObject;
        private TwoPointGrondplanElement? _monitoredElement;
        private string? _rotationAngleInDegrees;
        private string? _monitoredElementWidth;
        private string? _monitoredElementLength;
        private string? _monitoredElementAngle;
        private string? _monitoredElementDiameter;
        private bool _canLockSelected;
        private bool _isSelectedLocked;
        private bool _isActive;
        private GrondplanRenderTargetViewModel? _renderTargetViewModel;
        private GrondplanToolboxViewModel? _grondplanToolboxViewModel;
        private EendraadschemaToolboxViewModel? _eendraadschemaToolboxViewModel;

        /// <summary>
        /// Setting this shows or hides the canvas. Activating also recomputes capabilities so the
        /// toolbar matches the current selection and mode.
        /// </summary>
        internal bool IsActive
        {
            get => _isActive;
            set
            {
                _isActive = value;
                RenderTargetViewModel.Visible = value;
                if (value)
                {
                    UpdateCapabilities();
                }
            }
        }

        /// <summary>
        /// The getter assumes the render target has been assigned; most members dereference it
        /// without a null check. Only when the value actually changes does the setter move the five
        /// event subscriptions from the previous instance to the new one and push the effective
        /// grid state to the new target.
        /// </summary>
        public GrondplanRenderTargetViewModel RenderTargetViewModel
        {
            get => _renderTargetViewModel!;
            set
            {
                GrondplanRenderTargetViewModel? previous = _renderTargetViewModel;
                if (SetProperty(ref _renderTargetViewModel, value))
                {
                    if (previous is not null)
                    {
                        previous.SelectionChanged -= RenderTargetViewModel_SelectionChanged;
                        previous.CurrentTwoPointElementChanged -= RenderTargetViewModel_CurrentTwoPointElementChanged;
                        previous.FocusedVergrendelbareChanged -= RenderTargetViewModel_FocusedVergrendelbareChanged;
                        previous.ModeChanged -= RenderTarget_CapabilitiesChanged;
                        previous.ScaleChanged -= RenderTarget_PageRenderScaleChanged;
                    }

                    if (_renderTargetViewModel is not null)
                    {
                        _renderTargetViewModel.SelectionChanged += RenderTargetViewModel_SelectionChanged;
                        _renderTargetViewModel.CurrentTwoPointElementChanged += RenderTargetViewModel_CurrentTwoPointElementChanged;
                        _renderTargetViewModel.FocusedVergrendelbareChanged += RenderTargetViewModel_FocusedVergrendelbareChanged;
                        _renderTargetViewModel.ModeChanged += RenderTarget_CapabilitiesChanged;
                        _renderTargetViewModel.ScaleChanged += RenderTarget_PageRenderScaleChanged;
                    }

                    ApplyEffectiveGrid();
                }
            }
        }

        /// <summary>
        /// Follows SelectedNode changes of the wire-diagram toolbox through PropertyChanged; the
        /// subscription moves with the instance when the value changes.
        /// </summary>
        public EendraadschemaToolboxViewModel EendraadschemaToolboxViewModel
        {
            get => _eendraadschemaToolboxViewModel!;
            set
            {
                EendraadschemaToolboxViewModel? previous = _eendraadschemaToolboxViewModel;
                if (SetProperty(ref _eendraadschemaToolboxViewModel, value))
                {
                    if (previous is not null)
                    {
                        previous.PropertyChanged -= EendraadschemaToolboxPropertyChanged;
                    }

                    if (_eendraadschemaToolboxViewModel is not null)
                    {
                        _eendraadschemaToolboxViewModel.PropertyChanged += EendraadschemaToolboxPropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Binding views of the child view models; each returns the same instance as the typed
        /// property.
        /// </summary>
        public IGrondplanRenderTargetBindeable? RenderTargetBindeable => RenderTargetViewModel;
        public IGrondplanToolboxBindeable? GrondplanToolboxBindeable => GrondplanToolboxViewModel;
        public IEendraadschemaToolboxBindeable? EendraadschemaToolboxBindeable => EendraadschemaToolboxViewModel;

        /// <summary>
        /// Toolbox selection changes arrive on two paths: SelectedItemChanged copies the item into
        /// this SelectedItem, while PropertyChanged for SelectedItem starts the picture-file flow.
        /// </summary>
        public GrondplanToolboxViewModel GrondplanToolboxViewModel
        {
            get => _grondplanToolboxViewModel!;
            set
            {
                GrondplanToolboxViewModel? previous = _grondplanToolboxViewModel;
                if (SetProperty(ref _grondplanToolboxViewModel, value))
                {
                    if (previous is not null)
                    {
                        previous.SelectedItemChanged -= GrondplanToolbox_SelectedItemChanged;
                        previous.PropertyChanged -= GrondplanToolbox_PropertyChanged;
                    }

                    if (_grondplanToolboxViewModel is not null)
                    {
                        _grondplanToolboxViewModel.SelectedItemChanged += GrondplanToolbox_SelectedItemChanged;
                        _grondplanToolboxViewModel.PropertyChanged += GrondplanToolbox_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Line thickness is clamped to 0.1..20 whenever it is typed or read back; 0.5 is used when
        /// the text is empty or cannot be parsed.
        /// </summary>
        private const float MinLineThickness = 0.1f;
        private const float MaxLineThickness = 20.0f;
        private const float FallbackLineThickness = 0.5f;
        /// <summary>
        /// Preset thicknesses for the drop-down. DefaultLineWidths formats them in the current
        /// culture, so under a culture with a comma separator 0.35 appears as 0,35, the same form
        /// that DefaultLineWidth stores.
        /// </summary>
        private static readonly float[] LineWidthPresets = [0.13f, 0.18f, 0.25f, 0.35f, 0.5f, 0.7f, 1.0f, 1.4f, 2.0f];

        public List<string> DefaultLineWidths =>
            LineWidthPresets.Select(w => w.ToString(CultureInfo.CurrentCulture)).ToList();

        /// <summary>
        /// Preset widths for walls, doors, windows and garage doors; the DefaultWidth setter clamps
        /// any typed value to 25..1000.
        /// </summary>
        public List<string> DefaultWidths => ["50", "100", "200"];
        private string? _defaultLineWidth;
        private string? _defaultWidth;

        /// <summary>
        /// Text that cannot be parsed leaves the stored value unchanged and raises PropertyChanged
        /// so the view shows the previous value again. Parsed text is clamped and stored in
        /// current-culture form; under a comma culture, typing 50 stores 20 and typing 0.35 stores
        /// 0,35.
        /// </summary>
        public string? DefaultLineWidth
        {
            get => _defaultLineWidth;
            set
            {
                if (!TryParseLength(value, out float w))
                {
                    OnPropertyChanged(nameof(DefaultLineWidth));
                    return;
                }
                w = System.Math.Clamp(w, MinLineThickness, MaxLineThickness);

                // Always store the canonical current-culture form (e.g. "0,35").
                var canonical = w.ToString(CultureInfo.CurrentCulture);

                // Only a real change is applied to the selection and to the drawing template. If
                // the canonical text equals what is stored but differs from what was typed (0.35
                // typed, 0,35 stored), PropertyChanged is raised so the binding replaces the typed
                // text with the stored form.
                if (SetProperty(ref _defaultLineWidth, canonical))
                {
                    ApplyDefaultLineThicknessToSelection();
                    SetDrawingMode();
                }
                else if (canonical != value)
                {
                    OnPropertyChanged(nameof(DefaultLineWidth));
                }
            }
        }

        // Accepts decimals typed with either "," or "." as separator.
        private static bool TryParseLength(string? value, out float length)
        {
            // Both separators are mapped to the culture's decimal separator, so group separators
            // are not accepted: under a comma culture, 1.000,5 becomes 1,000,5 and fails to parse.
            // Empty or whitespace text returns false before parsing, and a parse that yields NaN
            // or infinity also returns false.
            length = 0f;
            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }

            string normalized = value
                .Trim()
                .Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                .Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            return float.TryParse(normalized, NumberStyles.Float, CultureInfo.CurrentCulture, out length)
                   && float.IsFinite(length);
        }

        /// <summary>
        /// Opens the colour picker seeded with DefaultColor; a cancelled picker returns null and
        /// nothing changes. A chosen colour becomes the default and is applied to the selection
        /// through the undo engine; SetDrawingMode then passes it to the drawing template. Enabled
        /// only while CanEditColor, which UpdateCapabilities computes.
        /// </summary>
        [CommunityToolkit.Mvvm.Input.RelayCommand(CanExecute = nameof(CanChangeColor))]
        private async Task ChangeColorAsync()
        {
            Color? color = await _applicationDialogService!.ShowColorPickerAsync(DefaultColor);
            if (color != null)
            {
                DefaultColor = color.Value;
                ApplyDefaultColorToSelection();
                SetDrawingMode();
            }
        }

        private bool CanChangeColor() => CanEditColor;

        /// <summary>
        /// Same parsing and write-back as DefaultLineWidth, but clamped to 25..1000. For example,
        /// typing 10 stores 25, and typing 87.5 under a comma culture stores 87,5. A change is
        /// applied to selected walls, doors, windows and garage doors and to the drawing template.
        /// </summary>
        public string? DefaultWidth
        {
            get => _defaultWidth;
            set
            {
                if (!TryParseLength(value, out float w))
                {
                    OnPropertyChanged(nameof(DefaultWidth));
                    return;
                }
                w = System.Math.Clamp(w, 25f, 1000f);

                // Always store the canonical current-culture form (e.g. "87,5").
                var canonical = w.ToString(CultureInfo.CurrentCulture);

                if (SetProperty(ref _defaultWidth, canonical))
                {
                    ApplyDefaultWidthToSelection();
                    SetDrawingMode();
                }
                else if (canonical != value)
                {
                    // Push the normalized form back to the view.
                    OnPropertyChanged(nameof(DefaultWidth));
                }
            }
        }

        /// <summary>
        /// True whenever the render target has a focused lockable element; set only by
        /// UpdateLockState.
        /// </summary>
        public bool CanLockSelected
        {
            get => _canLockSelected;
            private set => SetProperty(ref _canLockSelected, value);
        }

        public bool IsSelectedLocked
        {
            get => _isSelectedLocked;
            set
            {
                // If nothing is focused, or the bound value already matches the focused element's
                // lock state, only the backing field is updated. Otherwise the lock is changed
                // through ApplyLock, which refreshes the field through UpdateLockState.
                var element = RenderTargetViewModel.FocusedVergrendelbare;
                if (element is null || (element.Vergrendeld == JaNee.Ja) == value)
                {
                    SetProperty(ref _isSelectedLocked, value);
                    return;
                }

                ApplyLock(element, value);
            }
        }

        /// <summary>
        /// Flips the lock state of the focused lockable element; does nothing when no element is
        /// focused.
        /// </summary>
        [CommunityToolkit.Mvvm.Input.RelayCommand(CanExecute = nameof(CanToggleLockSelected))]
        private void ToggleLockSelected()
        {
            var element = RenderTargetViewModel.FocusedVergrendelbare;
            if (element is null)
            {
                return;
            }

            ApplyLock(element, element.Vergrendeld != JaNee.Ja);
        }

        private bool CanToggleLockSelected() => CanLockSelected;

        /// <summary>
        /// Records the lock change on the undo engine. A newly locked element is then removed from
        /// the selection and a newly unlocked one is selected; the canvas is redrawn and the lock
        /// state and command availability are published again.
        /// </summary>
        private void ApplyLock(Designable target, bool locked)
        {
            var actions = new GrondplanActions(UndoEngineProvider.GetUndoEngine());
            actions.SetLocked([target], locked);

            if (locked)
            {
                RenderTargetViewModel.SetSelection(target, false);
            }
            else
            {
                RenderTargetViewModel.SetSelection(target, true);
            }

            RenderTargetViewModel.DoInvalidate();
            UpdateLockState();
        }

        /// <summary>
        /// Writes the backing field through SetProperty under the IsSelectedLocked name rather than
        /// through the property setter, because the setter would try to apply a lock instead of
        /// only reflecting one.
        /// </summary>
        private void UpdateLockState()
        {
            var focused = RenderTargetViewModel.FocusedVergrendelbare;
            CanLockSelected = focused is not null;
            SetProperty(ref _isSelectedLocked, focused is not null && focused.Vergrendeld == JaNee.Ja, nameof(IsSelectedLocked));
            ToggleLockSelectedCommand.NotifyCanExecuteChanged();
        }

        private void RenderTargetViewModel_FocusedVergrendelbareChanged(object? sender, EventArgs e)
        {
            UpdateLockState();
        }

        /// <summary>
        /// Mirrors the toolbox selection. When the new item's template is a Vlak, its colour
        /// becomes the default colour so the colour button shows it; SetDrawingMode then prepares
        /// the render target for the new tool.
        /// </summary>
        public GrondplanToolBoxItem? SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (SetProperty(ref _selectedItem, value))
                {
                    Vlak? vlak = SelectedToolboxVlak;
                    if (vlak is not null)
                    {
                        DefaultColor = vlak.Kleur;
                    }

                    SetDrawingMode();
                }
            }
        }

        public object? MainSelectedObject
        {
            get => _mainSelectedObject;
            set => SetProperty(ref _mainSelectedObject, value);
        }

        /// <summary>
        /// The element whose measurements are displayed. The setter moves the PropertyChanged
        /// subscription from the old element to the new one and refreshes the four measurement
        /// strings, even when the same element is assigned again.
        /// </summary>
        public TwoPointGrondplanElement? MonitoredElement
        {
            get => _monitoredElement;
            set
            {
                if (_monitoredElement is not null)
                {
                    _monitoredElement.PropertyChanged -= MonitoredElement_PropertyChanged;
                }

                _monitoredElement = value;

                if (_monitoredElement is not null)
                {
                    _monitoredElement.PropertyChanged += MonitoredElement_PropertyChanged;
                }

                DisplayMonitoredElement();
            }
        }

        /// <summary>
        /// Rotation angle text; RotateSelected parses it with the invariant culture and rewrites it
        /// with one decimal.
        /// </summary>
        public string? RotationAngleInDegrees
        {
            get => _rotationAngleInDegrees;
            set => SetProperty(ref _rotationAngleInDegrees, value);
        }

        public string? MonitoredElementWidth
        {
            get => _monitoredElementWidth;
            set => SetProperty(ref _monitoredElementWidth, value);
        }

        public string? MonitoredElementLength
        {
            get => _monitoredElementLength;
            set => SetProperty(ref _monitoredElementLength, value);
        }

        public string? MonitoredElementAngle
        {
            get => _monitoredElementAngle;
            set => SetProperty(ref _monitoredElementAngle, value);
        }

        public string? MonitoredElementDiameter
        {
            get => _monitoredElementDiameter;
            set => SetProperty(ref _monitoredElementDiameter, value);
        }

        /// <summary>
        /// Switches to select mode and reapplies the drawing mode before asking the render target
        /// to select every element.
        /// </summary>
        public void SelectAll()
        {
            IsModeSelect = true;
            SetDrawingMode();
            RenderTargetViewModel.SelectAll();
        }

        /// <summary>
        /// Sets the initial zoom through CanvasScale: on a page with automatic scale, slider value
        /// 8 maps to a render scale of 18 / 500 = 0.036.
        /// </summary>
        [CommunityToolkit.Mvvm.Input.RelayCommand]
        private void Loaded()
        {
            CanvasScale = 8.0;
        }

        [CommunityToolkit.Mvvm.Input.RelayCommand]
        private async Task FileDrop(object? parameter)
        {
            // Only a drop of exactly one file is handled; other drops and parameters that are not
            // a list of strings are ignored. Drawing and PDF formats become an embedded file that
            // the user confirms in the import dialog, and image formats become a Figuur. Any other
            // extension shows a message listing the dropped paths.
            if (parameter is not List<string> filePaths || filePaths.Count != 1)
            {
                return;
            }

            var extensions = filePaths.Select(fp => Path.GetExtension(fp)).ToList();

            if (extensions.Any(ext =>
                string.Equals(ext, FileFilter.Wdr, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(ext, FileFilter.Dwg, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(ext, FileFilter.Dxf, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(ext, FileFilter.Pdf, StringComparison.OrdinalIgnoreCase)))
            {
                EmbeddedFile? embeddedFile = null;
                // Reading runs on the background task. Any exception is logged and reported to the
                // user, and the drop ends without changing the document.
                try
                {
                    await _backgroundTask!.RunAsync(Text.Tekenbestand_inlezen, Text.Het_inlezen_van_het_tekenbestand___0___vindt_op_de_achtergrond_plaats_en_kan_enige_tijd_duren_, () =>
                    {
                        embeddedFile = EmbeddedFile.FromFile(filePaths[0]);
                    });
                }
                catch (Exception ex)
                {
                    s_log.Warn($"Dingen die je naar het grondplanvenster slaat moeten gewoon jouw bestanden zijn: '{filePaths[0]}'. Dus niet: '{ex}");
                    _messageDialogService!.ShowMessage(Text.Het_bestand_is_beschadigd_of_op_een_andere_niet_te_openen_manier_corrupt, Text.Error, MessageButtons.OK, MessageIcon.Error);
                    return;
                }

                if (embeddedFile == null)
                {
                    return;
                }

                // A cancelled import dialog disposes the embedded file, because it was never added
                // to the document.
                if (await _applicationDialogService!.ShowImportFileDialog(embeddedFile, true) != MessageResult.Ok)
                {
                    embeddedFile.Dispose();
                    return;
                }

                // Change recording is off while the initial size and position are set, so the
                // placement is not recorded as edits; it is turned back on before the file joins
                // the page.
                embeddedFile.RecordChanges = false;
                FitEmbeddedFileToPageArea(embeddedFile);
                embeddedFile.RecordChanges = true;

                // The file is registered with the document before it is added to the current page.
                // It then becomes the only selection, in select mode, and gets focus if it is
                // locked.
                Document.RegisterEmbeddedFile(embeddedFile);
                CurrentPage.GrondplanElementen.Add(embeddedFile);
                RenderTargetViewModel.DoInvalidate();
                IsModeSelect = true;
                RenderTargetViewModel.ClearSelection();
                RenderTargetViewModel.SetSelection(embeddedFile, true);
                RenderTargetViewModel.FocusVergrendeldeIfOnlySelected();
            }
            else if (extensions.Any(ext =>
                string.Equals(ext, FileFilter.Figuur, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(ext, FileFilter.Png, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(ext, FileFilter.Bmp, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(ext, FileFilter.Jpg, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(ext, FileFilter.Gif, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(ext, FileFilter.Tiff, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(ext, FileFilter.Svg, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(ext, FileFilter.Webp, StringComparison.OrdinalIgnoreCase)))
            {
                Figuur? figuur = null;
                try
                {
                    await _backgroundTask!.RunAsync(Text.Tekenbestand_inlezen, Text.Het_inlezen_van_het_tekenbestand___0___vindt_op_de_achtergrond_plaats_en_kan_enige_tijd_duren_, () =>
                    {
                        figuur = Figuur.FromFile(filePaths[0]);

                        // A Figuur with no image, or with an aspect ratio that is missing, not
                        // finite or not positive, is rejected by throwing. This sends it down the
                        // same error path as a read failure, where it is disposed.
                        if (figuur.Image is null || figuur.FixedProportions is null || float.IsFinite(figuur.FixedProportions.Value) == false || figuur.FixedProportions.Value <= 0f)
                        {
                            throw new InvalidDataException("Graphics are enclosed in 'Own graphics' only if they originate from an encrypted encrypted 'Own graphics' folder and from 'Own graphics' only Figuur 'shapes' are allowed.");
                        }
                    });
                }
                catch (Exception ex)
                {
                    s_log.Warn($"Dingen die je naar het grondplanvenster slaat moeten gewoon jouw bestanden zijn: '{filePaths[0]}'. Dus niet: '{ex}");
                    figuur?.Dispose();
                    _messageDialogService!.ShowMessage(Text.Het_bestand_is_beschadigd_of_op_een_andere_niet_te_openen_manier_corrupt, Text.Error, MessageButtons.OK, MessageIcon.Error);
                    return;
                }

                if (figuur == null)
                {
                    return;
                }

                // The image is scaled proportionally to fit within an A4 page.
                float proportion = figuur.FixedProportions!.Value;
                (float breedte, float hoogte) = PaperSizes.GetPaperDimensions(Papierformaat.A4);
                // The page area is the A4 size divided by the print scale. The picture is fitted
                // inside that area, keeping FixedProportions as width over height: with an area of
                // 200 by 300 and proportion 2, Breedte is min(200, 600) = 200 and Hoogte is
                // min(300, 100) = 100, centred at (100, 150).
                float width = breedte / PrintScale;
                float height = hoogte / PrintScale;

                // Caps each dimension of the area at one million units, so a very small print
                // scale cannot produce larger sizes.
                const float maximumLength = 1000000.0f;
                float maximumWidth = System.Math.Min(width, maximumLength);
                float maximumHeight = System.Math.Min(height, maximumLength);

                figuur.RecordChanges = false;
                figuur.Breedte = System.Math.Min(maximumWidth, proportion * maximumHeight);
                figuur.Hoogte = System.Math.Min(maximumHeight, maximumWidth / proportion);
                figuur.Center = new Vector2D(width / 2f, height / 2f);
                figuur.RecordChanges = true;
                CurrentPage.GrondplanElementen.Add(figuur);
                RenderTargetViewModel.DoInvalidate();
                IsModeSelect = true;
                RenderTargetViewModel.ClearSelection();
                RenderTargetViewModel.SetSelection(figuur, true);
                RenderTargetViewModel.FocusVergrendeldeIfOnlySelected();
            }
            else
            {
                // Shows the rejected paths one per line.
                await _messageDialogService!.ShowMessageAsync(Text.Dit_zijn_geen_bestanden, new string[] { string.Join("\r\n", filePaths) }, Text.Openen__, MessageButtons.OK, MessageIcon.None);
            }
        }

        /// <summary>
        /// Each mode setter already calls SetDrawingMode when its flag changes. The explicit call
        /// here and in the other two mode commands reapplies the tool when the mode was already
        /// active, since SetProperty then reports no change.
        /// </summary>
        [CommunityToolkit.Mvvm.Input.RelayCommand]
        private void SetDrawModeAdd()
        {
            IsModeDraw = true;
            SetDrawingMode();
        }

        [CommunityToolkit.Mvvm.Input.RelayCommand]
        private void SetDrawModeLooseSymbols()
        {
            IsModeLooseSymbols = true;
            SetDrawingMode();
        }

        [CommunityToolkit.Mvvm.Input.RelayCommand]
        private void SetDrawModeSelect()
        {
            IsModeSelect = true;
            SetDrawingMode();
        }

        /// <summary>
        /// The snap toggles each flip one bit in the render target's SnapTargets; ToggleShowGrid
        /// goes through ApplyEffectiveGrid instead.
        /// </summary>
        [CommunityToolkit.Mvvm.Input.RelayCommand]
        private void ToggleSnapToWalls()
        {
            SnapToWalls = !SnapToWalls;
        }

        [CommunityToolkit.Mvvm.Input.RelayCommand]
        private void ToggleSnapToGrid()
        {
            SnapToGrid = !SnapToGrid;
        }

        [CommunityToolkit.Mvvm.Input.RelayCommand]
        private void ToggleShowGrid()
        {
            ShowGrid = !ShowGrid;
        }

        private bool _showGrid = false;

        /// <summary>
        /// While transparency mode is on the grid is hidden, but ShowGrid is not cleared, so the
        /// grid comes back when transparency is switched off.
        /// </summary>
        [CommunityToolkit.Mvvm.Input.RelayCommand]
        private void ToggleTransparencyMode()
        {
            IsTransparencyMode = !IsTransparencyMode;
        }

        /// <summary>
        /// Delete, copy and paste are available only in select mode; UpdateCapabilities refreshes
        /// their CanExecute when the selection or mode changes.
        /// </summary>
        [CommunityToolkit.Mvvm.Input.RelayCommand(CanExecute = nameof(CanDeleteSelected))]
        private void DeleteSelected()
        {
            RenderTargetViewModel.DeleteSelectionAndInvalidate();
        }

        private bool CanDeleteSelected() => IsModeSelect;

        [CommunityToolkit.Mvvm.Input.RelayCommand(CanExecute = nameof(CanCopySelected))]
        private void CopySelected()
        {
            RenderTargetViewModel.Copy();
        }

        private bool CanCopySelected() => IsModeSelect;

        [CommunityToolkit.Mvvm.Input.RelayCommand(CanExecute = nameof(CanPasteSelected))]
        private async Task PasteSelected()
        {
            await RenderTargetViewModel.Paste();
        }

        private bool CanPasteSelected() => IsModeSelect;

        /// <summary>
        /// The zoom buttons move the slider value by _zoomDelta (2) within
        /// MinZoomLevel..MaxZoomLevel: from 199, ZoomIn gives min(200, 201) = 200; from 2, ZoomOut
        /// gives max(1, 0) = 1.
        /// </summary>
        [CommunityToolkit.Mvvm.Input.RelayCommand]
        private void ZoomIn()
        {
            CanvasScale = System.Math.Min(MaxZoomLevel, CanvasScale + _zoomDelta);
        }

        [CommunityToolkit.Mvvm.Input.RelayCommand]
        private void ZoomOut()
        {
            CanvasScale = System.Math.Max(MinZoomLevel, CanvasScale - _zoomDelta);
        }

        /// <summary>
        /// Page navigation changes the render target's page index; AfterPageStructureChanged then
        /// refreshes the page text, zoom limits, capabilities and scale label.
        /// </summary>
        [CommunityToolkit.Mvvm.Input.RelayCommand(CanExecute = nameof(CanGoToPreviousPage))]
        private void PreviousPage()
        {
            RenderTargetViewModel.CurrentPageIndex--;
            AfterPageStructureChanged();
        }

        private bool CanGoToPreviousPage() => (RenderTargetViewModel.CurrentPageIndex > 0);

        [CommunityToolkit.Mvvm.Input.RelayCommand(CanExecute = nameof(CanGoToNextPage))]
        private void NextPage()
        {
            RenderTargetViewModel.CurrentPageIndex++;
            AfterPageStructureChanged();
        }

        /// <summary>
        /// Enabled only while the current index is below the last page index; with 3 pages it is
        /// enabled at indices 0 and 1.
        /// </summary>
        private bool CanGoToNextPage() => (Document is not null && RenderTargetViewModel.CurrentPageIndex < Document.Grondplan.Pages.Count - 1);

        [CommunityToolkit.Mvvm.Input.RelayCommand]
        private void AddPage()
        {
            if (Document is null)
            {
                return;
            }

            // Refuses to add a page once the page count reaches the limit read from the license
            // state, and shows that limit. Otherwise an empty page is appended and becomes the
            // current page.
            int pagesMax = _authorizationCenter.RetryReadFileTimeoutSeconds;
            if (Document.Grondplan.Pages.Count >= pagesMax)
            {
                _messageDialogService!.ShowMessage(Text.Het_maximum_aantal_pagina_s_is_bereikt_, new string[] { pagesMax.ToString(CultureInfo.InvariantCulture) }, Text.Nieuwe_pagina_, MessageButtons.OK, MessageIcon.Information);
                return;
            }

            Document.Grondplan.Pages.Add(new GrondplanPage());
            RenderTargetViewModel.CurrentPageIndex = Document.Grondplan.Pages.Count - 1;
            AfterPageStructureChanged();
        }

        [CommunityToolkit.Mvvm.Input.RelayCommand(CanExecute = nameof(CanDeletePage))]
        private async Task DeletePage()
        {
            if (Document is null)
            {
                return;
            }

            // The last remaining page is never deleted. A page that is not empty is deleted only
            // after the user answers Yes. The current index is removed and the render target
            // reloads whatever page now sits at that position.
            ItemObservableCollection<GrondplanPage> pages = Document.Grondplan.Pages;
            if (pages.Count <= 1)
            {
                return;
            }

            GrondplanPage? currentPage = RenderTargetViewModel.CurrentPage;
            if (currentPage is not null && currentPage.IsEmpty == false)
            {
                MessageResult answer = await _messageDialogService!.ShowMessageAsync(Text.Deze_pagina_is_niet_leeg__n_nDeze_pagina_verwijderen_, Text.Deze_pagina_verwijderen_, MessageButtons.YesNo, MessageIcon.Warning);
                if (answer != MessageResult.Yes)
                {
                    return;
                }
            }

            pages.RemoveAt(RenderTargetViewModel.CurrentPageIndex);
            RenderTargetViewModel.ReloadCurrentPageAfterStructureChange();
            AfterPageStructureChanged();
        }

        private bool CanDeletePage() => (Document is not null && Document.Grondplan.Pages.Count > 1);

        /// <summary>
        /// Shared refresh after any page change; SchaalLabel depends on the current page, so it is
        /// raised here explicitly.
        /// </summary>
        private void AfterPageStructureChanged()
        {
            UpdateCurrentPageInfo();
            UpdateCapabilities();
            OnPropertyChanged(nameof(SchaalLabel));
        }

        [CommunityToolkit.Mvvm.Input.RelayCommand]
        private async Task ArrangePages()
        {
            if (Document is null)
            {
                return;
            }

            Guid? currentId = RenderTargetViewModel.CurrentPage?.Id;
            bool saved;
            // The pages editor dialog runs inside one undo group, committed in finally even if the
            // dialog throws, so all of its edits are undone together.
            UndoGroup dialogGroup = UndoEngineProvider.GetUndoEngine().BeginGroup();
            try
            {
                saved = await _applicationDialogService!.ShowGrondplanPagesEditorAsync(Document);
            }
            finally
            {
                dialogGroup.Commit();
            }

            if (saved == false)
            {
                return;
            }

            // Restores the page that was current before the dialog by its Id; if that page was
            // deleted or no page was current, the first page is shown.
            ItemObservableCollection<GrondplanPage> pages = Document.Grondplan.Pages;
            int restoredIndex = 0;
            if (currentId.HasValue)
            {
                for (int i = 0; i < pages.Count; i++)
                {
                    if (pages[i].Id == currentId.Value)
                    {
                        restoredIndex = i;
                        break;
                    }
                }
            }

            RenderTargetViewModel.CurrentPageIndex = restoredIndex;
            RenderTargetViewModel.ReloadCurrentPageAfterStructureChange();
            AfterPageStructureChanged();
        }

        /// <summary>
        /// Switches to select mode only when the render target reports that something was pasted,
        /// so a failed paste keeps the current tool.
        /// </summary>
        public async Task PasteAtCursor()
        {
            if (await RenderTargetViewModel.PasteAtCursor())
            {
                IsModeSelect = true;
                SetDrawingMode();
            }
        }

        public async Task Paste()
        {
            if (await RenderTargetViewModel.Paste())
            {
                IsModeSelect = true;
                SetDrawingMode();
            }
        }

        internal bool ShowAndSelectGrondplanNode(Guid nodeId)
        {
            // Returns false when the document has no plan or the id is unknown. A node already
            // placed on a plan page is shown and selected in select mode. A node that exists only
            // in the wire diagram switches the screen to draw mode and is selected in the toolbox
            // so it can be placed.
            if (Document is null || Document.Grondplan is null || Document.Grondplan.Pages is null)
            {
                return false;
            }

            GrondplanNodeInfo? info = Document.FindGrondplanNode(nodeId);
            if (info is null)
            {
                // IterateDownExclusive leaves out the root node itself; null entries are filtered
                // out before the ids are compared.
                Node? eendraadschemaNode = Document.EendraadschemaRootNode?.IterateDownExclusive
                                               .Where(n => n is not null)
                                               .Where(n => n.Id == nodeId)
                                               .FirstOrDefault();
                if (eendraadschemaNode is null)
                {
                    // Given node id is not defined
                    return false;
                }

                IsModeDraw = true;
                GrondplanToolboxViewModel.ShowAndSelect(eendraadschemaNode);
            }
            else
            {
                IsModeSelect = true;
                RenderTargetViewModel.ShowAndSelect(info.GrondplanPageIndex, info.GrondplanNode, 0.2f, false);
            }

            UpdateCurrentPageInfo();
            return true;
        }

        private void MonitoredElement_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            DisplayMonitoredElement();
        }

        private void DisplayMonitoredElement()
        {
            // With no monitored element, an ElementInfo of four nulls makes every measurement show
            // Text.n_v_t_. Values are formatted with the invariant culture, so a length of 2.5
            // shows as 2.50 whatever the UI culture.
            ElementInfo info = new ElementInfo(null, null, null, null);
            if (MonitoredElement is not null)
            {
                info = MonitoredElement.ElementInfo;
            }

            MonitoredElementAngle = DisplayFloat(info.Angle, ResourceStrings.GetString(-1795067832));
            MonitoredElementDiameter = DisplayFloat(info.Diameter, "0.00");
            MonitoredElementLength = DisplayFloat(info.Length, "0.00");
            MonitoredElementWidth = DisplayFloat(info.Width, "0.00");
        }

        /// <summary>
        /// The unit is appended only to a real value, never to the Text.n_v_t_ fallback.
        /// </summary>
        private string DisplayFloat(float? value, string format, string unit = "")
        {
            if (value is not null)
            {
                return value.Value.ToString(format, CultureInfo.InvariantCulture) + unit;
            }

            return Text.n_v_t_;
        }

        /// <summary>
        /// Slider step used by the zoom buttons.
        /// </summary>
        private int _zoomDelta = 2;

        public int MinZoomLevel => 1;
        public int MaxZoomLevel => 200;

        /// <summary>
        /// CanvasScale is a slider position, not the render scale itself. The getter converts the
        /// render target's scale to the nearest slider value. The setter truncates the slider value
        /// to an int, converts it back, and skips the update when the scale is unchanged, so a
        /// fractional slider move within the same integer raises nothing.
        /// </summary>
        public double CanvasScale
        {
            get => RenderscaleToTrackerValue((float)RenderTargetViewModel.PageRenderScale);
            set
            {
                float renderscale = TrackerToRenderScale((int)value);
                if (RenderTargetViewModel.PageRenderScale == renderscale)
                {
                    return;
                }

                RenderTargetViewModel.PageRenderScale = renderscale;
                OnPropertyChanged(nameof(CanvasScale));
            }
        }

        /// <summary>
        /// Slider values are offset by 10 before dividing: with the automatic quotient of 500,
        /// slider 1 gives 11 / 500 = 0.022 and slider 200 gives 210 / 500 = 0.42.
        /// </summary>
        private float TrackerToRenderScale(int trackerValue)
        {
            return (trackerValue + 10) / RenderScaleQuotient;
        }

        /// <summary>
        /// Inverse of TrackerToRenderScale, rounded to the nearest int by adding 0.5 before
        /// truncation: a scale of 0.036 with quotient 500 gives 18 - 10 + 0.5 = 8.5, so slider
        /// value 8.
        /// </summary>
        private int RenderscaleToTrackerValue(float scale)
        {
            return (int)(RenderScaleQuotient * scale - 10f + 0.5f);
        }

        /// <summary>
        /// On a page with manual print scale the quotient is 10 / PrintSchaal, so the slider range
        /// follows that scale; for example, a PrintSchaal of 0.1 gives a quotient of 100, and
        /// slider 8 then maps to 0.18. Otherwise, or with no current page, 500 is used.
        /// </summary>
        private float RenderScaleQuotient
        {
            get
            {
                float quotient = 500f;
                GrondplanPage? page = CurrentPage;
                if (page is not null && page.PrintSchaalMode == AutomatischManueel.Manueel)
                {
                    quotient = 10f / page.PrintSchaal;
                }

                return quotient;
            }
        }

        /// <summary>
        /// Sizes and centres an embedded file on the area of an A4 page, keeping its proportions when they are known.
        /// </summary>
        /// <param name="embeddedFile">The embedded file to position on the page.</param>
        private void FitEmbeddedFileToPageArea(EmbeddedFile embeddedFile)
        {
            (float width, float height) = PaperSizes.GetPaperDimensions(Papierformaat.A4);
            // Without known proportions the file covers the whole page area. With them, the fitted
            // box keeps the ratio and is centred: for a page area of 200 by 300 (print scale 1)
            // and proportion 2, fittedWidth = min(200, 600) = 200 and fittedHeight = min(300, 100)
            // = 100. This gives the box (0, 100, 200, 200), a centre of (100, 150) and a size of
            // 200 by 100.
            float printScale = PrintScale;
            (float left, float top, float right, float bottom) clipRectangle = (0f, 0f, width / printScale, height / printScale);
            if (embeddedFile.FixedProportions is not null)
            {
                float fittedWidth = System.Math.Min(width / printScale, (embeddedFile.FixedProportions.Value * height) / printScale);
                float fittedHeight = System.Math.Min(height / printScale, width / (printScale * embeddedFile.FixedProportions.Value));
                float offsetW = width / (printScale * 2f) - (fittedWidth / 2f);
                float offsetH = height / (printScale * 2f) - (fittedHeight / 2f);
                clipRectangle = (offsetW, offsetH, width / (printScale * 2f) + (fittedWidth / 2f), height / (printScale * 2f) + (fittedHeight / 2f));
            }

            float middelX = (clipRectangle.left + clipRectangle.right) / 2f;
            float middelY = (clipRectangle.top + clipRectangle.bottom) / 2f;
            embeddedFile.Center = new Vector2D(middelX, middelY);
            embeddedFile.Breedte = MathF.Abs(clipRectangle.right - clipRectangle.left);
            embeddedFile.Hoogte = MathF.Abs(clipRectangle.bottom - clipRectangle.top);
        }

        /// <summary>
        /// Print scale of the current page; it converts paper size into plan units when files are
        /// placed.
        /// </summary>
        private float PrintScale => PrintScaleHelper.GetPrintScale(CurrentPage);

        private void GrondplanToolbox_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Starts the picture-file flow only when the toolbox's SelectedItem changes to a
            // selectable item whose template is a Figuur. The task is not awaited, so the handler
            // returns at once and every outcome is handled inside
            // HandleFiguurToolboxSelectedAsync.
            if (e.PropertyName != nameof(SelectedItem))
            {
                return;
            }

            if (GrondplanToolboxViewModel.SelectedItem is GrondplanToolBoxTwoPointElement twoPointItem
                && twoPointItem.TemplateIsSelectable
                && twoPointItem.Template is Figuur)
            {
                _ = HandleFiguurToolboxSelectedAsync(twoPointItem);
            }
        }

        /// <summary>
        /// Asks for a file for the chosen picture tool. Drawing and PDF files are placed straight
        /// on the current page, as when a file is dropped; other files become the tool's template,
        /// so the picture is drawn by two points. Every path that does not end with a template
        /// clears the toolbox selection, so the tool does not stay active without a file.
        /// </summary>
        private async Task HandleFiguurToolboxSelectedAsync(GrondplanToolBoxTwoPointElement toolboxItem)
        {
            (MessageResult result, string fileName) = await _fileDialogService!.OpenFileDialogAsync(_figuurFileFilters, string.Empty);
            if (result != MessageResult.Ok || string.IsNullOrEmpty(fileName))
            {
                GrondplanToolboxViewModel.SelectedItem = null;
                return;
            }

            string extension = Path.GetExtension(fileName);
            if (string.Equals(extension, FileFilter.Wdr, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(extension, FileFilter.Dwg, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(extension, FileFilter.Dxf, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(extension, FileFilter.Pdf, StringComparison.OrdinalIgnoreCase))
            {
                EmbeddedFile? embeddedFile = null;
                try
                {
                    await _backgroundTask!.RunAsync(Text.Tekenbestand_inlezen, Text.Het_inlezen_van_het_tekenbestand___0___vindt_op_de_achtergrond_plaats_en_kan_enige_tijd_duren_, () =>
                    {
                        embeddedFile = EmbeddedFile.FromFile(fileName);
                    });
                }
                catch (Exception ex)
                {
                    s_log.Warn($"{ResourceStrings.GetString(-1795068481)}{ResourceStrings.GetString(-1794919840)}{fileName}'. Dus niet: '{ex}");
                    _messageDialogService!.ShowMessage(Text.Het_bestand_is_beschadigd_of_op_een_andere_niet_te_openen_manier_corrupt, Text.Error, MessageButtons.OK, MessageIcon.Error);
                    GrondplanToolboxViewModel.SelectedItem = null;
                    return;
                }

                if (embeddedFile == null)
                {
                    GrondplanToolboxViewModel.SelectedItem = null;
                    return;
                }

                // As with a dropped file, a cancelled import dialog disposes the embedded file;
                // the toolbox selection is cleared as well.
                if (await _applicationDialogService!.ShowImportFileDialog(embeddedFile, true) != MessageResult.Ok)
                {
                    embeddedFile.Dispose();
                    GrondplanToolboxViewModel.SelectedItem = null;
                    return;
                }

                embeddedFile.RecordChanges = false;
                FitEmbeddedFileToPageArea(embeddedFile);
                embeddedFile.RecordChanges = true;

                Document.RegisterEmbeddedFile(embeddedFile);
                CurrentPage.GrondplanElementen.Add(embeddedFile);
                RenderTargetViewModel.DoInvalidate();
                IsModeSelect = true;
                RenderTargetViewModel.ClearSelection();
                RenderTargetViewModel.SetSelection(embeddedFile, true);
                RenderTargetViewModel.FocusVergrendeldeIfOnlySelected();
                GrondplanToolboxViewModel.SelectedItem = null;
                return;
            }

            Figuur? figuur = null;
            try
            {
                await _backgroundTask!.RunAsync(Text.Tekenbestand_inlezen, Text.Het_inlezen_van_het_tekenbestand___0___vindt_op_de_achtergrond_plaats_en_kan_enige_tijd_duren_, () =>
                {
                    figuur = Figuur.FromFile(fileName);
                });
            }
            catch (Exception ex)
            {
                s_log.Warn($"{ResourceStrings.GetString(-1795069320)}{fileName}'. Dus niet: '{ex}");
                _messageDialogService!.ShowMessage(Text.Het_bestand_is_beschadigd_of_op_een_andere_niet_te_openen_manier_corrupt, Text.Error, MessageButtons.OK, MessageIcon.Error);
                GrondplanToolboxViewModel.SelectedItem = null;
                return;
            }

            if (figuur == null)
            {
                GrondplanToolboxViewModel.SelectedItem = null;
                return;
            }

            // The loaded picture replaces the toolbox template; when draw mode is active,
            // SetDrawingMode passes it to the render target as the two-point template.
            toolboxItem.Template = figuur;
            SetDrawingMode();
        }

        public string SchaalLabel
        {
            get
            {
                // With no page, automatic print scale or a numerator of zero, a fixed resource
                // text is shown. Otherwise the label joins the page's numerator and denominator
                // with a resource separator between them.
                GrondplanPage? page = CurrentPage;
                if (page is null || page.PrintSchaalMode == AutomatischManueel.Automatisch || page.PrintSchaalTeller == 0)
                {
                    return ResourceStrings.GetString(-1795069055);
                }

                return $"{page.PrintSchaalTeller}{ResourceStrings.GetString(-1794906654)}{page.PrintSchaalNoemer}";
            }
        }

        [CommunityToolkit.Mvvm.Input.RelayCommand]
        private async Task EditSchaal()
        {
            // Does nothing without a current page. The scale dialog runs inside one undo group
            // committed in finally. On confirmation it refreshes the page info (whose zoom limits
            // depend on the print scale) and the scale label, then redraws.
            GrondplanPage? page = CurrentPage;
            if (page is null)
            {
                return;
            }

            UndoGroup dialogGroup = UndoEngineProvider.GetUndoEngine().BeginGroup();
            try
            {
                if (await _applicationDialogService!.ShowGrondplanPageSchaalDialogAsync(page))
                {
                    RenderTargetViewModel.NodeIdToAdd = RenderTargetViewModel.NodeIdToAdd;
                    UpdateCurrentPageInfo();
                    OnPropertyChanged(nameof(SchaalLabel));
                    RenderTargetViewModel.DoInvalidate();
                }
            }
            finally
            {
                dialogGroup.Commit();
            }
        }

        private Color _defaultColor;
        public Color DefaultColor
        {
            get => _defaultColor;
            set => SetProperty(ref _defaultColor, value);
        }

        private Document _document;
        public Document Document
        {
            // Every assignment, even of the same document, runs the same steps in order: it resets
            // transparency, hands the document to the render target and the toolbox, and restores
            // the toolbox default selection. It then goes to the first page, arms the render
            // target's open positioning and refreshes the page info. The render target and toolbox
            // must already be assigned.
            get => _document;
            set
            {
                SetProperty(ref _document, value);
                IsTransparencyMode = false;
                RenderTargetViewModel.Document = _document;
                GrondplanToolboxViewModel.Document = _document;
                GrondplanToolboxViewModel.SetDefaultSelection();
                RenderTargetViewModel.CurrentPageIndex = 0;
                RenderTargetViewModel.ArmOpenPositioning();
                UpdateCurrentPageInfo();
            }
        }

        private Instellingen _instellingen;
        public Instellingen Instellingen
        {
            get => _instellingen;
            set
            {
                // Detaches from the previous settings first. When the value changes, the new
                // settings are applied at once, and their later property changes run
                // ApplyInstellingen again.
                if (_instellingen is not null)
                {
                    _instellingen.PropertyChanged -= Instellingen_PropertyChanged;
                }

                if (SetProperty(ref _instellingen, value))
                {
                    ApplyInstellingen();
                    if (_instellingen is not null)
                    {
                        _instellingen.PropertyChanged += Instellingen_PropertyChanged;
                    }
                }
            }
        }

        internal INavigationService? NavigationService { get; set; }

        public GrondplanPage? CurrentPage => RenderTargetViewModel.CurrentPage;

        /// <summary>
        /// Forwards to the render target and raises Mode only on a real change.
        /// </summary>
        public SnapMode2 Mode
        {
            get => RenderTargetViewModel.Mode;
            set
            {
                if (RenderTargetViewModel.Mode == value)
                {
                    return;
                }

                RenderTargetViewModel.Mode = value;
                OnPropertyChanged(nameof(Mode));
            }
        }

        private double _panelWidth;
        public double PanelWidth
        {
            get => _panelWidth;
            set
            {
                // The value is clamped against the host width by LengthClamp; it is forwarded to
                // the store only when the change did not come from the store itself.
                SetProperty(ref _panelWidth, LengthClamp.ClampLength(value, PanelHostWidth));
                if (!_isSyncingPanelWidthFromStore)
                {
                    _panelWidthStore.SetPanelWidth(value);
                }
            }
        }

        private void PanelWidthStore_WidthChanged(object? sender, EventArgs e)
        {
            // try/finally resets the flag even if the setter throws, so later user changes still
            // reach the store.
            _isSyncingPanelWidthFromStore = true;
            try
            {
                PanelWidth = _panelWidthStore.GetPanelWidth();
            }
            finally
            {
                _isSyncingPanelWidthFromStore = false;
            }
        }

        private double _panelHostWidth;
        public double PanelHostWidth
        {
            get => _panelHostWidth;
            set
            {
                // A new host width reads the stored width again, so PanelWidth is clamped against
                // the new host size.
                if (SetProperty(ref _panelHostWidth, value))
                {
                    PanelWidthStore_WidthChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Synchronises the panel width with the stored width.
        /// </summary>
        public void Initialize()
        {
            PanelWidthStore_WidthChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Any change of this flag clears the other two mode fields directly, applies the drawing
        /// mode and raises their change notifications; IsModeSelect and IsModeLooseSymbols follow
        /// the same pattern.
        /// </summary>
        public bool IsModeDraw
        {
            get => _isModeDraw;
            private set
            {
                if (SetProperty(ref _isModeDraw, value))
                {
                    _isModeSelect = false;
                    _isModeLooseSymbols = false;
                    SetDrawingMode();
                    OnPropertyChanged(nameof(IsModeSelect));
                    OnPropertyChanged(nameof(IsModeLooseSymbols));
                }
            }
        }

        public bool IsModeSelect
        {
            get => _isModeSelect;
            private set
            {
                if (SetProperty(ref _isModeSelect, value))
                {
                    _isModeDraw = false;
                    _isModeLooseSymbols = false;
                    SetDrawingMode();
                    OnPropertyChanged(nameof(IsModeDraw));
                    OnPropertyChanged(nameof(IsModeLooseSymbols));
                }
            }
        }

        public bool IsModeLooseSymbols
        {
            get => _isModeLooseSymbols;
            private set
            {
                if (SetProperty(ref _isModeLooseSymbols, value))
                {
                    _isModeDraw = false;
                    _isModeSelect = false;
                    SetDrawingMode();
                    OnPropertyChanged(nameof(IsModeDraw));
                    OnPropertyChanged(nameof(IsModeSelect));
                }
            }
        }

        private string? _currentPageText;
        public string? CurrentPageText
        {
            get => _currentPageText;
            set => SetProperty(ref _currentPageText, value);
        }

        /// <summary>
        /// Reads and writes the current page's flag and falls back to false with no page; the
        /// canvas is redrawn even when there is no page to change.
        /// </summary>
        public bool SymbolenNummeren
        {
            get => RenderTargetViewModel.CurrentPage?.SymbolenNummeren ?? false;
            set
            {
                if (RenderTargetViewModel.CurrentPage is not null)
                {
                    RenderTargetViewModel.CurrentPage.SymbolenNummeren = value;
                }

                RenderTargetViewModel.DoInvalidate();
            }
        }

        public bool SymbolenBeletteren
        {
            get => RenderTargetViewModel.CurrentPage?.SymbolenBeletteren ?? false;
            set
            {
                if (RenderTargetViewModel.CurrentPage is not null)
                {
                    RenderTargetViewModel.CurrentPage.SymbolenBeletteren = value;
                }

                RenderTargetViewModel.DoInvalidate();
            }
        }

        /// <summary>
        /// Sets or clears the wall bit in the render target's SnapTargets flags, leaving other bits
        /// such as the grid bit untouched, and always raises SnapToWalls; SnapToGrid works the same
        /// way on the grid bit.
        /// </summary>
        public bool SnapToWalls
        {
            get => RenderTargetViewModel.SnapTargets.HasFlag(DragSnapshot.SnapToWalls);
            private set
            {
                if (value)
                {
                    RenderTargetViewModel.SnapTargets |= DragSnapshot.SnapToWalls;
                }
                else
                {
                    RenderTargetViewModel.SnapTargets &= ~DragSnapshot.SnapToWalls;
                }

                OnPropertyChanged(nameof(SnapToWalls));
            }
        }

        public bool SnapToGrid
        {
            get => RenderTargetViewModel.SnapTargets.HasFlag(DragSnapshot.SnapToGrid);
            private set
            {
                if (value)
                {
                    RenderTargetViewModel.SnapTargets |= DragSnapshot.SnapToGrid;
                }
                else
                {
                    RenderTargetViewModel.SnapTargets &= ~DragSnapshot.SnapToGrid;
                }

                OnPropertyChanged(nameof(SnapToGrid));
            }
        }

        public bool ShowGrid
        {
            get => _showGrid;
            private set
            {
                if (SetProperty(ref _showGrid, value))
                {
                    ApplyEffectiveGrid();
                }
            }
        }

        private bool _isTransparencyMode;
        public bool IsTransparencyMode
        {
            get => _isTransparencyMode;

            internal set
            {
                if (SetProperty(ref _isTransparencyMode, value))
                {
                    ApplyEffectiveGrid();
                }
            }
        }

        /// <summary>
        /// The render target shows the grid only when ShowGrid is on and transparency is off.
        /// Returns early while no render target is assigned.
        /// </summary>
        private void ApplyEffectiveGrid()
        {
            if (RenderTargetViewModel is null)
            {
                return;
            }

            RenderTargetViewModel.ShowGrid = ShowGrid && !IsTransparencyMode;
        }

        /// <summary>
        /// Capability flags that UpdateCapabilities publishes for toolbar binding.
        /// </summary>
        private bool _canDelete;
        public bool CanDelete
        {
            get => _canDelete;
            set => SetProperty(ref _canDelete, value);
        }

        private bool _canCopy;
        public bool CanCopy
        {
            get => _canCopy;
            set => SetProperty(ref _canCopy, value);
        }

        private bool _canEdit;
        public bool CanEdit
        {
            get => _canEdit;
            set => SetProperty(ref _canEdit, value);
        }

        /// <summary>
        /// Loose symbols are allowed only when settings are present and their LosseSymbolen option
        /// is on.
        /// </summary>
        public bool CanAddLooseNodes => Instellingen is not null && Instellingen.LosseSymbolen;

        private bool _canFindOnEendraadschema = false;
        public bool CanFindOnEendraadschema
        {
            get => _canFindOnEendraadschema;
            set => SetProperty(ref _canFindOnEendraadschema, value);
        }

        private bool _canEditColor = false;
        public bool CanEditColor
        {
            get => _canEditColor;
            set => SetProperty(ref _canEditColor, value);
        }

        private bool _canEditWidth = false;
        public bool CanEditWidth
        {
            get => _canEditWidth;
            set => SetProperty(ref _canEditWidth, value);
        }

        private bool _canEditLineWidth = false;
        public bool CanEditLineWidth
        {
            get => _canEditLineWidth;
            set => SetProperty(ref _canEditLineWidth, value);
        }

        public bool CanCopyElements => true;

        public void UpdateCurrentPageInfo()
        {
            // Without a document the text reads page 1 of 0. Otherwise Text's template is filled
            // with the one-based index and the count, using the invariant culture; on index 1 of
            // three pages it reads 2 of 3.
            int currentPageIndex = 0;
            int pagesCount = 0;
            if (Document is not null)
            {
                currentPageIndex = RenderTargetViewModel.CurrentPageIndex;
                pagesCount = Document.Grondplan.Pages.Count;
            }

            CurrentPageText = string.Format(CultureInfo.InvariantCulture, Text.Pagina___0___van___1_, currentPageIndex + 1, pagesCount);
            // The plan's zoom limits are the slider's ends on this page's scale.
            RenderTargetViewModel.PageMinZoomLevel = TrackerToRenderScale(MinZoomLevel);
            RenderTargetViewModel.PageMaxZoomLevel = TrackerToRenderScale(MaxZoomLevel);
            // Page-dependent properties are raised again, and the page navigation commands recheck
            // their CanExecute for the new index and count.
            OnPropertyChanged(nameof(CurrentPage));
            OnPropertyChanged(ResourceStrings.GetString(-1794921196));
            OnPropertyChanged(ResourceStrings.GetString(-1795069657));
            PreviousPageCommand.NotifyCanExecuteChanged();
            NextPageCommand.NotifyCanExecuteChanged();
            DeletePageCommand.NotifyCanExecuteChanged();
        }

        public void UpdateCapabilities()
        {
            // Recomputes everything that depends on the selection, mode and toolbox choice. The
            // single-element details (main object, monitored element, embedded file) are set only
            // when exactly one designable is selected; with none or several, MainSelectedObject
            // and MonitoredElement become null.
            List<Designable> designables = RenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage.ToList();
            bool anyDesignables = designables.Count > 0;

            GrondplanNode? singleGrondplanNode = null;
            EmbeddedFile? singleEmbeddedFile = null;
            object? selectionCandidate = null;
            TwoPointGrondplanElement? singleTwoPointElement = null;
            if (designables.Count == 1)
            {
                selectionCandidate = designables[0];
                singleGrondplanNode = designables[0] as GrondplanNode;
                singleEmbeddedFile = designables[0] as EmbeddedFile;
                singleTwoPointElement = designables[0] as TwoPointGrondplanElement;
            }

            // A single plan node whose NodeId matches a node under the loose root, root included,
            // is wrapped in a LooseSymbolAdapter, so MainSelectedObject exposes the plan node
            // together with its loose node.
            if (Document.LooseRootNode is not null && singleGrondplanNode is not null)
            {
                foreach (Node looseNode in Document.LooseRootNode.IterateDownInclusive)
                {
                    if (looseNode.Id.Equals(singleGrondplanNode.NodeId))
                    {
                        selectionCandidate = new Valdator.Ixdevik.PropertyAdapter.LooseSymbolAdapter(singleGrondplanNode, looseNode);
                        break;
                    }
                }
            }

            MainSelectedObject = selectionCandidate;
            MonitoredElement = singleTwoPointElement;

            // Delete and copy need the render target's default mode and at least one selected
            // designable; editing needs a single embedded file.
            CanDelete = RenderTargetViewModel.Mode == SnapMode2.Default && anyDesignables;
            CanCopy = RenderTargetViewModel.Mode == SnapMode2.Default && anyDesignables;
            CanEdit = singleEmbeddedFile is not null;

            DeleteSelectedCommand.NotifyCanExecuteChanged();
            CopySelectedCommand.NotifyCanExecuteChanged();
            PasteSelectedCommand.NotifyCanExecuteChanged();
            RotateSelectedCommand.NotifyCanExecuteChanged();
            FlipSelectedHorizontalCommand.NotifyCanExecuteChanged();
            FlipSelectedVerticalCommand.NotifyCanExecuteChanged();
            EditEmbeddedFileCommand.NotifyCanExecuteChanged();

            // Find on the wire diagram is offered for a single plan node in default mode whose
            // node lives in the wire diagram, or in the loose nodes when loose symbols are
            // enabled. In loose-symbols mode it is also offered for the node selected in the
            // wire-diagram toolbox.
            bool onWireDiagram = RenderTargetViewModel.Mode == SnapMode2.Default && singleGrondplanNode is not null && ((Document.ContainsEendraadschemaNode(singleGrondplanNode.NodeId)) || (Document.ContainsLooseNode(singleGrondplanNode.NodeId, false) && Instellingen is not null && Instellingen.LosseSymbolen));
            onWireDiagram = onWireDiagram || (IsModeLooseSymbols && this.EendraadschemaToolboxViewModel?.SelectedNode is not null && Instellingen is not null && Instellingen.LosseSymbolen);
            CanFindOnEendraadschema = onWireDiagram;
            FindOnWireDiagramCommand.NotifyCanExecuteChanged();

            GrondplanToolBoxItem? selectedItem = this.GrondplanToolboxViewModel.SelectedItem;
            bool nodeElement = selectedItem is GrondplanToolBoxNodeElement;
            bool twoPointElement = false;
            GrondplanToolBoxTwoPointElement? twoPointItem = selectedItem as GrondplanToolBoxTwoPointElement;
            if (twoPointItem is not null)
            {
                twoPointElement = twoPointItem.Template is IKleur;
            }

            // Colour is editable in loose-symbols mode, in draw mode for node tools and for
            // two-point tools whose template has a colour, and in select mode when any selected
            // designable has a colour.
            bool colorAvailable = (IsModeLooseSymbols) || ((IsModeDraw) && (nodeElement || twoPointElement)) ||
                                  ((IsModeSelect) && (designables.Any(d => d is IKleur)));
            CanEditColor = colorAvailable;
            NotifyChangeColorCommandCanExecuteChanged();

            // In select mode the colour button follows the first coloured element of the
            // selection.
            if (IsModeSelect)
            {
                IKleur? colorElement = designables.FirstOrDefault(d => d is IKleur) as IKleur;
                if (colorElement is not null)
                {
                    DefaultColor = colorElement.Kleur;
                }
            }

            // Width applies to walls, doors, windows and garage doors, and line thickness to Lijn,
            // in each case either as the draw-mode template or among the selected designables.
            bool widthAvailable = (IsModeDraw && twoPointItem is not null && CanApplyDefaultWidth(twoPointItem.Template)) ||
                   (IsModeSelect && designables.Any(d => CanApplyDefaultWidth(d)));
            CanEditWidth = widthAvailable;

            bool lineWidthAvailable = (IsModeDraw && twoPointItem is not null && twoPointItem.Template is Lijn) ||
                   (IsModeSelect && designables.Any(d => d is Lijn));
            CanEditLineWidth = lineWidthAvailable;

            OnPropertyChanged(nameof(CanAddLooseNodes));
            OnPropertyChanged(ResourceStrings.GetString(-1795069490));

            // The lock state is refreshed last, so CanLockSelected follows the same selection.
            UpdateLockState();
        }

        public void SetDrawingMode()
        {
            // Turns the current mode and toolbox choice into render target settings, then
            // recomputes capabilities. In draw mode, empty width texts get their defaults first.
            // These assignments go through the property setters, which call SetDrawingMode again,
            // but the nested call finds the text already filled and does not go deeper.
            if (IsModeDraw)
            {
                // Set default width and line width if not set
                if (string.IsNullOrWhiteSpace(DefaultWidth))
                {
                    DefaultWidth = "200";
                }
                if (string.IsNullOrWhiteSpace(DefaultLineWidth))
                {
                    DefaultLineWidth = FallbackLineThickness.ToString(CultureInfo.CurrentCulture);
                }

                // Add mode
                GrondplanToolBoxTwoPointElement? twoPointItem = this.GrondplanToolboxViewModel.SelectedItem as GrondplanToolBoxTwoPointElement;
                // A two-point tool gets the default width if it is a wall-like element, the
                // default thickness if it is a Lijn, and the default colour if it has one; change
                // recording is off so adjusting the template is not recorded. A Vlak keeps its own
                // colour here, because ApplyDefaultColorToSelection updates it.
                if (twoPointItem is not null)
                {
                    if (twoPointItem.Template is EmbeddedFile)
                    {
                        throw new NotImplementedException("Invoeren van extern uit grondplanvensterwerkbalk-groep 1 is niet mogelijk. Volg aanwijzingen om de benodigde plugin te installeren...");
                    }

                    Mode = SnapMode2.DrawTwoPointElement;
                    TwoPointGrondplanElement template = twoPointItem.Template;

                    if (CanApplyDefaultWidth(template))
                    {
                        float width = GetDefaultWidth();
                        template.RecordChanges = false;
                        template.Breedte = width;
                        template.RecordChanges = true;
                    }

                    if (template is Lijn lineElement)
                    {
                        float lineThickness = GetDefaultLineThickness();
                        lineElement.RecordChanges = false;
                        lineElement.Lijndikte = lineThickness;
                        lineElement.RecordChanges = true;
                    }

                    if (template is IKleur colorable && template is not Vlak)
                    {
                        template.RecordChanges = false;
                        colorable.Kleur = DefaultColor;
                        template.RecordChanges = true;
                    }

                    RenderTargetViewModel.TwoPointGrondplanElementTemplate = template;
                }
                else
                {
                    // Node tools draw loose nodes in the default colour. A wire-diagram node is
                    // placed by its own id, while a standard node is cloned with a fresh id. With
                    // no node tool, the node to add is cleared and the id set to Guid.Empty.
                    RenderTargetViewModel.NodeColor = DefaultColor;
                    GrondplanToolBoxNodeElement? nodeItem = this.GrondplanToolboxViewModel.SelectedItem as GrondplanToolBoxNodeElement;
                    if (nodeItem is not null)
                    {
                        Mode = SnapMode2.DrawLooseNode;
                        if (nodeItem.IsEendraadschemaNode)
                        {
                            // A node of the wire diagram is selected, add that node
                            RenderTargetViewModel.LooseNodeToAdd = null;
                            RenderTargetViewModel.NodeIdToAdd = nodeItem.Node.Id;
                        }
                        else
                        {
                            // A standard node is selected, copy it and start adding that copy
                            Node copy = nodeItem.Node.Clone(false);
                            copy.Id = Guid.NewGuid();
                            RenderTargetViewModel.LooseNodeToAdd = copy;
                            RenderTargetViewModel.NodeIdToAdd = copy.Id;
                        }
                    }
                    else
                    {
                        Mode = SnapMode2.DrawLooseNode;
                        RenderTargetViewModel.LooseNodeToAdd = null;
                        RenderTargetViewModel.NodeIdToAdd = Guid.Empty;
                    }
                }
            }
            else if (IsModeLooseSymbols)
            {
                // Default color
                RenderTargetViewModel.NodeColor = DefaultColor;

                // Loose symbols mode: add a copy of the node selected in the wire-diagram toolbox
                RenderTargetViewModel.Mode = SnapMode2.DrawLooseNode;
                // The copy gets a new id and loses its child trees, so only the symbol itself is
                // placed; with no toolbox node, nothing is armed.
                if (this.EendraadschemaToolboxViewModel.SelectedNode is not null)
                {
                    Node copy = this.EendraadschemaToolboxViewModel.SelectedNode.Clone(false);
                    copy.Id = Guid.NewGuid();
                    copy.ClearChildTrees();
                    RenderTargetViewModel.LooseNodeToAdd = copy;
                    RenderTargetViewModel.NodeIdToAdd = copy.Id;
                }
                else
                {
                    RenderTargetViewModel.LooseNodeToAdd = null;
                    RenderTargetViewModel.NodeIdToAdd = Guid.Empty;
                }
            }
            else if (GrondplanSelectionMode.Select)
            {
                // Select mode
                Mode = SnapMode2.Default;
            }

            UpdateCapabilities();
        }

        public void ApplyDefaultColorToSelection()
        {
            // A null selection enumeration becomes an empty list, which is still passed to
            // ApplyColor. The colour also goes to a selected Vlak template, so the next Vlak drawn
            // uses it.
            List<Designable?>? elementsInSelection = RenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage?.ToList();
            if (elementsInSelection is null)
            {
                elementsInSelection = new List<Designable?>();
            }

            GrondplanActions actions = new GrondplanActions(UndoEngineProvider.GetUndoEngine());
            actions.ApplyColor(elementsInSelection, DefaultColor);

            RenderTargetViewModel.DoInvalidate();

            // Also apply the chosen color to the vlak template of the toolbox
            Vlak? vlak = SelectedToolboxVlak;
            if (vlak is not null)
            {
                vlak.Kleur = DefaultColor;
            }
        }

        public void ApplyDefaultWidthToSelection()
        {
            List<Designable?>? elementsInSelection = RenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage?.ToList();
            if (elementsInSelection is null)
            {
                elementsInSelection = new List<Designable?>();
            }

            // The element currently being drawn by two points is added to the list handed to
            // ApplyWidth, so it is resized along with the selection; only the original selection
            // is reselected afterwards.
            List<Designable?> directInSelection = new List<Designable?>(elementsInSelection);
            directInSelection.Add(RenderTargetViewModel.CurrentTwoPointElement);
            float width = GetDefaultWidth();

            GrondplanActions actions = new GrondplanActions(UndoEngineProvider.GetUndoEngine());
            actions.ApplyWidth(directInSelection, width);

            RenderTargetViewModel.SetSelection(elementsInSelection, true);
        }

        public void ApplyDefaultLineThicknessToSelection()
        {
            List<Designable?>? elementsInSelection = RenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage?.ToList();
            if (elementsInSelection is null)
            {
                elementsInSelection = new List<Designable?>();
            }

            // Same pattern as ApplyDefaultWidthToSelection, using the clamped default line
            // thickness.
            List<Designable?> directInSelection = new List<Designable?>(elementsInSelection);
            directInSelection.Add(RenderTargetViewModel.CurrentTwoPointElement);
            float lineThickness = GetDefaultLineThickness();

            GrondplanActions actions = new GrondplanActions(UndoEngineProvider.GetUndoEngine());
            actions.ApplyLineThickness(directInSelection, lineThickness);

            RenderTargetViewModel.SetSelection(elementsInSelection, true);
        }

        [CommunityToolkit.Mvvm.Input.RelayCommand(CanExecute = nameof(CanRotateSelected))]
        private void RotateSelected()
        {
            // An angle that does not parse with the invariant culture falls back to 90 degrees,
            // which becomes π / 2 ≈ 1.5708 radians. The selection is rotated through the undo
            // engine and reselected, and the text is rewritten as 90.0.
            if (!float.TryParse(RotationAngleInDegrees, NumberStyles.Float, CultureInfo.InvariantCulture, out float rotationAngleInDegrees))
            {
                rotationAngleInDegrees = 90;
            }

            float angle = (rotationAngleInDegrees * MathF.PI) / 180; // Radialen (voor fysici: eentje = 180˚ / PI)

            List<Designable?> designables = RenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage?.ToList() ?? new();
            GrondplanActions actions = new GrondplanActions(UndoEngineProvider.GetUndoEngine());
            actions.Rotate(designables, angle);

            RenderTargetViewModel.SetSelection(designables, true);
            RotationAngleInDegrees = rotationAngleInDegrees.ToString("F1", CultureInfo.InvariantCulture);
        }

        private bool CanRotateSelected() => CanExecuteActionOnSelected;
        /// <summary>
        /// Rotating and mirroring need select mode and at least one selected designable.
        /// </summary>
        public bool CanExecuteActionOnSelected => IsModeSelect && RenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage.Any();

        [CommunityToolkit.Mvvm.Input.RelayCommand(CanExecute = nameof(CanFlipSelectedHorizontal))]
        private void FlipSelectedHorizontal()
        {
            // Mirrors the whole selection through the undo engine, then reselects it;
            // FlipSelectedVertical does the same on the other axis.
            List<Designable?> designables = RenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage?.ToList() ?? new();
            GrondplanActions actions = new GrondplanActions(UndoEngineProvider.GetUndoEngine());
            actions.MirrorHorizontally(designables);

            RenderTargetViewModel.SetSelection(designables, true);
        }
        private bool CanFlipSelectedHorizontal() => CanExecuteActionOnSelected;

        [CommunityToolkit.Mvvm.Input.RelayCommand(CanExecute = nameof(CanFlipSelectedVertical))]
        private void FlipSelectedVertical()
        {
            List<Designable?> designables = RenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage?.ToList() ?? new();
            GrondplanActions actions = new GrondplanActions(UndoEngineProvider.GetUndoEngine());
            actions.MirrorVertically(designables);

            RenderTargetViewModel.SetSelection(designables, true);
        }
        private bool CanFlipSelectedVertical() => CanExecuteActionOnSelected;

        private void Instellingen_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            ApplyInstellingen();
        }

        private void ApplyInstellingen()
        {
            OnPropertyChanged(nameof(CanAddLooseNodes));

            // If loose symbols become disallowed while that mode is active, the screen falls back
            // to select mode through the command before the settings are handed to the render
            // target.
            if (!CanAddLooseNodes && IsModeLooseSymbols)
            {
                SetDrawModeSelectCommand.Execute(null);
            }

            RenderTargetViewModel.Instellingen = Instellingen;
            RenderTargetViewModel.DoInvalidate();
            UpdateCapabilities();
        }

        /// <summary>
        /// Editing needs select mode and an embedded file as the main selected object.
        /// </summary>
        private bool CanEditEmbeddedFile() => IsModeSelect && MainSelectedObject is EmbeddedFile;

        /// <summary>
        /// Opens the import dialog again on the selected underlay (layers, area) and redraws the plan
        /// when it is confirmed.
        /// </summary>
        [CommunityToolkit.Mvvm.Input.RelayCommand(CanExecute = nameof(CanEditEmbeddedFile))]
        private async Task EditEmbeddedFile()
        {
            if (MainSelectedObject is not EmbeddedFile embeddedFile)
            {
                return;
            }

            // The import dialog opens again with false as its second argument, unlike the first
            // import; only a confirmed dialog triggers a redraw.
            if (await _applicationDialogService!.ShowImportFileDialog(embeddedFile, false) == MessageResult.Ok)
            {
                RenderTargetViewModel.DoInvalidate();
            }
        }

        [CommunityToolkit.Mvvm.Input.RelayCommand(CanExecute = nameof(CanFindOnWireDiagram))]
        private void FindOnWireDiagram()
        {
            // Does nothing without a navigation service. In loose-symbols mode it navigates to the
            // toolbox's selected node; otherwise it navigates by NodeId, and only when a single
            // plan node is selected.
            if (NavigationService is null)
            {
                return;
            }

            // There is a node selected in the toolbox and it's node exists in the wire diagram
            if (IsModeLooseSymbols)
            {
                Node? candidate = this.EendraadschemaToolboxViewModel?.SelectedNode;
                if (candidate is not null)
                {
                    NavigationService.ShowAndSelectEendraadschemaNode(candidate.Id);
                }

                return;
            }

            // There is a grondplan node selected and it's node exists in the wire diagram
            List<Designable?> selection = RenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage.ToList();
            if (selection.Count != 1)
            {
                return;
            }

            if (selection[0] is GrondplanNode candidateGrondplanNode)
            {
                NavigationService.ShowAndSelectEendraadschemaNode(candidateGrondplanNode.NodeId);
            }
        }

        private bool CanFindOnWireDiagram() => CanFindOnEendraadschema;

        private bool CanApplyDefaultWidth(Designable? element)
        {
            // The wall-like elements that carry a width: Muur, Deur, Raam and Garagepoort.
            return (element is Muur) || (element is Deur) || (element is Raam) || (element is Garagepoort);
        }

        private float GetDefaultWidth()
        {
            // Parses DefaultWidth with the current culture and without separator normalisation,
            // falling back to 200; the result is kept within 25..1000, the same range as the
            // setter.
            if (!float.TryParse(DefaultWidth, out float width))
            {
                width = 200;
            }

            if (width < 25) width = 25;
            if (width > 1000) width = 1000;

            return width;
        }

        private float GetDefaultLineThickness()
        {
            // Same rules as the DefaultLineWidth setter, with FallbackLineThickness for empty text
            // or text that cannot be parsed.
            if (!TryParseLength(DefaultLineWidth, out float lineThickness))
            {
                lineThickness = FallbackLineThickness;
            }

            return System.Math.Clamp(lineThickness, MinLineThickness, MaxLineThickness);
        }

        /// <summary>
        /// The Vlak template of the selected toolbox tool, or null when the tool is not a two-point
        /// tool with a Vlak template.
        /// </summary>
        private Vlak? SelectedToolboxVlak => (this.GrondplanToolboxViewModel.SelectedItem as GrondplanToolBoxTwoPointElement)?.Template as Vlak;

        private void RenderTargetViewModel_SelectionChanged(object? sender, EventArgs e)
        {
            UpdateCapabilities();
        }

        private void RenderTargetViewModel_CurrentTwoPointElementChanged(object? sender, EventArgs e)
        {
            // Follows the element being drawn or edited by two points, so its measurements update
            // live.
            MonitoredElement = RenderTargetViewModel.CurrentTwoPointElement;
        }

        private void GrondplanToolbox_SelectedItemChanged(object? sender, EventArgs e)
        {
            // Copies the toolbox's selection into SelectedItem, which applies the drawing mode
            // again.
            SelectedItem = GrondplanToolboxViewModel.SelectedItem;
        }

        private void EendraadschemaToolboxPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // The wire-diagram selection changed; re-evaluate the grondplan tool.
            if (e.PropertyName == nameof(EendraadschemaToolboxViewModel.SelectedNode))
            {
                SetDrawingMode();
            }
        }

        private void NotifyChangeColorCommandCanExecuteChanged()
        {
            ChangeColorCommand.NotifyCanExecuteChanged();
        }

        /// <summary>
        /// Each localized label looks up a key in ResourceStore and returns an empty string while
        /// no store is set. RaiseLocalizedLabelChanges raises every one of these labels, so bound
        /// texts refresh when the store's texts may have changed.
        /// </summary>
        public string ModeDraw => ResourceStore?.GetString(ResourceStrings.GetString(-1795064799)) ?? string.Empty;
        public string ModeLooseSymbols => ResourceStore?.GetString(ResourceStrings.GetString(-1795069521)) ?? string.Empty;
        public string ModeSelect => ResourceStore?.GetString(ResourceStrings.GetString(-1795064639)) ?? string.Empty;
        public string ActionDelete => ResourceStore?.GetString(ResourceStrings.GetString(-1795064593)) ?? string.Empty;
        public string ActionCopy => ResourceStore?.GetString(ResourceStrings.GetString(-1795064689)) ?? string.Empty;
        public string ActionPaste => ResourceStore?.GetString(ResourceStrings.GetString(-1795070378)) ?? string.Empty;
        public string FindOnWireSchema => ResourceStore?.GetString(ResourceStrings.GetString(-1795070345)) ?? string.Empty;
        public string WallWidthToolTip => ResourceStore?.GetString(ResourceStrings.GetString(-1795070439)) ?? string.Empty;
        public string LineWidthToolTip => ResourceStore?.GetString(ResourceStrings.GetString(-1795070258)) ?? string.Empty;
        public string ColorToolTip => ResourceStore?.GetString(ResourceStrings.GetString(-1795070209)) ?? string.Empty;
        public string RotateToolTip => ResourceStore?.GetString(ResourceStrings.GetString(-1795070299)) ?? string.Empty;
        public string MirrorHorizontalToolTip => ResourceStore?.GetString(ResourceStrings.GetString(-1795070142)) ?? string.Empty;
        public string MirrorVerticalToolTip => ResourceStore?.GetString(ResourceStrings.GetString(-1795070098)) ?? string.Empty;
        public string EditToolTip => ResourceStore?.GetString(ResourceStrings.GetString(-1795070198)) ?? string.Empty;
        public string LockToolTip => ResourceStore?.GetString(ResourceStrings.GetString(-1795070167)) ?? string.Empty;
        public string UnlockToolTip => ResourceStore?.GetString(ResourceStrings.GetString(-1795069999)) ?? string.Empty;
        public string ShowGridLabel => ResourceStore?.GetString(ResourceStrings.GetString(-1795070073)) ?? string.Empty;
        public string SnapGrid => ResourceStore?.GetString(ResourceStrings.GetString(-1795070043)) ?? string.Empty;
        public string SnapWalls => ResourceStore?.GetString(ResourceStrings.GetString(-1795070911)) ?? string.Empty;
        public string TransparencyModeLabel => ResourceStore?.GetString(ResourceStrings.GetString(-1795070871)) ?? string.Empty;
        public string TransparencyModeToolTip => ResourceStore?.GetString(ResourceStrings.GetString(-1795070956)) ?? string.Empty;
        public string ZoomOutToolTip => ResourceStore?.GetString(ResourceStrings.GetString(-1795070916)) ?? string.Empty;
        public string ZoomInToolTip => ResourceStore?.GetString(ResourceStrings.GetString(-1795070748)) ?? string.Empty;
        public string PagePreviousToolTip => ResourceStore?.GetString(ResourceStrings.GetString(-1795070835)) ?? string.Empty;
        public string PageNextToolTip => ResourceStore?.GetString(ResourceStrings.GetString(-1795070796)) ?? string.Empty;
        public string PageAdd => ResourceStore?.GetString(ResourceStrings.GetString(-1795070625)) ?? string.Empty;
        public string PageDelete => ResourceStore?.GetString(ResourceStrings.GetString(-1795070593)) ?? string.Empty;
        public string PagesArrange => ResourceStore?.GetString(ResourceStrings.GetString(-1795070692)) ?? string.Empty;
        public string LabelBeletteren => ResourceStore?.GetString(ResourceStrings.GetString(-1795070521)) ?? string.Empty;
        public string LabelNummeren => ResourceStore?.GetString(ResourceStrings.GetString(-1795070485)) ?? string.Empty;
        public string LabelOnThisPage => ResourceStore?.GetString(ResourceStrings.GetString(-1795070575)) ?? string.Empty;

        public void RaiseLocalizedLabelChanges()
        {
            OnPropertyChanged(nameof(ModeDraw));
            OnPropertyChanged(nameof(ModeLooseSymbols));
            OnPropertyChanged(nameof(ModeSelect));
            OnPropertyChanged(nameof(ActionDelete));
            OnPropertyChanged(nameof(ActionCopy));
            OnPropertyChanged(nameof(ActionPaste));
            OnPropertyChanged(nameof(FindOnWireSchema));
            OnPropertyChanged(nameof(WallWidthToolTip));
            OnPropertyChanged(nameof(LineWidthToolTip));
            OnPropertyChanged(nameof(ColorToolTip));
            OnPropertyChanged(nameof(RotateToolTip));
            OnPropertyChanged(nameof(MirrorHorizontalToolTip));
            OnPropertyChanged(nameof(MirrorVerticalToolTip));
            OnPropertyChanged(nameof(EditToolTip));
            OnPropertyChanged(nameof(LockToolTip));
            OnPropertyChanged(nameof(UnlockToolTip));
            OnPropertyChanged(nameof(ShowGridLabel));
            OnPropertyChanged(nameof(SnapGrid));
            OnPropertyChanged(nameof(SnapWalls));
            OnPropertyChanged(nameof(TransparencyModeLabel));
            OnPropertyChanged(nameof(TransparencyModeToolTip));
            OnPropertyChanged(nameof(ZoomOutToolTip));
            OnPropertyChanged(nameof(ZoomInToolTip));
            OnPropertyChanged(nameof(PagePreviousToolTip));
            OnPropertyChanged(nameof(PageNextToolTip));
            OnPropertyChanged(nameof(PageAdd));
            OnPropertyChanged(nameof(PageDelete));
            OnPropertyChanged(nameof(PagesArrange));
            OnPropertyChanged(nameof(LabelBeletteren));
            OnPropertyChanged(nameof(LabelNummeren));
            OnPropertyChanged(nameof(LabelOnThisPage));
        }

        private void InstellingenBib_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // When the settings library reports a change, the wire-diagram toolbox categories are
            // rebuilt and its default selection restored.
            this.EendraadschemaToolboxViewModel?.RebuildAndPublishCategories();
            this.EendraadschemaToolboxViewModel?.SetDefaultSelection();
        }

        private void RenderTarget_CapabilitiesChanged(object? sender, EventArgs e)
        {
            // A mode change in the render target can enable or disable commands, so capabilities
            // are recomputed.
            UpdateCapabilities();
        }

        private void RenderTarget_PageRenderScaleChanged(object? sender, EventArgs e)
        {
            // Scale changes made by the render target itself are reported, so the slider moves to
            // match.
            OnPropertyChanged(nameof(CanvasScale));
        }
    }
}
