/*
 * A one-row layer entry whose properties read and write the check box, label and color swatch
 * directly and keep no state of their own. Every change of the check box's value, whether made by
 * the user or through LayerEnabled, is raised as LayerEnabledChanged with this control as the
 * sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Valdator.Ixdevik.WinForms
{
    public partial class EmbeddedFileLayerControl : UserControl
    {
        public event EventHandler LayerEnabledChanged;

        public EmbeddedFileLayerControl()
        {
            InitializeComponent();
        }

        public bool LayerEnabled {
            get {
                return m_chkEnabled.Checked;
            }
            set {
                m_chkEnabled.Checked = value;
            }
        }

        public string LayerName {
            get {
                return m_lblLayerName.Text;
            }
            set {
                m_lblLayerName.Text = value;
            }
        }

        public Color LayerColor {
            get {
                return m_pnlLayerColor.BackColor;
            }
            set {
                m_pnlLayerColor.BackColor = value;
            }
        }

        private void m_chkEnabled_CheckedChanged( object sender, EventArgs e )
        {
            OnLayerEnabledChanged();
        }

        private void OnLayerEnabledChanged()
        {
            // The event field is null when nothing is subscribed, so it is checked before
            // invoking.
            if (LayerEnabledChanged == null) { return; }
            LayerEnabledChanged( this, EventArgs.Empty );
        }
    }
}
