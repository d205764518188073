using CommunityToolkit.Mvvm.ComponentModel;
using Valdator.Drawing;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.ViewModels;

/// <summary>
/// One layer of an imported drawing in the import dialog's layer list: its name, its colour, whether it is
/// imported (IsEnabled, written back to the file's disabled layers by the dialog) and its row shade, every
/// other row a light grey.
/// </summary>
public partial class LayerItemViewModel : ObservableObject, ILayerItemBindeable
{
  private static readonly Color s_alternateRow = Color.FromArgb(255, 242, 242, 242);

  public string LayerName { get; init; } = string.Empty;

  [ObservableProperty]
  private bool _isEnabled;

  public Color LayerColor { get; init; }

  /// <summary>Whether this row takes the alternate shade.</summary>
  public bool IsAlternate { get; init; }

  public Color BackgroundBrush => IsAlternate ? s_alternateRow : Color.White;
}
