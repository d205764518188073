/*
 * Defines what an import dialog binds to: a layout list with an optional selection and layer
 * toggles with select-all and unselect-all commands. It also holds an optional uniform colour
 * override, a preview bitmap, zoom, OK and cancel commands, and labels.
 */
using Valdator.Drawing;
using System.Collections.Generic;
using System.Windows.Input;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface IImportFileDialogBindeable
    {
        IReadOnlyList<ILayoutItemBindeable> Layouts { get; }
        ILayoutItemBindeable? SelectedLayout { get; set; }

        IReadOnlyList<ILayerItemBindeable> Layers { get; }
        ICommand SelectAllLayersCommand { get; }
        ICommand UnselectAllLayersCommand { get; }

        bool IsUniformColor { get; set; }
        Color UniformColor { get; set; }

        SourceImage? CurrentBitmap { get; }
        bool IsProcessing { get; }
        /// <summary>
        /// IsProcessing and IsOkEnabled are read-only, so only the implementation decides when OK
        /// is available.
        /// </summary>
        bool IsOkEnabled { get; }

        double SliderZoom { get; set; }
        double ZoomLevel { get; set; }
        ICommand ZoomInCommand { get; }
        ICommand ZoomOutCommand { get; }
        ICommand OkCommand { get; }
        ICommand CancelCommand { get; }

        string LabelPageLayout { get; }

        string LabelLayers { get; }

        string LabelUniformColor { get; }

        string LabelChooseColor { get; }

        string LabelOk { get; }

        string LabelCancel { get; }
    }
}
