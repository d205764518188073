/*
 * Displays a property value as read-only text, with its bindings set in code after the markup
 * loads. The text and tooltip bind to the same path as the multiline editor's preview. The
 * foreground and the layout grid's background bind through the Root element instead of the data
 * context.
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
    public sealed partial class PropertyGridReadOnly : UserControl
    {
        public PropertyGridReadOnly()
        {
            this.InitializeComponent();
            ApplyBindings();
        }

        private void ApplyBindings()
        {
            // OneWay lets changes flow from the data context to the displayed text, and never
            // back.
            ValueTextBox.SetBinding(TextBlock.TextProperty, new Binding
            {
                Path = new PropertyPath(ResourceStrings.GetString(-1795100610)),
                Mode = BindingMode.OneWay
            });
            // ElementName resolves this path on Root, so the text colour follows that element
            // rather than the bound model.
            ValueTextBox.SetBinding(TextBlock.ForegroundProperty, new Binding
            {
                Path = new PropertyPath(ResourceStrings.GetString(-1795101541)),
                ElementName = nameof(Root)
            });
            ValueTextBox.SetBinding(ToolTipService.ToolTipProperty, new Binding
            {
                Path = new PropertyPath(ResourceStrings.GetString(-1795100610))
            });

            // As in the multiline editor, the background binding is skipped when the root content
            // is not a Grid.
            if (Content is Grid layoutGrid)
            {
                layoutGrid.SetBinding(Grid.BackgroundProperty, new Binding
                {
                    Path = new PropertyPath(ResourceStrings.GetString(-1795128925)),
                    ElementName = nameof(Root)
                });
            }
        }
    }
}
