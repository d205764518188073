/*
 * Dialog view model that lets the user pick one of three export formats, with all displayed text
 * read from the text store by key. Each select command stores its format in Result and raises
 * Confirmed, while the cancel command clears Result and raises Cancelled. The ICommandSource
 * members map enable to the HomeCenter command and disable to cancel.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels
{
    public partial class ExportFormatSelectionViewModel : ObservableObject, BindingInterfaces.IExportFormatSelectionBindeable, IResultProvider<ExportFormat?>, ICommandSource
    {
        private readonly ITextStore m_resourceStore;

        public ExportFormatSelectionViewModel(ITextStore resourceStore)
        {
            m_resourceStore = resourceStore;
        }

        public event EventHandler? Confirmed;
        public event EventHandler? Cancelled;

        /// <summary>
        /// Text is looked up on each property read, not cached.
        /// </summary>
        public string Title => m_resourceStore.GetString("K027");
        public string Subtitle => m_resourceStore.GetString("K029");

        public string SectionProjectFile => m_resourceStore.GetString("K028");
        public string SectionBackgroundImage => m_resourceStore.GetString("K030");

        public string HomeCenterLabel => m_resourceStore.GetString("K031");
        public string HomeCenterDescription => m_resourceStore.GetString("K032");

        public string Nhc2Label => m_resourceStore.GetString("K033");
        public string Nhc2Description => m_resourceStore.GetString("K034");

        public string Nhc1Label => m_resourceStore.GetString("K035");
        public string Nhc1Description => m_resourceStore.GetString("K036");

        public string CancelLabel => m_resourceStore.GetString("K037");

        /// <summary>
        /// Null until a choice is made, and null again after cancel.
        /// </summary>
        public ExportFormat? Result { get; private set; }

        /// <summary>
        /// The RelayCommand attribute generates SelectHomeCenterCommand, which the ICommandSource
        /// member below exposes.
        /// </summary>
        [RelayCommand]
        private void SelectHomeCenter() => Confirm(ExportFormat.HomeCenter);

        [RelayCommand]
        private void SelectNhc2() => Confirm(ExportFormat.Nhc2);

        [RelayCommand]
        private void SelectNhc1() => Confirm(ExportFormat.Nhc1);

        [RelayCommand]
        private void Cancel()
        {
            Result = null;
            Cancelled?.Invoke(this, EventArgs.Empty);
        }

        private void Confirm(ExportFormat format)
        {
            // Result is set before Confirmed is raised, so handlers can already read the chosen
            // format.
            Result = format;
            Confirmed?.Invoke(this, EventArgs.Empty);
        }

        System.Windows.Input.ICommand ICommandSource.EnableCommand => SelectHomeCenterCommand;
        System.Windows.Input.ICommand ICommandSource.DisableCommand => CancelCommand;
    }
}
