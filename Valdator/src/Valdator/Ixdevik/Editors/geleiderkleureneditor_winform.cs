/*
 * Lets a property grid edit a List<GeleiderKleur> in a modal dialog. The UITypeEditor creates a
 * GeleiderKleurenForm, hands it the current list and shows it through the editor service inside a
 * Dimmer scope on Globals.MainForm; on OK it returns the form's list. The form is a WinForms shell
 * whose ElementHost hosts the WPF GeleiderKleurenEditor, and whose GeleiderKleuren property passes
 * straight through to that editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.WinForms;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace Valdator.Ixdevik.Editors
{
	#region Form
	public class GeleiderKleurenForm : Form
	{
		private System.ComponentModel.IContainer components;
		private Button m_btnOK;
		private System.Windows.Forms.Integration.ElementHost m_elementHost;
		private GeleiderKleurenEditor m_geleiderKleurenEditor;

		private Valdator.Globalization.ResourceStore m_resourceStore = new Valdator.Globalization.ResourceStore();

		public GeleiderKleurenForm()
		{
			InitializeComponent();

            m_resourceStore = Valdator.Globalization.ResourceStore.Global ?? m_resourceStore;
            m_resourceStore.Translate(this);
		}

        /// <summary>
        /// Setting copies into the editor and getting builds a new list from it, so the form never
        /// holds the caller's list itself.
        /// </summary>
        public List<GeleiderKleur> GeleiderKleuren
        {
            get
            {
                return m_geleiderKleurenEditor.GeleiderKleuren;
            }
            set
            {
                m_geleiderKleurenEditor.GeleiderKleuren = value;
            }
        }

        protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// m_btnOK carries DialogResult.OK and is the AcceptButton, so clicking it or pressing
		/// Enter closes the dialog with the OK result that EditValue checks for.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( GeleiderKleurenForm ) );
			this.m_btnOK = new System.Windows.Forms.Button();
			this.m_elementHost = new System.Windows.Forms.Integration.ElementHost();
			this.m_geleiderKleurenEditor = new GeleiderKleurenEditor();
			this.SuspendLayout();
			// 
			// m_btnOK
			// 
			this.m_btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnOK.BackColor = System.Drawing.Color.White;
			this.m_btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.m_btnOK.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.m_btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			this.m_btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.m_btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_btnOK.ForeColor = System.Drawing.Color.DimGray;
			this.m_btnOK.Location = new System.Drawing.Point( 451, 261 );
			this.m_btnOK.Name = "m_btnOK";
			this.m_btnOK.Size = new System.Drawing.Size( 75, 23 );
			this.m_btnOK.TabIndex = 1;
			this.m_btnOK.Text = "OK";
			this.m_btnOK.UseVisualStyleBackColor = false;
			
			// 
			// m_elementHost
			// 
			this.m_elementHost.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.m_elementHost.Location = new System.Drawing.Point( 7, 9 );
			this.m_elementHost.Margin = new System.Windows.Forms.Padding( 6 );
			this.m_elementHost.Name = "m_elementHost";
			this.m_elementHost.Size = new System.Drawing.Size( 518, 245 );
			this.m_elementHost.TabIndex = 3;
			this.m_elementHost.Text = "elementHost1";
			this.m_elementHost.Child = this.m_geleiderKleurenEditor;
			// 
			// GeleiderKleurenForm
			// 
			this.AcceptButton = this.m_btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size( 534, 292 );
			this.Controls.Add( this.m_elementHost );
			this.Controls.Add( this.m_btnOK );
			this.Icon = ((System.Drawing.Icon)(resources.GetObject( "$this.Icon" )));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size( 550, 330 );
			this.Name = "GeleiderKleurenForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Geleider Kleuren";
			this.ResumeLayout( false );
		}
	}
	#endregion Form

	#region Designer
	public class GeleiderKleurenUITypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle( System.ComponentModel.ITypeDescriptorContext context )
		{
			// The only type of editor we can return from this UITypeEditor class is one that displays a modal dialog.
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Returns the incoming value unchanged when the context, instance, provider or editor
		/// service is missing, or when the dialog closes without OK.
		/// </summary>
		public override object EditValue( ITypeDescriptorContext context, IServiceProvider provider, object value )
		{
			if (context != null && context.Instance != null && provider != null)
			{
				IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService( typeof( IWindowsFormsEditorService ) );
				if (edSvc != null)
				{
					// Any value that is not a List<GeleiderKleur> casts to null, which the
					// editor's setter accepts.
					List<GeleiderKleur> geleiderKleuren = value as List<GeleiderKleur>;
					GeleiderKleurenForm sf = new GeleiderKleurenForm();
					sf.GeleiderKleuren = geleiderKleuren;
					using (new Dimmer( Globals.MainForm ))
					{
						if (edSvc.ShowDialog( sf ) == DialogResult.OK)
						{
							value = sf.GeleiderKleuren;
						}
					}
				}
			}
			return value;
		}
	}
	#endregion Designer
}
