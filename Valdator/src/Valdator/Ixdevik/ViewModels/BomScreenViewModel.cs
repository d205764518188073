/*
 * Holds the bill-of-materials screen state. Whenever Document is replaced or its symbol setting is
 * toggled, RefreshBom rebuilds Lines as a new collection of display items sorted by description.
 * Export asks the file dialog service for a target path, writes the captured lines to an xlsx
 * workbook with ClosedXML on a thread-pool thread, and then opens the file. Label texts are read
 * from the text store on every access, and RaiseLocalizedLabelChanges tells bindings to re-read
 * them.
 */
using Valdator.Ixdevik.Model;
using ClosedXML.Excel;
using System.IO;
using System.Linq;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel;

namespace Valdator.Ixdevik.ViewModels;

/// <summary>
/// ViewModel voor het BOM-scherm (flyout-list): bouwt de materiaallijst op uit een
/// <see cref="Document"/> via een <see cref="NodeTreeBuilder"/> en biedt
/// `Excel`-export via <see cref="IFileDialogService.SaveFileDialogAsync"/>.
/// </summary>
[Bindable(true)]
[TargetType(typeof(IBomScreenBindeable))]
public partial class BomScreenViewModel : ObservableObject, IBomScreenBindeable
{
  readonly ITextStore _resourceStore;
  readonly IFileDialogService _userInterfaceService;

  /// <summary>
  /// The generated Document property also raises a change for IncludeSymbols, because that getter
  /// reads from the document.
  /// </summary>
  [ObservableProperty]
  [NotifyPropertyChangedFor(nameof(IncludeSymbols))]
  Document _document;

  [ObservableProperty]
  string _documentName = string.Empty;

  [ObservableProperty]
  ItemObservableCollection<BomLineDisplayItem> _lines = new();

  public BomScreenViewModel(ITextStore resourceStore, IFileDialogService userInterfaceService)
  {
    _resourceStore = resourceStore;
    _userInterfaceService = userInterfaceService;
  }

  public ITextStore ResourceStore => _resourceStore;

  /// <summary>Mirroring van <see cref="Document.SymbolenInMateriaallijst"/> voor binding van tooltips en de symboolkolom.</summary>
  public bool IncludeSymbols
  {
    get => Document?.SymbolenInMateriaallijst ?? false;
    set
    {
      if (Document is null || Document.SymbolenInMateriaallijst == value)
      {
        return;
      }
      // The setting lives on the document, and the lines are rebuilt because each display item
      // receives the symbol flag only at construction.
      Document.SymbolenInMateriaallijst = value;
      OnPropertyChanged(nameof(IncludeSymbols));
      RefreshBom();
    }
  }

  partial void OnDocumentChanged(Document value)
  {
    RefreshBom();
  }

  /// <summary>Herbouwt <see cref="Lines"/> uit <see cref="Document"/> (en refresht de symboolkolom).</summary>
  [RelayCommand]
  public void RefreshBom()
  {
    if (Document is null)
    {
      // An empty collection replaces the old one, so bindings see a property change instead of a
      // cleared list.
      Lines = new ItemObservableCollection<BomLineDisplayItem>();
      return;
    }

    var builder = new NodeTreeBuilder(_resourceStore, Document);
    var raw = builder.GetItems();
    var ordered = raw.OrderBy(l => l.Description).ToList();

    var showSymbols = Document.SymbolenInMateriaallijst;
    var displayed = new ItemObservableCollection<BomLineDisplayItem>();
    displayed.AddRange(ordered.Select(l => new BomLineDisplayItem(l, showSymbols)));
    // Lines is swapped as a whole after filling, so bindings never see a half-built list.
    Lines = displayed;
  }

  [RelayCommand]
  async Task Export()
  {
    if (Document is null || Lines.Count == 0)
    {
      return;
    }

    var filters = GroupEntry.ParseGroups("Excelbestand (*.xlsx)|*.xlsx");
    var fallbackName = _resourceStore.GetString("Keys.Materiaallijst");
    // With DocumentName "A/B" the slash is stripped, and the suggestion becomes the
    // Keys.Materiaallijst text, a space, "AB" and ".xlsx". A blank name gives just that text plus
    // ".xlsx".
    var suggestedName = (string.IsNullOrWhiteSpace(DocumentName) ? fallbackName : $"{fallbackName} {SanitizeFileName(DocumentName)}") + ".xlsx";

    var (result, fileName, _) = await _userInterfaceService.SaveFileDialogAsync(filters, suggestedName, 0);
    // A cancelled dialog or an empty path ends the export without writing anything.
    if (result != MessageResult.Ok || string.IsNullOrEmpty(fileName))
    {
      return;
    }

    // The line list and header labels are captured here, so the background write reads no
    // view-model state. If writing throws, OpenFile is not reached.
    var snapshot = Lines.ToList();
    var headers = (Title, HeaderSymbol, HeaderDescription, HeaderCount, HeaderLength);
    await Task.Run(() => WriteExcel(fileName, snapshot, headers));
    await _userInterfaceService.OpenFile(fileName);
  }

  static string SanitizeFileName(string name)
  {
    return string.Concat(name.Split(Path.GetInvalidFileNameChars()));
  }

