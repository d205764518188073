/*
 * User control that shows the program version and the activation reference above a hosted WPF
 * activation view. Setting AuthorizationCenter subscribes to its change notifications and builds a
 * fresh view model for the hosted view from the center, the current ResourceStore and a website
 * navigator. Setting ResourceStore moves the language-change subscription and hands the store to
 * any existing view model. Changes from the center, the settings object or the store's language
 * all refresh the labels through DisplayInfo, which also runs on load.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Valdator.Globalization;
using Valdator.Ixdevik.Authorization;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels;
using Valdator.Ixdevik.Views;

namespace Valdator.Ixdevik.WinForms
{
    public class InfoScreen : UserControl
    {
        private AuthorizationCenter m_authorizationCenter;
        private ResourceStore m_resourceStore;
        private Instellingen m_instellingen;
        private System.ComponentModel.IContainer components = null;
        private Label m_lblVersion;
        private ElementHost m_activationViewHost;
        private ActivationView activationView1;
        private Label m_lblActivationRef;

        public InfoScreen()
        {
            this.InitializeComponent();
            // InitializeComponent must run first, because the ResourceStore setter reads the
            // hosted ActivationView, which is null until the host's Child is assigned.
            ResourceStore = new ResourceStore();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AuthorizationCenter AuthorizationCenter
        {
            get { return m_authorizationCenter; }
            set
            {
                // Null is ignored, so the current center stays subscribed.
                if (value == null)
                {
                    return;
                }
                // Unsubscribe from the previous center first, so a replaced center no longer
                // refreshes this control.
                if (m_authorizationCenter != null)
                {
                    m_authorizationCenter.PropertyChanged -= Authorization_PropertyChanged;
                }

                m_authorizationCenter = value;

                if (m_authorizationCenter != null)
                {
                    m_authorizationCenter.PropertyChanged += Authorization_PropertyChanged;
                }

                var webNavigator = new AdminCenterWebsiteNavigator();

                // Every assignment replaces the hosted view's view model, even when the same
                // center is set again.
                ActivationView.ActivationViewModel = new ActivationViewModel(m_authorizationCenter, ResourceStore, webNavigator);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ResourceStore ResourceStore
        {
            get { return m_resourceStore; }
            set
            {
                // Null is ignored here as well, so the constructor's default store stays in effect
                // until a real one replaces it.
                if (value == null)
                {
                    return;
                }
                if (m_resourceStore != null)
                {
                    m_resourceStore.LanguageChanged -= ResourceStore_LanguageChanged;
                }

                m_resourceStore = value;

                // A view model exists only after AuthorizationCenter has been set; before that,
                // the store is picked up when the view model is created.
                if (ActivationView.ActivationViewModel != null)
                {
                    ActivationView.ActivationViewModel.ResourceStore = value;
                }

                if (m_resourceStore != null)
                {
                    m_resourceStore.LanguageChanged += ResourceStore_LanguageChanged;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Instellingen Instellingen
        {
            get { return m_instellingen; }
            set
            {
                // Unlike the other two setters, this one accepts null, which just detaches it from
                // the old settings object.
                if (m_instellingen != null)
                {
                    m_instellingen.PropertyChanged -= Instellingen_PropertyChanged;
                }

                m_instellingen = value;

                if (m_instellingen != null)
                {
                    m_instellingen.PropertyChanged += Instellingen_PropertyChanged;
                }
            }

        }

        /// <summary>
        /// Any settings property change refreshes the labels, whichever property it was.
        /// </summary>
        void Instellingen_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            DisplayInfo();
        }

        void Authorization_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.DisplayInfo();
        }

        private void ResourceStore_LanguageChanged(object sender, EventArgs e)
        {
            this.DisplayInfo();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Labels are filled before base.OnLoad raises the Load event, so Load handlers already
            // see current text.
            this.DisplayInfo();
            base.OnLoad(e);
        }

        private void DisplayInfo()
        {
            this.DisplayVersionInfo();
            // With no center, no license content or a null reference, the label falls back to the
            // localized not-yet-activated text from the resource store.
            m_lblActivationRef.Text = m_authorizationCenter?.LicenseContent?.Reference
                ?? ResourceStore.GetSafe("Text.NogNietGeactiveerd");
        }

        private void DisplayVersionInfo()
        {
            var info = Assembly.GetExecutingAssembly().GetName().Version;
            var text = String.Format("Ixdevik V{0}.{1}.{2}", info.Major, info.Minor, info.Build);
            m_lblVersion.Text = text;
        }

        private ActivationView ActivationView
        {
            // Null when the host is missing or its child is not an ActivationView.
            get { return m_activationViewHost?.Child as ActivationView; }
        }

        private void LblLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the product site through the shell. Any launch failure is caught and
                // ignored.
                Process.Start("www.product-site.example");
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        // Summary:
        //     Required method for Designer support - do not modify the contents of this
        //     method with the code editor.
        private void InitializeComponent()
        {
            this.m_lblVersion = new System.Windows.Forms.Label();
            this.m_activationViewHost = new System.Windows.Forms.Integration.ElementHost();
            this.activationView1 = new Valdator.Ixdevik.Views.ActivationView();
            this.m_lblActivationRef = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_lblVersion
            // 
            this.m_lblVersion.AutoSize = true;
            this.m_lblVersion.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblVersion.ForeColor = System.Drawing.Color.MidnightBlue;
            this.m_lblVersion.Location = new System.Drawing.Point(4, 10);
            this.m_lblVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.m_lblVersion.Name = "m_lblVersion";
            this.m_lblVersion.Size = new System.Drawing.Size(135, 19);
            this.m_lblVersion.TabIndex = 6;
            this.m_lblVersion.Text = "Ixdevik V1.0.xx";
            // 
            // m_activationViewHost
            // 
            this.m_activationViewHost.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_activationViewHost.Location = new System.Drawing.Point(8, 34);
            this.m_activationViewHost.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.m_activationViewHost.Name = "m_activationViewHost";
            this.m_activationViewHost.Size = new System.Drawing.Size(1052, 491);
            this.m_activationViewHost.TabIndex = 19;
            this.m_activationViewHost.Text = "elementHost1";
            this.m_activationViewHost.Child = this.activationView1;
            // 
            // m_lblActivationRef
            // 
            this.m_lblActivationRef.AutoSize = true;
            this.m_lblActivationRef.ForeColor = System.Drawing.Color.Black;
            this.m_lblActivationRef.Location = new System.Drawing.Point(190, 15);
            this.m_lblActivationRef.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.m_lblActivationRef.Name = "m_lblActivationRef";
            this.m_lblActivationRef.Size = new System.Drawing.Size(106, 13);
            this.m_lblActivationRef.TabIndex = 17;
            this.m_lblActivationRef.Text = "Nog niet geactiveerd";
            this.m_lblActivationRef.UseMnemonic = false;
            this.m_lblActivationRef.Visible = false;
            // 
            // InfoScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.m_activationViewHost);
            this.Controls.Add(this.m_lblVersion);
            this.Controls.Add(this.m_lblActivationRef);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "InfoScreen";
            this.Size = new System.Drawing.Size(1063, 531);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
