/*
 * Describes what a Bom screen binds to: header and label texts, a collection of display lines, a
 * flag for including symbols, an asynchronous export command and a synchronous refresh command.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel;

public interface IBomScreenBindeable : INotifyPropertyChanged {
  /// <summary>
  /// Each text property carries a ResourceKey attribute naming the resource key it is tied to,
  /// while the getter supplies the string itself.
  /// </summary>
  [ResourceKey("Text.Bom")] string Title { get; }
  [ResourceKey("DataGridViewColumn.m_colBomDescription.HeaderText")] string HeaderDescription { get; }
  [ResourceKey("DataGridViewColumn.m_colBomNumberText.HeaderText")] string HeaderCount { get; }
  [ResourceKey("DataGridViewColumn.m_colBomLengthText.HeaderText")] string HeaderLength { get; }
  [ResourceKey("Controls.m_chkSymbolenInMateriaallijst.Tooltip")] string ToggleSymbols { get; }
  [ResourceKey("Controls.m_chkSymbolenInMateriaallijst.Text")] string ToggleSymbolsShort { get; }
  [ResourceKey("Controls.m_btnExport.Text")] string ButtonExport { get; }
  [ResourceKey("Controls.m_btnExport.ToolTip")]
  string TooltipExport { get; }
  [ResourceKey("Text.Model.Symbool")]
  string HeaderSymbol { get; }
  ItemObservableCollection<BomLineDisplayItem> Lines { get; }
  /// <summary>
  /// IncludeSymbols is settable, so a toggle can bind to it in both directions.
  /// </summary>
  bool IncludeSymbols { get; set; }
  IAsyncRelayCommand ExportCommand { get; }
  IRelayCommand RefreshBomCommand { get; }
}
