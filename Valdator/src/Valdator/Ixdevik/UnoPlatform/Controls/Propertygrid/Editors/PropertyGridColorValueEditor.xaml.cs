/*
 * Keeps a flyout's color picker and a color property model in step. On a data context change or a
 * swatch click, the picker is reloaded from the model with its change handler detached, so only
 * user edits set the model's value. The clear button sets that value to null and closes the
 * flyout.
 */
using System.ComponentModel.Design;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Valdator.Drawing;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;
using Valdator.Ixdevik.UnoPlatform.Util;
using Windows.Foundation;
using Windows.Foundation.Collections;
using WinUIColor = Microsoft.UI.Colors;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors
{
    public sealed partial class PropertyGridColorValueEditor : UserControl
    {
        public PropertyGridColorValueEditor()
        {
            this.InitializeComponent();
            // Rebinding the editor to another model reloads the picker with that model's color.
            this.DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
        {
            SyncPickerFromModel();
        }

        private void SyncPickerFromModel()
        {
            // Any other data context, including null, leaves the picker unchanged.
            if (DataContext is PropertygridPropertyTypeColor model)
            {
                // Avoid feedback loop when we update the value from SwatchButton_Click.
                ColorPickerControl.ColorChanged -= ColorPicker_ColorChanged;
                ColorPickerControl.Color = ColorConverter.FromWindowsColor(model.WinUIColor);
                // Removing an absent handler does nothing, so this remove-then-add pair leaves one
                // subscription however often it runs.
                ColorPickerControl.ColorChanged += ColorPicker_ColorChanged;
            }
        }

        // Swatch click opens the flyout; refresh picker from model just before display.
        private void SwatchButton_Click(object sender, RoutedEventArgs e)
        {
            SyncPickerFromModel();
        }

        // Color picker changed → push back into the model.
        private void ColorPicker_ColorChanged(object sender, Color newColor)
        {
            if (DataContext is PropertygridPropertyTypeColor model)
            {
                model.PropertyValue = newColor;
            }
        }

        private void ClearColorButton_Click(object sender, RoutedEventArgs e)
        {
            if (DataContext is PropertygridPropertyTypeColor model)
            {
                // Only the model is cleared here; the picker keeps its color until the next sync
                // reloads it from the model.
                model.PropertyValue = null;
                ColorFlyout.Hide();
            }
        }
    }
}
