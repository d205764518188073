/*
 * Binds the drawing canvas of an Eendraadschema. It exposes the zoom scale with its limits and
 * zoom commands, the current EditMode, the drawing flags and the world area of the nodes. Its
 * pointer, double-tap and key commands receive ElementPlacement or RenderContext. It also inherits
 * IViewEvents.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using EditMode = global::EditMode;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel;
using System.Windows.Input;
using global::Windows.Foundation;

public interface IEendraadschemaRenderTargetBindeable : INotifyPropertyChanged, IViewEvents {
  double CanvasScale { get; set; }
  int MinZoomLevel { get; }
  int MaxZoomLevel { get; }
  int DefaultZoomLevel { get; }
  bool NeedsOpenPositioning { get; set; }
  /// <summary>
  /// PendingFindRequest is read-only; clearing goes through TryClearPendingFindRequest, which takes
  /// the request being cleared and returns a bool result.
  /// </summary>
  FindRequest PendingFindRequest { get; }
  bool TryClearPendingFindRequest(FindRequest request);
  IRelayCommand ZoomInCommand { get; }
  IRelayCommand ZoomOutCommand { get; }
  global::EditMode Mode { get; }
  bool FreeDrawing { get; set; }
  bool NaamKringOpEendraadschema { get; set; }
  string NaamKringLabel { get; }
  string NaamKringTooltip { get; }
  float InsertPointPixelWidth { get; }
  Rectangle2D WorldAreaNodes { get; }
  Node? NodeForPropertyMenu { get; set; }
  IRelayCommand<ElementPlacement> PointerPressedCommand { get; }
  /// <summary>
  /// PointerMovedCommand is a plain ICommand, unlike the typed pressed, released and double-tap
  /// commands.
  /// </summary>
  ICommand PointerMovedCommand { get; }
  IRelayCommand<ElementPlacement> PointerReleasedCommand { get; }
  IRelayCommand<ElementPlacement> DoubleTappedCommand { get; }
  IRelayCommand<RenderContext> KeyDownCommand { get; }
}
