using CommunityToolkit.Mvvm.ComponentModel;
using Valdator.Drawing;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.ViewModels;

/// <summary>
/// One layout of an imported drawing in the import dialog's layout list; a disabled layout is shown grey.
/// </summary>
public partial class LayoutItemViewModel : ObservableObject, ILayoutItemBindeable
{
  public string LayoutName { get; init; } = string.Empty;

  /// <summary>Set when the file marks the layout as one that cannot be shown.</summary>
  public bool IsDisabled { get; init; }

  public bool IsEnabled => !IsDisabled;

  public Color ForgroundBrush => IsDisabled ? Color.Gray : Color.Black;

  public override string ToString() => LayoutName;
}
