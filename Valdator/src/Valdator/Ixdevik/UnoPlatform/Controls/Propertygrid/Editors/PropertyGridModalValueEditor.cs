/*
 * Hosts a modal property's value display plus a button that opens its editor. When the data
 * context changes, the button takes the property's open-editor command, and the first modal
 * context builds a display control from the property's display type. Tapping the display area
 * shows the button and losing focus collapses it again.
 */
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;
using Valdator.Ixdevik.UnoPlatform;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors
{
    public sealed partial class PropertyGridModalValueEditor : UserControl
    {
        /// <summary>
        /// Set once a modal context has built the display control, so later context changes keep
        /// the existing one.
        /// </summary>
        private bool _displayControlLoaded;

        public PropertyGridModalValueEditor()
        {
            InitializeComponent();

            OpenEditorButton.Content = ResourceStrings.GetString(-1794986010);
            OpenEditorButton.SetBinding(ButtonBase.CommandProperty, new Binding { Path = new PropertyPath(ResourceStrings.GetString(-1795101683)) });

            DataContextChanged += OnDataContextChanged;
            LostFocus += OnLostFocus;
        }

        /// <summary>
        /// Activation has no field of its own; it is read from and written to the button's
        /// visibility.
        /// </summary>
        private bool IsActivated
        {
            get => OpenEditorButton.Visibility == Visibility.Visible;
            set => OpenEditorButton.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
        }

        private void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
        {
            // The command binding's path is a hidden string, which a binding cannot follow (the
            // placeholder reads as an indexer), so the button takes the property's command here.
            OpenEditorButton.Command = (args.NewValue as PropertygridPropertyTypeModal)?.OpenEditorCommand;
            // A null or non-modal context leaves the flag false, so a later modal context can
            // still build the display.
            if (!_displayControlLoaded)
            {
                if (args.NewValue is PropertygridPropertyTypeModal propertygridPropertyModal)
                {
                    // The factory picks the control from DisplayType, and it shares this model as
                    // its data context.
                    var displayControl = DisplayControlFactory.GetDisplayControl(propertygridPropertyModal.DisplayType);
                    displayControl.DataContext = propertygridPropertyModal;

                    DisplayArea.Content = displayControl;

                    _displayControlLoaded = true;
                }
            }
        }

        private void DisplayArea_Tapped(object sender, TappedRoutedEventArgs e)
        {
            IsActivated = true;
        }

        private void OnLostFocus(object sender, RoutedEventArgs e)
        {
            // Hiding the button here means it stays visible only between a tap and the control
            // losing focus.
            IsActivated = false;
        }
    }
}
