using System;
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// The loose-symbol picker of the single-line diagram's toolbox: a floor-plan render target in
    /// loose-node select mode over the open document, paged and zoomable. The loose symbol it
    /// highlights is SelectedLooseNode, which the toolbox takes as the node to add.
    /// </summary>
    public partial class LooseNodeSelectorViewModel : ObservableObject, ILooseNodeSelectorBindeable
    {
        private const double ZoomFactor = 1.25;

        private readonly GrondplanRenderTargetViewModel m_renderTarget;
        private Node m_selectedLooseNode;

        public LooseNodeSelectorViewModel(GrondplanRenderTargetViewModel renderTarget)
        {
            m_renderTarget = renderTarget;
            // The zoom limits of the floor plan's slider ends at its automatic print scale ((1 + 10) / 500
            // and (200 + 10) / 500); without them the picker's plan is drawn at scale 0.
            m_renderTarget.PageMinZoomLevel = 11 / 500d;
            m_renderTarget.PageMaxZoomLevel = 210 / 500d;
            m_renderTarget.PropertyChanged += RenderTarget_PropertyChanged;
        }

        public Instellingen Instellingen { get; set; }

        /// <summary>The document whose floor plan the picker shows; Initialize falls back to the main view's document.</summary>
        public Document Document
        {
            get => m_renderTarget.Document;
            set => m_renderTarget.Document = value;
        }

        public Node SelectedLooseNode
        {
            get => m_selectedLooseNode;
            private set => SetProperty(ref m_selectedLooseNode, value);
        }

        public IGrondplanRenderTargetBindeable RenderTargetBindeable => m_renderTarget;

        public double MinZoomLevel => m_renderTarget.PageMinZoomLevel;

        public double MaxZoomLevel => m_renderTarget.PageMaxZoomLevel;

        public string CurrentPageText
        {
            get
            {
                int count = m_renderTarget.Grondplan?.Pages.Count ?? 0;
                return count == 0 ? string.Empty : $"{m_renderTarget.CurrentPageIndex + 1} / {count}";
            }
        }

        /// <summary>0 = manual selection, 1 = automatic from top left to bottom right (the setting LosseSymbolenSelectiemodus).</summary>
        public int SelectedModeIndex
        {
            get => Instellingen is null ? 0 : (int)Instellingen.LosseSymbolenSelectiemodus;
            set
            {
                if (Instellingen is null || value < 0 || value == SelectedModeIndex)
                {
                    return;
                }

                Instellingen.LosseSymbolenSelectiemodus = (LosseSymbolenSelectiemodus)value;
                OnPropertyChanged();
            }
        }

        /// <summary>Shows the open document's floor plan in loose-node select mode and highlights its first loose symbol.</summary>
        public void Initialize()
        {
            m_renderTarget.Document ??= AppState.GetMainViewModel()?.Document;
            if (m_renderTarget.Document?.Grondplan is null)
            {
                SelectedLooseNode = null;
                return;
            }

            m_renderTarget.Mode = SnapMode2.SelectLooseNode;
            m_renderTarget.SelectFirstLooseNode();
            UpdateSelectedLooseNode();
            OnPropertyChanged(nameof(CurrentPageText));
        }

        /// <summary>Shows the page of the given loose symbol and highlights it (the diagram's "show on floor plan").</summary>
        public void SetSelectedLooseNode(GrondplanNodeInfo node)
        {
            if (node?.GrondplanNode is null || m_renderTarget.Document?.Grondplan is null)
            {
                return;
            }

            m_renderTarget.Mode = SnapMode2.SelectLooseNode;
            m_renderTarget.ShowAndSelect(node.GrondplanPageIndex, node.GrondplanNode, null, focus: true);
            UpdateSelectedLooseNode();
            OnPropertyChanged(nameof(CurrentPageText));
        }

        /// <summary>Leaves loose-node select mode; no loose symbol is selected any more.</summary>
        public void Deactivate()
        {
            m_renderTarget.Mode = SnapMode2.Select;
            SelectedLooseNode = null;
        }

        [RelayCommand]
        private void NextNode() => m_renderTarget.SelectNextLooseNode(keepCurrentIfLoose: false, reverse: false);

        [RelayCommand]
        private void PreviousNode() => m_renderTarget.SelectNextLooseNode(keepCurrentIfLoose: false, reverse: true);

        [RelayCommand]
        private void NextPage()
        {
            if (m_renderTarget.Grondplan is { } grondplan && m_renderTarget.CurrentPageIndex < grondplan.Pages.Count - 1)
            {
                m_renderTarget.CurrentPageIndex++;
                m_renderTarget.SelectFirstLooseNode();
            }
        }

        [RelayCommand]
        private void PreviousPage()
        {
            if (m_renderTarget.Grondplan is not null && m_renderTarget.CurrentPageIndex > 0)
            {
                m_renderTarget.CurrentPageIndex--;
                m_renderTarget.SelectFirstLooseNode();
            }
        }

        [RelayCommand]
        private void ZoomIn() => m_renderTarget.PageRenderScale = System.Math.Min(MaxZoomLevel, m_renderTarget.PageRenderScale * ZoomFactor);

        [RelayCommand]
        private void ZoomOut() => m_renderTarget.PageRenderScale = System.Math.Max(MinZoomLevel, m_renderTarget.PageRenderScale / ZoomFactor);

        private void RenderTarget_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateSelectedLooseNode();
            if (e.PropertyName == nameof(GrondplanRenderTargetViewModel.CurrentPageIndex))
            {
                OnPropertyChanged(nameof(CurrentPageText));
            }
            else if (e.PropertyName == nameof(GrondplanRenderTargetViewModel.PageMinZoomLevel))
            {
                OnPropertyChanged(nameof(MinZoomLevel));
            }
            else if (e.PropertyName == nameof(GrondplanRenderTargetViewModel.PageMaxZoomLevel))
            {
                OnPropertyChanged(nameof(MaxZoomLevel));
            }
        }

        private void UpdateSelectedLooseNode()
        {
            Guid id = m_renderTarget.CurrentLooseNodeHighlightId;
            SelectedLooseNode = id == Guid.Empty ? null : m_renderTarget.Document?.FindLooseNode(id, false);
        }
    }
}