  static void WriteExcel(string fileName, List<BomLineDisplayItem> lines, (string title, string headerSymbol, string headerDescription, string headerCount, string headerLength) headers)
  {
    using var workbook = new XLWorkbook();
    var ws = workbook.AddWorksheet(headers.title);

    // The symbol column appears whenever any line has an image, regardless of ShowSymbolColumn.
    // Reading HasImage also forces each line's encoding.
    bool hasImages = lines.Any(l => l.HasImage);
    int column = 1;
    // With images the columns are symbol 1, description 2, count 3 and length 4. Without images,
    // imgCol stays 0 and is never used, and description, count and length take columns 1 to 3.
    int imgCol = hasImages ? column++ : 0;
    int descCol = column++;
    int countCol = column++;
    int lengthCol = column;

    // Headerrij
    if (hasImages)
    {
      ws.Cell(1, imgCol).Value = headers.headerSymbol;
    }
    ws.Cell(1, descCol).Value = headers.headerDescription;
    ws.Cell(1, countCol).Value = headers.headerCount;
    ws.Cell(1, lengthCol).Value = headers.headerLength;

    var headerRow = ws.Row(1);
    headerRow.Style.Font.Bold = true;
    headerRow.Style.Fill.BackgroundColor = XLColor.FromHtml("#1E88E5");
    headerRow.Style.Font.FontColor = XLColor.White;
    headerRow.Height = 22;

    // Datarijen
    for (int i = 0; i < lines.Count; i++)
    {
      var item = lines[i];
      int row = i + 2; // 1-based; rij 1 is header
      ws.Row(row).Height = 32;

      if (hasImages && item.HasImage && !string.IsNullOrEmpty(item.NodeImageBase64))
      {
        try
        {
          var bytes = System.Convert.FromBase64String(item.NodeImageBase64);
          using var imgStream = new MemoryStream(bytes);
          // The picture is offset a few pixels into its cell and sized 28 by 28 to sit inside the
          // 32-point row. A bad image only leaves that cell empty.
          ws.AddPicture(imgStream)
            .MoveTo(ws.Cell(row, imgCol), 4, 2)
            .WithSize(28, 28);
        }
        catch
        {
          // Afbeelding overslaan bij fout.
        }
      }

      ws.Cell(row, descCol).Value = item.Description;
      ws.Cell(row, countCol).Value = item.Number;
      ws.Cell(row, lengthCol).Value = item.LengthText;

      ws.Cell(row, descCol).Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
      ws.Cell(row, countCol).Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
      ws.Cell(row, countCol).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
      ws.Cell(row, lengthCol).Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
      ws.Cell(row, lengthCol).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;

      // Zebra-strepen voor leesbaarheid
      if (i % 2 == 1)
      {
        // Odd indices shade sheet rows 3, 5, 7 and so on, across every used column.
        ws.Range(row, 1, row, lengthCol).Style.Fill.BackgroundColor = XLColor.FromHtml("#EEF6FF");
      }
    }

    if (hasImages)
    {
      ws.Column(imgCol).Width = 6;
    }
    ws.Column(descCol).Width = 50;
    ws.Column(countCol).Width = 10;
    ws.Column(lengthCol).Width = 14;

    // Freezing row 1 keeps the headers visible while scrolling.
    ws.SheetView.FreezeRows(1);
    workbook.SaveAs(fileName);
  }

  // --- Lokaliseringslabels ---
  public string Title => ResourceStore?.GetString("Keys.Materiaallijst") ?? string.Empty;
  /// <summary>
  /// With no text store, every label is an empty string.
  /// </summary>
  public string HeaderDescription => ResourceStore?.GetString("Keys.Maas") ?? string.Empty;
  public string HeaderCount => ResourceStore?.GetString("Keys.Aantal") ?? string.Empty;
  public string HeaderLength => ResourceStore?.GetString("Keys.Lengte") ?? string.Empty;
  public string ToggleSymbols => ResourceStore?.GetString("Keys.StringSymbolenInMateriaallijstToggleButton1") ?? string.Empty;
  public string ToggleSymbolsShort => ResourceStore?.GetString("Keys.StringSymbolenInMateriaallijstToggleButton1b") ?? string.Empty;
  public string ButtonExport => ResourceStore?.GetString("ButtonExport") ?? string.Empty;
  public string TooltipExport => ResourceStore?.GetString("Keys.TooltipSaveAsButton1") ?? string.Empty;
  public string HeaderSymbol => ResourceStore?.GetString("Keys.StringEmptyeString") ?? string.Empty;

  public void RaiseLocalizedLabelChanges()
  {
    // All nine label getters are raised, so bindings re-read them after the store's texts change.
    OnPropertyChanged(nameof(Title));
    OnPropertyChanged(nameof(HeaderDescription));
    OnPropertyChanged(nameof(HeaderCount));
    OnPropertyChanged(nameof(HeaderLength));
    OnPropertyChanged(nameof(ToggleSymbols));
    OnPropertyChanged(nameof(ToggleSymbolsShort));
    OnPropertyChanged(nameof(ButtonExport));
    OnPropertyChanged(nameof(TooltipExport));
    OnPropertyChanged(nameof(HeaderSymbol));
  }
}
