/*
 * Shows a dialog listing Controleorganisme records from XML, sorted by Naam, and lets the user
 * pick one. On load it reads the cached XML in the user settings directory and falls back to the
 * embedded resource when that read yields nothing. It then queues a background download that
 * overwrites the cached file and blocks for up to three seconds on a ManualResetEvent. The cached
 * file is reread only if the signal arrives in time and the worker has not set
 * m_copyRemoteXmlFailed. Callers read SelectedOrganisme after the dialog returns OK.
 */
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.WinForms
{
    public class ControleorganismeSelectForm : Form
    {
        static ILog s_log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Written by the thread-pool worker and read by the Load handler only after the event is
        /// signaled; BeginCopyOnlineXml resets it to false before each download.
        /// </summary>
        bool m_copyRemoteXmlFailed;
        IAdminCenterWebsiteNavigator m_adminCenterWebsiteNavigator;

        #region Constructor and Private Methods
        public ControleorganismeSelectForm()
        {
            InitializeComponent();
            m_adminCenterWebsiteNavigator = new AdminCenterWebsiteNavigator();
        }
        private void ControleorganismeSelectForm_Load(object sender, EventArgs e)
        {
            try
            {
                ControleOrganismenInfo controleOrganismenInfo = null;

                // Yields null both when the cached file is absent and when it cannot be
                // deserialized, so either case falls through to the embedded resource.
                controleOrganismenInfo = ReadFromLocalXml();

                if (controleOrganismenInfo == null)
                {
                    controleOrganismenInfo = ReadFromBuiltInResource();
                }

                // Created unsignaled; the worker sets it in its finally block, so a success or a
                // failure both release the wait below.
                ManualResetEvent manualResetEvent = new ManualResetEvent(false);

                BeginCopyOnlineXml(manualResetEvent);

                // The wait blocks the UI thread. On a timeout WaitOne returns false and the data
                // already loaded is shown. The worker keeps running and may still write the file
                // for the next time the dialog opens.
                if (manualResetEvent.WaitOne(TimeSpan.FromSeconds(3)) && !m_copyRemoteXmlFailed)
                {
                    // The download overwrote the cached file, so it is read again. A null result
                    // keeps the earlier data rather than emptying the grid.
                    var updatedControleOrganismenInfo = ReadFromLocalXml();

                    if (updatedControleOrganismenInfo != null)
                    {
                        controleOrganismenInfo = updatedControleOrganismenInfo;
                    }
                }

                if (controleOrganismenInfo != null)
                {
                    m_controleorganismeBindingSource.DataSource =
                        from c in controleOrganismenInfo.ControleOrganismen
                        orderby c.Naam
                        select c;
                }
            }
            catch (Exception ex)
            {
                // Any failure leaves the binding source on its design-time type, so the grid shows
                // no rows. Translation below still runs.
                s_log.Error("ControleorganismeSelectForm_Load - Failed", ex);
            }

            // Runs whether loading succeeded or not; skipped only when no global store exists.
            Valdator.Globalization.ResourceStore store = Valdator.Globalization.ResourceStore.Global;
            
            if(store != null)
            {
                store.Translate(this);
            }
        }

        /// <summary>
        /// Plain string concatenation, so the directory value must already end with a path
        /// separator for the file to land inside it.
        /// </summary>
        string ControleOrganismeLocalXmlPath =>
            Utilities.UserSettingsDirectory + "ControleOrganismenInfo.xml";

        string ControleOrganismeOnlineXmPath =>
            "http://files.example/ControleOrganismenInfo.xml";

        /// <summary>
        /// Returns null in three cases: the file is missing, deserialization throws (the error is
        /// logged), or the root object is not a ControleOrganismenInfo.
        /// </summary>
        ControleOrganismenInfo ReadFromLocalXml()
        {
            if (File.Exists(ControleOrganismeLocalXmlPath) == false)
            {
                return null;
            }
            else
            {
                try
                {
                    XmlSerializer xmlSerializer =
                        new XmlSerializer(typeof(ControleOrganismenInfo));

                    // Opened read-only with FileShare.Read, so other readers may open the file at
                    // the same time.
                    using (FileStream fs =
                        new FileStream(
                            ControleOrganismeLocalXmlPath,
                            FileMode.Open,
                            FileAccess.Read,
                            FileShare.Read))
                    {
                        object obj = xmlSerializer.Deserialize(fs);
                        ControleOrganismenInfo controleOrganismenInfo =
                            obj as ControleOrganismenInfo;
                        return controleOrganismenInfo;
                    }
                }
                catch (Exception ex)
                {
                    s_log.Error("ReadFromLocalXml - Failed", ex);
                    return null;
                }
            }
        }

        /// <summary>
        /// Fallback data compiled into the assembly; returns null on failure, which leaves the grid
        /// empty unless the download succeeds.
        /// </summary>
        ControleOrganismenInfo ReadFromBuiltInResource()
        {
            try
            {
                XmlSerializer xmlSerializer =
                        new XmlSerializer(typeof(ControleOrganismenInfo));
                using (StringReader stringReader =
                    new StringReader(Properties.Resources.ControleOrganismenInfo))
                {
                    return xmlSerializer.Deserialize(stringReader) as ControleOrganismenInfo;
                }
            }
            catch (Exception ex)
            {
                s_log.Error("ReadFromBuiltInResource - Failed", ex);
                return null;
            }
        }

        /// <summary>
        /// The event and the flag are reset before queuing, so the caller never sees a signal or
        /// failure left over from an earlier call. The async lambda awaits the URL lookup and then
        /// downloads straight over the cached file path; any exception on that path sets the flag.
        /// </summary>
        void BeginCopyOnlineXml(ManualResetEvent done)
        {
            done.Reset();
            m_copyRemoteXmlFailed = false;

            ThreadPool.QueueUserWorkItem(
                async (object state) =>
                {
                    try
                    {
                        var webClient = new System.Net.WebClient();
                        var controleOrganismenUrl = await m_adminCenterWebsiteNavigator.GetUrlToControleOrganismenAsync();
                        webClient.DownloadFile(controleOrganismenUrl, ControleOrganismeLocalXmlPath);
                    }
                    catch (Exception ex)
                    {
                        m_copyRemoteXmlFailed = true;
                        s_log.Error("BeginCopyOnlineXml - Failed", ex);
                    }
                    finally
                    {
                        done.Set();
                    }
                });
        }


        #endregion

        #region Properties
        /// <summary>
        /// Null when the list is empty, when nothing is current, or when the current item is not a
        /// Controleorganisme.
        /// </summary>
        public Controleorganisme SelectedOrganisme
        {
            get
            {
                return m_controleorganismeBindingSource.Current as Controleorganisme;
            }
        }
        #endregion

        #region UI Events
        private void m_controleorganismeBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Keeps OK disabled while no row is current, so Enter through AcceptButton cannot
            // confirm an empty choice.
            m_btnOK.Enabled = SelectedOrganisme != null;
        }

        private void m_gridData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was double-clicked; only data rows accept.
            // Setting DialogResult closes the modal dialog.
            if (e.RowIndex >= 0)
            {
                DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region Designer Code
        private IContainer components = null;
        private Button m_btnCancel;
        private Button m_btnOK;
        private BindingSource m_controleorganismeBindingSource;
        private DataGridView m_gridData;
        private DataGridViewTextBoxColumn m_colNaam;
        private DataGridViewTextBoxColumn m_colAdres;
        private DataGridViewTextBoxColumn m_colEmail;
        private DataGridViewTextBoxColumn m_colTelefoon;
        private DataGridViewTextBoxColumn Gsm;
        private DataGridViewTextBoxColumn m_colOndernemingsnummer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source starts with the Controleorganisme type as its DataSource, so the
        /// columns bind by property name before Load supplies data. AutoGenerateColumns is off, so
        /// only the six declared columns appear. AcceptButton and CancelButton map Enter and Escape
        /// to the two buttons.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControleorganismeSelectForm));
            m_btnCancel = new Button();
            m_btnOK = new Button();
            m_gridData = new DataGridView();
            m_controleorganismeBindingSource = new BindingSource(components);
            m_colNaam = new DataGridViewTextBoxColumn();
            m_colAdres = new DataGridViewTextBoxColumn();
            m_colEmail = new DataGridViewTextBoxColumn();
            m_colTelefoon = new DataGridViewTextBoxColumn();
            Gsm = new DataGridViewTextBoxColumn();
            m_colOndernemingsnummer = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)m_gridData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_controleorganismeBindingSource).BeginInit();
            SuspendLayout();
            // 
            // m_btnCancel
            // 
            m_btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            m_btnCancel.DialogResult = DialogResult.Cancel;
            m_btnCancel.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
            m_btnCancel.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            m_btnCancel.FlatStyle = FlatStyle.Flat;
            m_btnCancel.Location = new Point(704, 433);
            m_btnCancel.Name = "m_btnCancel";
            m_btnCancel.Size = new Size(75, 23);
            m_btnCancel.TabIndex = 0;
            m_btnCancel.Text = "Annuleer";
            m_btnCancel.UseVisualStyleBackColor = true;
            // 
            // m_btnOK
            // 
            m_btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            m_btnOK.DialogResult = DialogResult.OK;
            m_btnOK.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
            m_btnOK.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            m_btnOK.FlatStyle = FlatStyle.Flat;
            m_btnOK.Location = new Point(623, 433);
            m_btnOK.Name = "m_btnOK";
            m_btnOK.Size = new Size(75, 23);
            m_btnOK.TabIndex = 1;
            m_btnOK.Text = "OK";
            m_btnOK.UseVisualStyleBackColor = true;
            // 
            // m_gridData
            // 
            m_gridData.AllowUserToAddRows = false;
            m_gridData.AllowUserToDeleteRows = false;
            m_gridData.AllowUserToOrderColumns = true;
            m_gridData.AllowUserToResizeColumns = false;
            m_gridData.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = Color.Gainsboro;
            m_gridData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            m_gridData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_gridData.AutoGenerateColumns = false;
            m_gridData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            m_gridData.BackgroundColor = Color.WhiteSmoke;
            m_gridData.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            m_gridData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            m_gridData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            m_gridData.ColumnHeadersHeight = 36;
            m_gridData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            m_gridData.Columns.AddRange(new DataGridViewColumn[] {
            m_colNaam,
            m_colAdres,
            m_colEmail,
            m_colTelefoon,
            Gsm,
            m_colOndernemingsnummer});
            m_gridData.DataSource = m_controleorganismeBindingSource;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = Color.Orange;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            m_gridData.DefaultCellStyle = dataGridViewCellStyle6;
            m_gridData.GridColor = Color.DarkGray;
            m_gridData.Location = new Point(0, 0);
            m_gridData.MultiSelect = false;
            m_gridData.Name = "m_gridData";
            m_gridData.ReadOnly = true;
            m_gridData.RowHeadersVisible = false;
            m_gridData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_gridData.Size = new Size(784, 427);
            m_gridData.TabIndex = 3;
            m_gridData.CellDoubleClick += new DataGridViewCellEventHandler(m_gridData_CellDoubleClick);
            // 
            // m_controleorganismeBindingSource
            // 
            m_controleorganismeBindingSource.DataSource = typeof(Model.Controleorganisme);
            m_controleorganismeBindingSource.CurrentChanged += new EventHandler(m_controleorganismeBindingSource_CurrentChanged);
            // 
            // m_colNaam
            // 
            m_colNaam.DataPropertyName = "Naam";
            m_colNaam.HeaderText = "Naam";
            m_colNaam.Name = "m_colNaam";
            m_colNaam.ReadOnly = true;
            m_colNaam.Width = 64;
            // 
            // m_colAdres
            // 
            m_colAdres.DataPropertyName = "Adres";
            m_colAdres.HeaderText = "Adres";
            m_colAdres.Name = "m_colAdres";
            m_colAdres.ReadOnly = true;
            m_colAdres.Width = 65;
            // 
            // m_colEmail
            // 
            m_colEmail.DataPropertyName = "Email";
            m_colEmail.HeaderText = "Email";
            m_colEmail.Name = "m_colEmail";
            m_colEmail.ReadOnly = true;
            m_colEmail.Width = 62;
            // 
            // m_colTelefoon
            // 
            m_colTelefoon.DataPropertyName = "Telefoon";
            m_colTelefoon.HeaderText = "Telefoon";
            m_colTelefoon.Name = "m_colTelefoon";
            m_colTelefoon.ReadOnly = true;
            m_colTelefoon.Width = 81;
            // 
            // Gsm
            // 
            Gsm.DataPropertyName = "Gsm";
            Gsm.HeaderText = "Gsm";
            Gsm.Name = "Gsm";
            Gsm.ReadOnly = true;
            Gsm.Width = 57;
            // 
            // m_colOndernemingsnummer
            // 
            m_colOndernemingsnummer.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            m_colOndernemingsnummer.DataPropertyName = "Ondernemingsnummer";
            m_colOndernemingsnummer.HeaderText = "Ondernemingsnummer";
            m_colOndernemingsnummer.Name = "m_colOndernemingsnummer";
            m_colOndernemingsnummer.ReadOnly = true;
            // 
            // ControleorganismeSelectForm
            // 
            AcceptButton = m_btnOK;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.WhiteSmoke;
            CancelButton = m_btnCancel;
            ClientSize = new Size(784, 461);
            Controls.Add(m_gridData);
            Controls.Add(m_btnOK);
            Controls.Add(m_btnCancel);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ControleorganismeSelectForm";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Selecteer Controleorganisme";
            Load += new EventHandler(ControleorganismeSelectForm_Load);
            ((System.ComponentModel.ISupportInitialize)m_gridData).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_controleorganismeBindingSource).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
