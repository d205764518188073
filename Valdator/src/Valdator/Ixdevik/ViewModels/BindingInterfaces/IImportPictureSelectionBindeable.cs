/*
 * Exposes a source image, zoom controls and a rectangular selection given as integer left, top,
 * right and bottom edges.
 */
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface IImportPictureSelectionBindeable
    {
        double SliderZoom { get; set; }
        double ZoomLevel { get; }
        IRelayCommand ZoomInCommand { get; }
        IRelayCommand ZoomOutCommand { get; }
        SourceImage? Source { get; set; }
        /// <summary>
        /// The edges have independent setters, so nothing here keeps left below right or top below
        /// bottom.
        /// </summary>
        int SelectionLeft { get; set; }
        int SelectionTop { get; set; }
        int SelectionRight { get; set; }
        int SelectionBottom { get; set; }
    }
}
