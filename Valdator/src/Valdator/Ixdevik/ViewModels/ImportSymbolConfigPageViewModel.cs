/*
 * Edits the width and BOM text of one CustomNode, keeping a clamped working width apart from the
 * raw text being typed. WidthText parses each keystroke into _width and refreshes the previews.
 * CommitWidthText later rewrites the text in canonical form, and ApplyTo copies width and BOM back
 * to a node. With a null node every getter returns empty or zero and every setter does nothing.
 */
using System.ComponentModel;
using System.Globalization;
using System.Windows.Input;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels;

[System.ComponentModel.Bindable(true)]
public partial class ImportSymbolConfigPageViewModel: ObservableObject, IImportSymbolConfigBindeable, INotifyPropertyChanged, ICommandSource
{
    private const string DimensionFormat = "0.00";

    private readonly ITextStore            m_resourceStore;
    private float                  _width;
    private string                 _widthText = string.Empty;
    private string                 _bom       = string.Empty;

    // --- Binding interface -------------------------------------------

    public event EventHandler Confirmed;
    public event EventHandler Cancelled;

    public string LabelWidth => m_resourceStore.GetString("Text_Width") + ":";
    public string LabelBom   => m_resourceStore.GetString("Text_Bom")   + ":";

    public string WidthText
    {
        get => Node == null ? string.Empty : _widthText;
        set
        {
            if (Node == null) return;
            _widthText = value ?? string.Empty;

            // Unparseable text keeps the last good width. A parsed value is clamped, so 25 with
            // bounds (4, 20) becomes 20. WidthText itself is not re-raised here; CommitWidthText
            // does that.
            if (float.TryParse(_widthText, NumberStyles.Any,
                               CultureInfo.CurrentCulture, out float parsed))
            { _width = ClampWidth(parsed); }

            OnPropertyChanged(nameof(PreviewWidthMm));
            OnPropertyChanged(nameof(PreviewHeightMm));
        }
    }

    public void CommitWidthText()
    {
        if (Node == null) return;         // ← null-guard
        string formatted = Format(_width);
        // Raises only when the text differs from the formatted width: a typed 25 becomes 20.00
        // under a culture with a point separator.
        if (_widthText == formatted) return;
        _widthText = formatted;
        OnPropertyChanged(nameof(WidthText));
    }

    public float PreviewWidthMm  => Node == null ? 0f : _width;
    public float PreviewHeightMm => Node?.HeightForWidth(_width) ?? 0f;

    public string BomText
    {
        get => Node == null ? string.Empty : _bom;
        set
        {
            if (Node == null) return;                       // ← null-guard
            if (_bom == value) return;
            _bom = value ?? string.Empty;
            OnPropertyChanged(nameof(BomText));
        }
    }

    public CustomNode Node { get; }

    public ImportSymbolConfigPageViewModel(CustomNode node,
                                           ITextStore resourceStore)
    {
        m_resourceStore = resourceStore;
        Node    = node;
        // Without a node the width starts at 10 and both texts stay empty.
        _width  = node?.WidthPropagated ?? 10f;        // null-safe
        _widthText = node == null ? string.Empty : Format(_width);
        _bom    = node?.BomOmschrijving ?? string.Empty;
    }

    public void ApplyTo(CustomNode node)
    {
        if (node == null) return;
        node.WidthPropagated = _width;
        node.BomOmschrijving = _bom;
    }

    private static string Format(float value)
        => value.ToString(DimensionFormat, CultureInfo.CurrentCulture);

    private float ClampWidth(float width)
    {
        var (lo, hi) = WidthBounds();
        return System.Math.Clamp(width, lo, hi);
    }

    /// <summary>
    /// Bounds follow the image aspect ratio: 200x100 gives ratio 2 and (8, 20), while 100x400 gives
    /// (4, 5). A ratio above 5 or below 0.2 makes min exceed max, so ratio 6 gives (24, 20) and the
    /// fixed (4, 20) is used instead, as it is when there is no usable image.
    /// </summary>
    private (float min, float max) WidthBounds()
    {
        var img = Node?.Image;
        if (img == null || img.GetWidth() <= 0 || img.GetHeight() <= 0)
            return (4f, 20f);

        var ratio = (float)img.GetWidth() / (float)img.GetHeight();
        var min   = System.Math.Max(4f,  4f  * ratio);
        var max   = System.Math.Min(20f, 20f * ratio);
        return min <= max ? (min, max) : (4f, 20f);
    }
    [RelayCommand] private void Confirm() => Confirmed?.Invoke(this, EventArgs.Empty);
    [RelayCommand] private void Cancel()  => Cancelled?.Invoke(this, EventArgs.Empty);

    /// <summary>
    /// The command source maps Enable to the generated ConfirmCommand and Disable to CancelCommand.
    /// </summary>
    ICommand  ICommandSource.EnableCommand        => ConfirmCommand;
    ICommand  ICommandSource.DisableCommand       => CancelCommand;
}
