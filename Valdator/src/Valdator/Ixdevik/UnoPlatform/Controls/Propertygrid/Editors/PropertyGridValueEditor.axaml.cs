/*
 * A text-box editor that writes the typed text to its binding source and then reloads the row
 * model, either when the box loses focus or when Enter is pressed. Escape skips the write and only
 * reloads from the model, which drops the unsaved edit.
 */
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;

public sealed partial class PropertyGridValueEditor : UserControl
{
    public PropertyGridValueEditor()
    {
        InitializeComponent();

        ValueTextBox.KeyDown += OnKeyDown;
        ValueTextBox.LostFocus += OnLostFocus;
    }

    private void OnLostFocus(object sender, RoutedEventArgs e)
    {
        Commit();
    }

    private void OnKeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == global::Windows.System.VirtualKey.Enter)
        {
            Commit();
            // Selecting all after a commit means the next keystrokes replace the committed value.
            ValueTextBox.SelectAll();
            e.Handled = true;
        }
        else if (e.Key == global::Windows.System.VirtualKey.Escape)
        {
            if (DataContext is PropertygridPropertyBase model)
                model.RefreshFromModel();
            e.Handled = true;
        }
    }

    private void Commit()
    {
        // This pushes the text to the source before the reload. If Text has no binding, nothing is
        // written and only the reload runs.
        ValueTextBox.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
        if (DataContext is PropertygridPropertyBase model)
            model.RefreshFromModel();
    }
}
