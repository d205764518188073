/*
 * Backs a page where the user picks a rectangle within a source image. Init fits the zoom to a
 * 600×280 view and selects the whole image. Result packs the source and the current selection into
 * a Handtekening. Confirm and Cancel only raise events for the host.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;

using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels;

#pragma warning disable CA1416

[Bindable(true)]
public partial class ImportPictureSelectionPageViewModel : ObservableObject, IImportPictureSelectionBindeable, IResultProvider<Handtekening>, ICommandSource
{
#region Constants

  private const double ZoomMinimum = 0.1;
  private const double ZoomScaleFactor = 0.099;
  private const double ZoomStepFactor = 1.1;

#endregion

#region Fields

  [ObservableProperty]
  [NotifyPropertyChangedFor(nameof(ZoomLevel))]
  private double sliderZoom = 8;

  [ObservableProperty]
  private int selectionLeft;

  [ObservableProperty]
  private int selectionTop;

  [ObservableProperty]
  private int selectionRight;

  [ObservableProperty]
  private int selectionBottom;

#endregion

  public event EventHandler? Confirmed;

  public event EventHandler? Cancelled;

  /// <summary>
  /// Same slider mapping as the constants: slider 8 gives 0.892, slider 100 gives 10.0.
  /// </summary>
  public double ZoomLevel => 0.1 + SliderZoom * 0.099;

  public Handtekening Result => BuildHandtekening();

  public SourceImage? Source { get; set; }

  public void Init(SourceImage? source)
  {
    Source = source;

    if (source == null)
    {
      return;
    }

    // Chooses the smaller ratio so the whole image fits, e.g. 1200×400 gives min(0.5, 0.7) = 0.5,
    // which is slider (0.5 − 0.1) / 0.099 ≈ 4.04.
    double zoomByWidth = 600d / source.Width;
    double zoomByHeight = 280d / source.Height;

    double bestZoom = System.Math.Min(zoomByWidth, zoomByHeight);

    SliderZoom = System.Math.Clamp((bestZoom - ZoomMinimum) / ZoomScaleFactor, 0, 100);

    SelectionLeft = 0;
    SelectionTop = 0;
    // Selection corners are inclusive, so they end at width − 1 and height − 1.
    SelectionRight = source.Width - 1;
    SelectionBottom = source.Height - 1;
  }

  // Generates ZoomInCommand
  [RelayCommand]
  private void ZoomIn()
  {
    // Scales the zoom by 1.1, converts back to slider units and clamps to 0–100.
    SliderZoom = System.Math.Clamp((ZoomLevel * ZoomStepFactor - ZoomMinimum) / ZoomScaleFactor, 0, 100);
  }

  // Generates ZoomOutCommand
  [RelayCommand]
  private void ZoomOut()
  {
    SliderZoom = System.Math.Clamp((ZoomLevel / ZoomStepFactor - ZoomMinimum) / ZoomScaleFactor, 0, 100);
  }

  private Handtekening BuildHandtekening()
  {
    return new Handtekening
    {
        ImageSource = Source,
        SelectionSourceLeft = SelectionLeft,
        SelectionSourceTop = SelectionTop,
        SelectionSourceRight = SelectionRight,
        SelectionSourceBottom = SelectionBottom,
    };
  }

  // Generates ConfirmCommand
  [RelayCommand]
  private void Confirm()
  {
    Confirmed?.Invoke(this, EventArgs.Empty);
  }

  // Generates CancelCommand
  [RelayCommand]
  private void Cancel()
  {
    Cancelled?.Invoke(this, EventArgs.Empty);
  }

  /// <summary>
  /// Maps the generic enable/disable commands onto Confirm and Cancel.
  /// </summary>
  ICommand ICommandSource.EnableCommand => ConfirmCommand;
  ICommand ICommandSource.DisableCommand => CancelCommand;
}
