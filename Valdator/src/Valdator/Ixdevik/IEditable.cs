/*
 * An item with an edit mode that is initialized as new or existing and receives Windows Forms key
 * events.
 */
using System.Windows.Forms;

namespace Valdator.Ixdevik
{
    public interface IEditable
    {
        EditMode Mode { get; set; }
        void Initialize(bool newInstance);
        void KeyDown(KeyEventArgs e);
        void KeyPress(KeyPressEventArgs e);
        void KeyUp(KeyEventArgs e);
    }
}
