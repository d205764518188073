/*
 * One Grondplan page entry: a read-only Index, editable Titel and Type with placeholders, a
 * KaderCompact flag, a CanDelete state and two thumbnail byte arrays.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel;
using Valdator.Drawing;

public interface IGrondplanPageItemBindeable : INotifyPropertyChanged {
  int Index { get; }
  string Titel { get; set; }
  string Type { get; set; }
  bool KaderCompact { get; set; }
  bool CanDelete { get; }
  string TitelPlaceholder { get; }
  string TypePlaceholder { get; }
  byte[] ThumbnailFull { get; }
  byte[] ThumbnailCompact { get; }
}
