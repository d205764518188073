using System.Threading.Tasks;
using Valdator.Ixdevik.ViewModels;

/// <summary>
/// Asks which format a drawing is exported to.
/// </summary>
public interface IDrawingStore
{
    /// <summary>
    /// Null when the user cancels.
    /// </summary>
    Task<ExportFormat?> SelectExportFormatAsync();
}

/// <summary>
/// Presents the export format selection (ExportFormatSelectionViewModel) as a dialog.
/// </summary>
public sealed class ExportFormatPresenter : IDrawingStore
{
    private readonly IPresentationService presenter;
    private readonly ITextStore textStore;

    public ExportFormatPresenter(IPresentationService presenter, ITextStore textStore)
    {
        this.presenter = presenter;
        this.textStore = textStore;
    }

    public async Task<ExportFormat?> SelectExportFormatAsync()
    {
        var vm = new ExportFormatSelectionViewModel(textStore);
        await presenter.PresentAsync(vm, DialogChrome2.Modal, vm.Title, DialogSizing.Default);
        // The choice ends the dialog through Confirmed; cancelling leaves the result null.
        return vm.Result;
    }
}
