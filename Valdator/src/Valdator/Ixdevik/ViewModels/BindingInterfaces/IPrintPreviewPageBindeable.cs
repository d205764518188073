/*
 * Exposes a print preview: the preview as raw bytes, the current page text, an optional watermark
 * and its text, and page navigation commands. It also holds an asynchronous print command and
 * ResourceKey-tagged button labels and tooltips.
 */
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel;
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface IPrintPreviewPageBindeable : INotifyPropertyChanged
    {
        [ResourceKey("Controls.m_btnPrint.Text")]
        string ButtonPrint { get; }

        [ResourceKey("Controls.m_btnPagePrevious.Text")]
        string ButtonPreviousPage { get; }

        [ResourceKey("Controls.m_btnPagePrevious.ToolTip")]
        string ButtonPreviousPageTooltip { get; }

        [ResourceKey("Controls.m_btnPageNext.Text")]
        string ButtonNextPage { get; }

        [ResourceKey("Controls.m_btnPageNext.ToolTip")]
        string ButtonNextPageTooltip { get; }

        /// <summary>
        /// Raw bytes, so the view decodes them; this interface fixes no format.
        /// </summary>
        byte[] PreviewData { get; }
        string CurrentPageText { get; }
        bool ShowPreviewWatermark { get; }
        string PreviewWatermarkText { get; }

        IRelayCommand PreviousPageCommand { get; }
        IRelayCommand NextPageCommand { get; }
        IAsyncRelayCommand PrintPageCommand { get; }
    }
}
