/*
 * Binds a custom node's width and BOM text, plus a preview size in millimetres.
 */
using Valdator.Ixdevik.Model;
using System.ComponentModel;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface IImportSymbolConfigBindeable : INotifyPropertyChanged
    {
        string LabelWidth { get; }
        string LabelBom { get; }

        /// <summary>
        /// WidthText is free text; CommitWidthText is the separate step that applies it.
        /// </summary>
        string WidthText { get; set; }
        void CommitWidthText();
        float PreviewWidthMm { get; }
        float PreviewHeightMm { get; }

        string BomText { get; set; }

        CustomNode Node { get; }
    }
}
