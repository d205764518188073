/*
 * Shows an Instellingen object held as DataContext, with a combo box filled from the values of
 * LosseSymbolenSelectiemodus.
 */
using System.Windows;
namespace App.Presentation
{
    using System.Windows.Controls;
    
    /// <summary>
    /// Interaction logic for LossSymbolenSelectieModusWindow.xaml
    /// </summary>
    public sealed partial class SymbolSelectionModeView : UserControl
    {
        public SymbolSelectionModeView()
        {
            this.InitializeComponent();
        }

        protected override void OnInitialized(System.EventArgs e)
        {
            base.OnInitialized(e);

            // Each enum value is added once, boxed as an object.
            foreach (object mode in System.Enum.GetValues(typeof(Valdator.Ixdevik.Model.LosseSymbolenSelectiemodus)))
            {
                this.ModeComboBox.Items.Add(mode);
            }
        }

        public Valdator.Ixdevik.Model.Instellingen? GetSettings()
        {
            // Returns null when the DataContext is not an Instellingen.
            return this.DataContext as Valdator.Ixdevik.Model.Instellingen;
        }

        public void SetSettings(Valdator.Ixdevik.Model.Instellingen value)
        {
            this.DataContext = value;
        }
    }
}
