/*
 * Binds a selection list of Controleorganisme records: column header texts, the items, a settable
 * current selection and a command to activate an item.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using System.ComponentModel;
using System.Windows.Input;

public interface IControleorganismeSelectionBindeable : INotifyPropertyChanged {
  [ResourceKey("Controls.ControleorganismeSelectForm.Text")] string Title { get; }
  [ResourceKey("DataGridViewColumn.m_colNaam.HeaderText")] string ColumnNaam { get; }
  [ResourceKey("DataGridViewColumn.m_colAdres.HeaderText")] string ColumnAdres { get; }
  [ResourceKey("DataGridViewColumn.m_colEmail.HeaderText")] string ColumnEmail { get; }
  [ResourceKey("DataGridViewColumn.m_colTelefoon.HeaderText")] string ColumnTelefoon { get; }
  [ResourceKey("Text.GSM")] string ColumnGsm { get; }
  [ResourceKey("DataGridViewColumn.m_colOndernemingsnummer.HeaderText")] string ColumnOndernemingsnr { get; }
  ItemObservableCollection<Valdator.Ixdevik.Model.Controleorganisme> Items { get; }
  Valdator.Ixdevik.Model.Controleorganisme SelectedItem { get; set; }
  /// <summary>
  /// This is a plain ICommand rather than a toolkit command, so this contract fixes no parameter
  /// type for it.
  /// </summary>
  ICommand ActivateItemCommand { get; }
}
