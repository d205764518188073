using Valdator.Ixdevik.Model;

/// <summary>
/// The title block's construction and its installer cell.
/// </summary>
public sealed partial class DocumentPrinter2
{
    /// <summary>
    /// The palette and drawing factory are the program's own, taken from its services; the block is
    /// 33 mm high.
    /// </summary>
    public DocumentPrinter2(Document document, ITextStore localizer, InstallerSettings licenceHelper)
    {
        _document = document;
        _localizer = localizer;
        _licenceHelper = licenceHelper;
        _wisselblokEmbededHeight = 129.92126f;
        IServiceResolver services = ServiceHost.GetServiceLocator();
        _resourceHelper = services.GetRequiredService<IRenderPalette>();
        _service = services.GetRequiredService<IBrushFactory>();
    }

    /// <summary>
    /// The installer whose details are printed: for a licensee the licence's installer (or
    /// the "your details" text when the licence names none), otherwise the document's.
    /// </summary>
    private string? GetInstallateurSectionText(out Installateur? printInst)
    {
        if (_document is null)
        {
            printInst = null;
            return null;
        }

        if (_document.Installateur.IsLicentienemer)
        {
            printInst = _licenceHelper.GetInstaller();
            if (printInst is null)
            {
                // Only the text: a model object made here would record its name in the undo history,
                // from the preview's worker thread.
                return _localizer.GetString(ResourceStrings.GetString(-1794906838), _document.Taal);
            }
        }
        else
        {
            printInst = _document.Installateur;
        }

        return GetCompleteBedrijfText(printInst);
    }
}
