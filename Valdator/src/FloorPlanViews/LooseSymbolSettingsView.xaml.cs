/*
 * Settings panel whose DataContext is the Instellingen object it edits; GetSettings and
 * SetSettings read and replace that object.
 */
using Valdator.Ixdevik.Model;
using System;
using System.Windows;
using System.Windows.Controls;

namespace FloorPlanViews
{
    public sealed partial class LooseSymbolSettingsView : UserControl 
    {
        public LooseSymbolSettingsView()
        {
            InitializeComponent();
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // By this point InitializeComponent has created ModeComboBox, and each
            // LosseSymbolenSelectiemodus value is added to it in enum order.
            foreach (var mode in Enum.GetValues(typeof(LosseSymbolenSelectiemodus)))
            {
                ModeComboBox.Items.Add(mode);
            }
        }

        public Instellingen GetSettings()
        {
            // Returns null when the DataContext is anything other than an Instellingen.
            return this.DataContext as Instellingen;
        }

        public void SetSettings(Instellingen value)
        {
            this.DataContext = value;
        }
    }
}
