/*
 * Backs the file-import dialog. Initialize loads an embedded file's layouts, layers, uniform
 * colour and selection into bindable state, and user edits are written straight back into that
 * file. When the file raises BitmapsDirty, its bitmaps are rebuilt on a background copy. Only the
 * newest rebuild is copied back into the file, after which BitmapsRefreshed is raised. ApplyTo
 * later writes the selection rectangle into a file. Dispose or a later Initialize detaches every
 * handler so the previous file no longer drives this instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using log4net;

namespace Valdator.Ixdevik.ViewModels;

public partial class ImportFileDialogViewModel : ObservableObject, IImportFileDialogBindeable, ICommandSource
{
  #region Constants

  /// <summary>
  /// The slider runs 0–100 and maps linearly to zoom as 0.1 + slider × 0.099, so slider 0 gives
  /// 0.1, the default 8 gives 0.892 and 100 gives 10.0.
  /// </summary>
  private const double ZoomMinimum = 0.1;
  private const double ZoomScaleFactor = 0.099;
  /// <summary>
  /// Measured in slider units; it keeps a zoom value that converts back to almost the same slider
  /// position from raising a needless change.
  /// </summary>
  private const double ZoomChangeTolerance = 0.01;
  /// <summary>
  /// Each zoom command multiplies or divides the zoom by this factor.
  /// </summary>
  private const double ZoomStepFactor = 1.1;

  #endregion

  #region Fields

  private static readonly ILog s_log = LogManager.GetLogger(typeof(ImportFileDialogViewModel));

  private EmbeddedFile? _embeddedFile;
  private bool _isInitialImport;
  /// <summary>
  /// Belongs to the latest bitmap rebuild; it is cancelled when a newer rebuild, a
  /// re-initialisation or Dispose supersedes it.
  /// </summary>
  private CancellationTokenSource? _bitmapCts;
  /// <summary>
  /// Guards OnSelectedLayoutChanged against re-entering while it reverts a rejected choice.
  /// </summary>
  private bool _isUpdatingSelectedLayout;
  private readonly ITextStore _resourceStore;
  private List<LayoutItemViewModel> _layoutsList = [];
  private List<LayerItemViewModel> _layerItems = [];

  [ObservableProperty]
  private ILayoutItemBindeable? _selectedLayout;

  [ObservableProperty]
  private bool _isUniformColor;

  [ObservableProperty]
  private Color _uniformColor;

  [ObservableProperty]
  [NotifyPropertyChangedFor(nameof(IsOkEnabled))]
  private bool _isProcessing;

  [ObservableProperty]
  [NotifyPropertyChangedFor(nameof(ZoomLevel))]
  private double _sliderZoom = 8;

  #endregion

  public event EventHandler? Confirmed;

  public event EventHandler? Cancelled;

  public event EventHandler? BitmapsRefreshed;

  #region Properties

  public float SelectionLeft { get; set; }

  public float SelectionTop { get; set; }

  public float SelectionRight { get; set; }

  public float SelectionBottom { get; set; }

  public bool SelectionChangedByUser { get; set; }

  /// <summary>
  /// Null on an initial import; otherwise the file's existing selection in full-bitmap coordinates.
  /// </summary>
  public Rectangle2D? InitialSelectionBounds { get; private set; }

  public bool PageChangedSincePreview { get; set; }

  public bool IsOkEnabled => !IsProcessing;

  #endregion

  #region ImportTilesDialog binding properties

  public double ZoomLevel
  {
    get => ZoomMinimum + SliderZoom * ZoomScaleFactor;
    set
    {
      // Inverse of the getter, e.g. zoom 0.892 gives (0.892 − 0.1) / 0.099 = 8.
      double newSlider = (value - ZoomMinimum) / ZoomScaleFactor;

      if (System.Math.Abs(newSlider - SliderZoom) > ZoomChangeTolerance)
      {
        SliderZoom = newSlider;
      }
    }
  }

  public bool IsInitialImport => _isInitialImport;

  public SourceImage? CurrentBitmap => _embeddedFile?.BitmapFull;

  public IReadOnlyList<ILayoutItemBindeable> Layouts => _layoutsList;

  public IReadOnlyList<ILayerItemBindeable> Layers => _layerItems;

  public string LabelPageLayout => _resourceStore.GetString("_Page layout");

  public string LabelLayers => _resourceStore.GetString("_Layers");

  public string LabelUniformColor => _resourceStore.GetString("_Uniform color");

  public string LabelChooseColor => _resourceStore.GetString("_Choose...");

  public string LabelOk => _resourceStore.GetString("_Ok");

  public string LabelCancel => _resourceStore.GetString("_Cancel");

  public ICommand SelectAllLayersCommand
  {
    get;
  }

  public ICommand UnselectAllLayersCommand
  {
    get;
  }

  public ICommand ZoomInCommand
  {
    get;
  }

  public ICommand ZoomOutCommand
  {
    get;
  }

  public ICommand OkCommand
  {
    get;
  }

  public ICommand CancelCommand
  {
    get;
  }

  /// <summary>
  /// Maps the generic enable/disable commands onto OK and Cancel.
  /// </summary>
  ICommand ICommandSource.EnableCommand => OkCommand;
  ICommand ICommandSource.DisableCommand => CancelCommand;

  #endregion

  public ImportFileDialogViewModel(ITextStore resourceStore)
  {
    _resourceStore = resourceStore;

    SelectAllLayersCommand = new CommunityToolkit.Mvvm.Input.RelayCommand(
        () => SetAllLayersEnabled(true));

    UnselectAllLayersCommand = new CommunityToolkit.Mvvm.Input.RelayCommand(
        () => SetAllLayersEnabled(false));

    // Converts the scaled zoom back to slider units and clamps to the slider range; from slider 8,
    // 0.892 × 1.1 = 0.9812 gives slider ≈ 8.9.
    ZoomInCommand = new CommunityToolkit.Mvvm.Input.RelayCommand(
        () => SliderZoom = System.Math.Clamp(
            (ZoomLevel * ZoomStepFactor - ZoomMinimum) / ZoomScaleFactor, 0, 100));

    ZoomOutCommand = new CommunityToolkit.Mvvm.Input.RelayCommand(
        () => SliderZoom = System.Math.Clamp(
            (ZoomLevel / ZoomStepFactor - ZoomMinimum) / ZoomScaleFactor, 0, 100));

    OkCommand = new CommunityToolkit.Mvvm.Input.RelayCommand(
        () => Confirmed?.Invoke(this, EventArgs.Empty));

    CancelCommand = new CommunityToolkit.Mvvm.Input.RelayCommand(
        () => Cancelled?.Invoke(this, EventArgs.Empty));
  }

  #region Public methods

  public void Initialize(EmbeddedFile embeddedFile, bool initialImport)
  {
    // Detaches from the previous file before replacing it, so its later BitmapsDirty events no
    // longer reach this instance.
    if (_embeddedFile != null)
    {
      _embeddedFile.BitmapsDirty -= OnBitmapsDirty;
    }

    UnsubscribeFromLayerItems();

    // A rebuild still running for the previous file must not fill its result into the new one.
    if (_bitmapCts != null)
    {
      _bitmapCts.Cancel();
      // Cleared here because the cancelled run returns without resetting it.
      IsProcessing = false;
    }

    _embeddedFile = embeddedFile;
    _isInitialImport = initialImport;

    _layoutsList = embeddedFile.AllLayouts
        .Where(layoutName => !embeddedFile.IsDisabledLayoutItem(layoutName))
        .Select(layoutName => new LayoutItemViewModel
        {
          LayoutName = layoutName,
          IsDisabled = embeddedFile.IsDisabledLayoutItem(layoutName)
        })
        .ToList();

    OnPropertyChanged(nameof(Layouts));

    // Backing fields are assigned directly, with manual change notifications, so the generated
    // On…Changed hooks do not run and write the loaded values back into the file.
    _selectedLayout = _layoutsList.FirstOrDefault(l => l.LayoutName == embeddedFile.Layout);

    OnPropertyChanged(nameof(SelectedLayout));

    // Each layer starts enabled unless its name is in the file's DisabledLayers; rows at even
    // indexes are flagged as alternate.
    IEnumerable<LayerItemViewModel> allLayerItems = embeddedFile.AllLayers
        .Select((layer, index) => new LayerItemViewModel
        {
          LayerName = layer.Name,
          IsEnabled = !embeddedFile.DisabledLayers.Contains(layer.Name),
          LayerColor = layer.Color,
          IsAlternate = (index & 1) == 0
        });

    _layerItems = new List<LayerItemViewModel>(allLayerItems);

    OnPropertyChanged(nameof(Layers));

    SubscribeToLayerItems();

    _isUniformColor = embeddedFile.UniformColor != null;

    OnPropertyChanged(nameof(IsUniformColor));

    _uniformColor = Color.ValueOrBlack(embeddedFile.UniformColor);

    OnPropertyChanged(nameof(UniformColor));

    InitialSelectionBounds = initialImport
        ? null
        : embeddedFile.GetSelectionAreaInBitmapFullSpace();

    RasterImage2? bitmap = embeddedFile.BitmapFull;

    // An initial import selects the whole bitmap with inclusive corners, e.g. 640×480 gives (0,
    // 0)–(639, 479).
    if (initialImport && bitmap != null && bitmap.Width > 0 && bitmap.Height > 0)
    {
      SelectionLeft = 0;
      SelectionTop = 0;
      SelectionRight = bitmap.Width - 1;
      SelectionBottom = bitmap.Height - 1;
    }

    // Subscribed last, after all state is loaded from the file.
    _embeddedFile.BitmapsDirty += OnBitmapsDirty;
  }

  private void SubscribeToLayerItems()
  {
    foreach (LayerItemViewModel item in _layerItems)
    {
      item.PropertyChanged += OnLayerItemPropertyChanged;
    }
  }

  private void UnsubscribeFromLayerItems()
  {
    foreach (LayerItemViewModel item in _layerItems)
    {
      item.PropertyChanged -= OnLayerItemPropertyChanged;
    }
  }

  /// <summary>
  /// Mirrors a layer checkbox into the file's DisabledLayers list; other property changes are
  /// ignored.
  /// </summary>
  private void OnLayerItemPropertyChanged(object? sender, PropertyChangedEventArgs e)
  {
    if (e.PropertyName != nameof(LayerItemViewModel.IsEnabled))
    {
      return;
    }

    if (_embeddedFile == null)
    {
      return;
    }

    LayerItemViewModel item = (LayerItemViewModel)sender!;

    if (item.IsEnabled)
    {
      _embeddedFile.DisabledLayers.Remove(item.LayerName);

      return;
    }

    // The Contains check keeps a layer name from being added twice.
    if (!_embeddedFile.DisabledLayers.Contains(item.LayerName))
    {
      _embeddedFile.DisabledLayers.Add(item.LayerName);
    }
  }

  private void SetAllLayersEnabled(bool enabled)
  {
    foreach (LayerItemViewModel layer in _layerItems)
    {
      layer.IsEnabled = enabled;
    }
  }

  private async void OnBitmapsDirty(object? sender, EventArgs e)
  {
    _bitmapCts?.Cancel();
    _bitmapCts = new CancellationTokenSource();
    // A local reference keeps the later cancellation check tied to this run, even if a newer event
    // replaces the field meanwhile.
    CancellationTokenSource cts = _bitmapCts;

    IsProcessing = true;

    // Bitmaps are built on a copy, so the live file is only changed by Fill once the build
    // finishes.
    EmbeddedFile copy = _embeddedFile!.CopyForBackgroundProcessing();

    try
    {
      await Task.Run(copy.CreateBitmaps, cts.Token);
    }
    catch (OperationCanceledException)
    {
      return;
    }
    catch (Exception ex)
    {
      s_log.Error($"Error creating bitmaps for '{_embeddedFile?.FileName}'", ex);
      IsProcessing = false;

      return;
    }

    // Checked after the await because a cancel requested while CreateBitmaps runs does not throw;
    // a superseded result is dropped.
    if (cts.IsCancellationRequested)
    {
      return;
    }

    _embeddedFile.Fill(copy);
    IsProcessing = false;

    BitmapsRefreshed?.Invoke(this, EventArgs.Empty);
  }

  #endregion

  #region ApplyTo

  /// <summary>
  /// A null file is ignored; otherwise the selection is written only on an initial import or after
  /// the user moved it, leaving an untouched selection as it was.
  /// </summary>
  public void ApplyTo(EmbeddedFile? embeddedFile)
  {
    if (embeddedFile == null)
    {
      return;
    }

    if (_isInitialImport || SelectionChangedByUser)
    {
      embeddedFile.SetSelectionFromBitmapFullSpace(SelectionLeft, SelectionTop, SelectionRight, SelectionBottom);
    }
  }

#endregion

  #region IDisposable

  /// <summary>
  /// Detaches from the file and layer rows and cancels any running rebuild.
  /// </summary>
  public void Dispose()
  {
    if (_embeddedFile != null)
    {
      _embeddedFile.BitmapsDirty -= OnBitmapsDirty;
    }

    UnsubscribeFromLayerItems();
    _bitmapCts?.Cancel();
  }

  #endregion

  /// <summary>
  /// Rejects a disabled layout by restoring the previous selection, with the guard flag suppressing
  /// the nested call; otherwise stores the layout in the file and flags the page as changed.
  /// </summary>
  partial void OnSelectedLayoutChanged(ILayoutItemBindeable? oldValue, ILayoutItemBindeable? newValue)
  {
    if (_embeddedFile == null || _isUpdatingSelectedLayout)
    {
      return;
    }

    if (_embeddedFile.IsDisabledLayoutItem(newValue?.LayoutName))
    {
      _isUpdatingSelectedLayout = true;
      try
      {
        SelectedLayout = oldValue;
      }
      finally
      {
        _isUpdatingSelectedLayout = false;
      }

      return;
    }

    _embeddedFile.Layout = newValue?.LayoutName;
    PageChangedSincePreview = true;
  }

  partial void OnIsUniformColorChanged(bool value)
  {
    if (_embeddedFile == null)
    {
      return;
    }

    // Turning uniform colour off stores null; turning it on stores the current picker colour.
    _embeddedFile.UniformColor = value ? UniformColor : null;
  }

  partial void OnUniformColorChanged(Color value)
  {
    if (_embeddedFile == null)
    {
      return;
    }

    if (IsUniformColor)
    {
      _embeddedFile.UniformColor = value;
      // Re-reads the stored colour through ValueOrBlack and notifies, so the binding shows what
      // the file now holds.
      _uniformColor = Color.ValueOrBlack(_embeddedFile.UniformColor);
      OnPropertyChanged(nameof(UniformColor));
    }
  }
}
