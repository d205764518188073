/*
 * Binds the Eendraadschema editing screen. It offers commands for mode switching, child index
 * changes, delete, cut, copy, favourites, symbol import and finding on the floorplan, along with
 * mode flags, panel widths and label texts. The render target and toolbox are exposed as child
 * bindables, and RequestOpenTekstEditor is raised with ItemEventArgs. Initialize is a method, so
 * the host calls it directly rather than binding to it.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using CommunityToolkit.Mvvm.Input;
using System;
using System.ComponentModel;
using global::Windows.Foundation;

public interface IEendraadschemaScreenBindeable : INotifyPropertyChanged {
  IRelayCommand LoadedCommand { get; }
  IRelayCommand SetDrawModeAddCommand { get; }
  IRelayCommand SetDrawModeSelectCommand { get; }
  IRelayCommand DecrementChildIndexCommand { get; }
  IRelayCommand IncrementChildIndexCommand { get; }
  IRelayCommand DeleteSelectedCommand { get; }
  IRelayCommand CutSelectedCommand { get; }
  IRelayCommand CopySelectedCommand { get; }
  IRelayCommand AddToFavoritesCommand { get; }
  IAsyncRelayCommand ImportSymbolCommand { get; }
  IRelayCommand FindOnFloorplanCommand { get; }

  /// <summary>
  /// No settable mode is exposed here; the two SetDrawMode commands are this contract's only
  /// members that address the mode.
  /// </summary>
  bool IsModeSelect { get; }
  bool IsModeDraw { get; }
  bool CanFreeDrawing { get; }

  [ResourceKey("Controls.m_chkFreeDrawing.Text")]
  string LabelFreeDrawing { get; }
  /// <summary>
  /// Both widths are settable, so the view can write them as well as read them.
  /// </summary>
  double PanelWidth { get; set; }
  double PanelHostWidth { get; set; }
  void Initialize();
  /// <summary>
  /// This is typed object? and read-only, so callers must check for null and for the concrete type.
  /// </summary>
  object? MainSelectedObject { get; }
  event EventHandler<ItemEventArgs>? RequestOpenTekstEditor;
  IEendraadschemaRenderTargetBindeable RenderTargetBindeable { get; }
  IEendraadschemaToolboxBindeable ToolboxBindeable { get; }

  [ResourceKey("Controls.m_radioDraw.Text")] string LabelDraw { get; }
  [ResourceKey("Controls.m_radioSelect.Text")] string LabelSelect { get; }

  [ResourceKey("Controls.m_btnDelete.Text")] string LabelDelete { get; }
  [ResourceKey("Controls.m_btnCopy.Text")] string LabelCopy { get; }
  /// <summary>
  /// LabelMove is tagged with the cut button's key, matching CutSelectedCommand.
  /// </summary>
  [ResourceKey("Controls.m_btnCut.Text")] string LabelMove { get; }
  [ResourceKey("Controls.m_btnAddToFavorites.Text")] string LabelFavorite { get; }
  [ResourceKey("Controls.m_btnImportSymbol.Text")] string LabelImport { get; }
  [ResourceKey("Controls.m_btnChildIndexPlus.Text")] string LabelChildIndexUp { get; }
  [ResourceKey("Controls.m_btnChildIndexMin.Text")] string LabelChildIndexDown { get; }
  [ResourceKey("Controls.m_btnFindOnSituatieschema.Text")] string LabelFindOnFloorplan { get; }
  /// <summary>
  /// LabelFreeDraw is tagged with the same key as LabelFreeDrawing above.
  /// </summary>
  [ResourceKey("Controls.m_chkFreeDrawing.Text")] string LabelFreeDraw { get; }
  [ResourceKey("Controls.m_pctZoomBig.ToolTip")] string LabelZoomIn { get; }
  [ResourceKey("Controls.m_pctZoomSmall.ToolTip")] string LabelZoomOut { get; }
}
