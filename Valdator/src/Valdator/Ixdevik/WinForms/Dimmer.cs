/*
 * Covers a given form with a borderless, half-transparent dim gray form of the same size and
 * position. Close or Dispose removes it again, so a using block can dim a window for the length of
 * a scope.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Valdator.Ixdevik.WinForms
{
    class Dimmer:  System.IDisposable
    {
        private DimmerForm m_dimmerForm = new DimmerForm();

        public Dimmer(Form form)
        {
            m_dimmerForm.Width = form.Width;
            m_dimmerForm.Height = form.Height;
            m_dimmerForm.StartPosition = FormStartPosition.Manual;
            m_dimmerForm.Location = form.Location;
            // Show(form) makes the overlay owned by the covered form, which keeps it above that
            // form. It is disabled only after being shown, so it takes no input.
            m_dimmerForm.Show(form);
            m_dimmerForm.Enabled = false;
        }

        public void Close()
        {
            Dispose();
        }

        /// <summary>
        /// Close and Dispose both just close the overlay form.
        /// </summary>
        public void Dispose()
        {
            m_dimmerForm.Close();
        }
    }

    public class DimmerForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        public DimmerForm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DimmerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DimmerForm";
            this.Opacity = 0.5;
            this.ShowInTaskbar = false;
            this.Text = "DimmerForm";
            this.ResumeLayout(false);

        }
    }
}
