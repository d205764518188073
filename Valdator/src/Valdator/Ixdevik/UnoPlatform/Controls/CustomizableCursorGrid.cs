using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

/// <summary>
/// Exposes the cursor because ProtectedCursor can only be set from a subclass.
/// </summary>
internal class CustomizableCursorGrid : Grid
{
    public CustomizableCursorGrid()
    {
    }

    public void ChangeCursor(InputCursor cursor)
    {
        ProtectedCursor = cursor; // Uses the protected property to set the cursor
    }

    public InputCursor CurrentCursor => ProtectedCursor;
}
