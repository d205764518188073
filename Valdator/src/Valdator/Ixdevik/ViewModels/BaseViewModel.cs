/*
 * Base class that raises PropertyChanged for derived view models.
 */
using System.ComponentModel;

namespace Valdator.Ixdevik.ViewModels;

public class BaseViewModel : INotifyPropertyChanged
{
  public event PropertyChangedEventHandler PropertyChanged;

  /// <summary>
  /// CallerMemberName fills in the calling property's name when the argument is left out.
  /// </summary>
  protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
  {
    if (PropertyChanged != null)
      PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
  }
}
