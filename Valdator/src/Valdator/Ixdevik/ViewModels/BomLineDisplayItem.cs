/*
 * Wraps a bill-of-materials line for display, forwarding its text and number fields. On first
 * access it turns the line's node image into a Base64 PNG and works out a display size scaled to
 * fit the symbol box. Every image-related getter goes through EnsureImageComputed, so the encoding
 * runs at most once per item.
 */
using System;
using System.IO;

namespace Valdator.Ixdevik.ViewModels;

/// <summary>
/// Wrapper rond <see cref="NodeImageItem"/> die een geschaalde weergave van het symbool eenmalig
/// berekent zodat de visual tree geen per-render overhead heeft (CPU/GPU-optimalisatie
/// voor flyout-list).
/// </summary>
public class BomLineDisplayItem
{
  /// <summary>Visueel roosterbereik (104x50 px); het echte symbool wordt hierin geschaald.</summary>
  const double MaxSymbolDisplayWidth = 104;
  const double MaxSymbolDisplayHeight = 50;

  readonly NodeImageItem _line;
  string _nodeImageBase64;
  bool _imageComputed;
  bool _hasImage;
  int _naturalWidth;
  int _naturalHeight;

  public BomLineDisplayItem(NodeImageItem line, bool showSymbolColumn = false)
  {
    _line = line;
    ShowSymbolColumn = showSymbolColumn;
  }

  public string Description => _line.Description;
  public string NumberText => _line.NumberText;
  public string LengthText => _line.LengthText;
  public int Number => _line.Number;
  public decimal Length => _line.Length;
  public int LengthRounded => _line.LengthRounded;
  public bool ShowSymbolColumn { get; }

  /// <summary>
  /// Reading this triggers the encoding through NodeImageBase64.
  /// </summary>
  public bool HasImage => !string.IsNullOrEmpty(NodeImageBase64);

  public string NodeImageBase64
  {
    get
    {
      EnsureImageComputed();
      return _nodeImageBase64;
    }
  }

  void EnsureImageComputed()
  {
    if (_imageComputed)
    {
      return;
    }

    // The flag is set before the work, so a missing image or a failed encode is not retried on
    // later reads.
    _imageComputed = true;

    var img = _line.NodeImage;
    if (img is null)
    {
      return;
    }

    try
    {
      // Bewaar natuurlijke afmetingen voor XAML-layout (DisplayWidth/DisplayHeight).
      _naturalWidth = img.GetWidth();
      _naturalHeight = img.GetHeight();

      // Encode naar PNG.
      using var ms = new MemoryStream();
      img.SaveToStream(ms, Valdator.Drawing.ImageFormat.Png);
      _nodeImageBase64 = System.Convert.ToBase64String(ms.ToArray());
      _hasImage = true;
    }
    catch
    {
      // A failed read or encode leaves the item without an image, so HasImage is false and both
      // display sizes are zero.
      _naturalWidth = 0;
      _naturalHeight = 0;
      _nodeImageBase64 = null;
    }
  }

  double SymbolDisplayScale
  {
    get
    {
      if (_naturalWidth <= 0 || _naturalHeight <= 0)
      {
        return 0;
      }
      // Shrinks to fit the 104x50 box but never enlarges. A 208x50 image gives min(0.5, 1.0) = 0.5
      // and is shown at 104x25; a 52x25 image gives 2.0, which is capped to 1.0.
      return System.Math.Min(1.0, System.Math.Min(MaxSymbolDisplayWidth / _naturalWidth, MaxSymbolDisplayHeight / _naturalHeight));
    }
  }

  public double SymbolDisplayWidth
  {
    get
    {
      EnsureImageComputed();
      if (!_hasImage)
      {
        return 0;
      }
      return (_naturalWidth * SymbolDisplayScale);
    }
  }

  public double SymbolDisplayHeight
  {
    get
    {
      EnsureImageComputed();
      if (!_hasImage)
      {
        return 0;
      }
      return (_naturalHeight * SymbolDisplayScale);
    }
  }
}
