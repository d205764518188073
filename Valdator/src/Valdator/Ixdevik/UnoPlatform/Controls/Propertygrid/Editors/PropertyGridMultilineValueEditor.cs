/*
 * Shows a property value as preview text and, when tapped, hands editing to the multiline overlay
 * of the nearest ancestor Propertygrid instead of editing inline. The constructor loads the
 * markup, sets the bindings, then hooks the tap handler. On a tap, the handler reads the model
 * from DataContext, walks up the visual tree to find the grid, and passes a callback that writes
 * the edited text back to the model.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Foundation;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors
{
    public sealed partial class PropertyGridMultilineValueEditor : UserControl
    {
        public PropertyGridMultilineValueEditor()
        {
            this.InitializeComponent();
            // Bindings are set after InitializeComponent because PreviewText and Content exist
            // only once the markup has loaded.
            ApplyBindings();
            this.Tapped += OnTapped;
        }

        private void ApplyBindings()
        {
            PreviewText.SetBinding(TextBlock.TextProperty, new Binding
            {
                Path = new PropertyPath(ResourceStrings.GetString(-1795100610))
            });

            // The background binding is added only when the root content is a Grid; any other
            // content type skips it without error.
            if (Content is Grid layoutGrid)
            {
                layoutGrid.SetBinding(Grid.BackgroundProperty, new Binding
                {
                    Path = new PropertyPath(ResourceStrings.GetString(-1795128925)),
                    ElementName = nameof(Root)
                });
            }
        }

        private void OnTapped(object sender, RoutedEventArgs e)
        {
            // Taps on an editor whose DataContext is not a PropertygridPropertyTypeValue do
            // nothing.
            if (DataContext is not Models.PropertygridPropertyTypeValue model)
            {
                return;
            }

            var propertygrid = FindPropertygrid();
            if (propertygrid is null)
            {
                return;
            }

            bool hasAbbreviation = model.ObjectToEdit is IHasAbbreviation;

            // Open overlay only — no inline editing. Overlay will call the callback to update model.
            propertygrid.ShowMultilineOverlay(this, model.PropertyValue ?? string.Empty, hasAbbreviation, (newValue) =>
            {
                // The model changes only when the overlay invokes this callback, so closing the
                // overlay without calling it leaves the value untouched.
                model.PropertyValue = newValue;
            });
        }

        private Controls.Propertygrid.Propertygrid FindPropertygrid()
        {
            DependencyObject parent = this;
            while (parent != null)
            {
                // The search starts at the parent, not at this control, and stops when GetParent
                // returns null at the root of the tree.
                parent = VisualTreeHelper.GetParent(parent);
                if (parent is global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid grid)
                {
                    return grid;
                }
            }

            // Returns null when no ancestor Propertygrid exists, and OnTapped treats that as
            // nothing to do.
            return null!;
        }
    }
}
