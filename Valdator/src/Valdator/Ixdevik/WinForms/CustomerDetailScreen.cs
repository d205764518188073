/*
 * Shows and edits a Klant through three BindingSources: one on the Klant itself and one each on
 * its Adres and Werfadres, bound in OnPropertyChanged mode so typing updates the objects directly.
 * A checkbox switches the Werfadres between its own editable fields and a copy of the Adres.
 * UpdateSameAddressCheckBox sets the checkbox from whether the two addresses match.
 * UpdateWerfAdresControls then enables or disables the Werfadres fields and copies the address
 * while the box is checked. It runs after each checkbox change and each current-item change on the
 * Klant source.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.WinForms {
	public class CustomerDetailScreen : UserControl {
		/// <summary>
		/// The six labels and six text boxes of the Werfadres, filled in the constructor so they
		/// can be enabled or disabled together.
		/// </summary>
		private Control[] m_werfAdresControls;
		private IContainer components;
		private TextBox m_txtNaam;
		private Label m_lblNaam;
		private Label m_lblStraat;
		private TextBox m_txtStraat;
		private GroupBox m_grpKlant;
		private TextBox m_txtGemeente;
		private Label m_lblGemeente;
		private TextBox m_txtPostcode;
		private Label m_lblPostcode;
		private Label m_lblNummer;
		private Label m_lblBus;
		private TextBox m_txtNummer;
		private TextBox m_txtBus;
		private TextBox m_txtOndernemingsnummer;
		private Label m_lblOndernemingsnummer;
		private TextBox m_txtLand;
		private Label m_lblLand;
		private GroupBox m_grpWerf;
		private TextBox m_txtWerfLand;
		private Label m_lblWerfLand;
		private TextBox m_txtWerfGemeente;
		private Label m_lblWerfGemeente;
		private TextBox m_txtWerfPostcode;
		private Label m_lblWerfPostcode;
		private Label m_lblWerfNummer;
		private Label m_lblWerfStraat;
		private Label m_lblWerfBus;
		private TextBox m_txtWerfBus;
		private TextBox m_txtWerfNummer;
		private TextBox m_txtWerfStraat;
		/// <summary>
		/// Its DataSource is a Klant instance at runtime; the designer only assigns typeof(Klant).
		/// </summary>
		private BindingSource m_klantBindingSource;
		private CheckBox m_chkSameAddress;
		private TextBox m_txtEmail;
		private TextBox m_txtGsm;
		private TextBox m_txtTelefoon;
		private BindingSource m_adresBindingSource;
		private BindingSource m_werfAdresBindingSource;
		private TableLayoutPanel tableLayoutPanel1;
		private TableLayoutPanel tableLayoutPanel2;
		private TableLayoutPanel tableLayoutPanel3;
		private TableLayoutPanel tableLayoutPanel4;
		private TableLayoutPanel tableLayoutPanel5;
		private TableLayoutPanel tableLayoutPanel6;
		private TableLayoutPanel tableLayoutPanel7;
		private TableLayoutPanel tableLayoutPanel8;
		private TableLayoutPanel tableLayoutPanel9;
		private TextBox m_txtTitelWerf;
		private TableLayoutPanel tableLayoutPanel10;
		private Label m_lblEan;
		private TextBox m_txtEan;
		private Klant m_klant = new Klant();

		public CustomerDetailScreen() {
			InitializeComponent();
			// Rebinding at runtime replaces the type-only sources the designer assigned, so the
			// fields edit this Klant instance.
			m_klantBindingSource.DataSource = m_klant;
			m_adresBindingSource.DataSource = m_klant.Adres;
			m_werfAdresBindingSource.DataSource = m_klant.Werfadres;
			m_klantBindingSource.CurrentItemChanged += m_klantBindingSource_CurrentItemChanged;
			m_werfAdresControls = new Control[] {
				m_lblWerfStraat, m_lblWerfNummer, m_lblWerfBus, m_lblWerfPostcode, m_lblWerfGemeente, m_lblWerfLand,
				m_txtWerfStraat, m_txtWerfNummer, m_txtWerfBus, m_txtWerfPostcode, m_txtWerfGemeente, m_txtWerfLand
			};
			// The designer starts the checkbox checked, so setting Checked to true raises no
			// CheckedChanged. The explicit call on the next line covers that case.
			UpdateSameAddressCheckBox();
			UpdateWerfAdresControls();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Klant Klant {
			get { return m_klant; }
			set {
				m_klant = value;

				// Checked is set before the sources are rebound, so a CheckedChanged here copies
				// into the new Werfadres while the text boxes still show the old objects.
				if(m_klant != null && m_klant.Adres != null && m_klant.Werfadres != null) {
					var klantAdres = m_klant.Adres;
					var werfAdres = m_klant.Werfadres;

					// True only if all six fields compare equal with ==. For example, addresses
					// that differ only in Bus leave the box unchecked and the Werfadres fields
					// enabled.
					m_chkSameAddress.Checked = (
						klantAdres.Bus == werfAdres.Bus &&
						klantAdres.Gemeente == werfAdres.Gemeente &&
						klantAdres.Land == werfAdres.Land &&
						klantAdres.Nummer == werfAdres.Nummer &&
						klantAdres.Postcode == werfAdres.Postcode &&
						klantAdres.Straat == werfAdres.Straat
					);
				}

				m_klantBindingSource.DataSource = m_klant;

				if(m_klant != null) {
					m_adresBindingSource.DataSource = m_klant.Adres;
					m_werfAdresBindingSource.DataSource = m_klant.Werfadres;
				}

				m_txtNaam.Focus();
				// With a null Klant or a null address, this leaves the box unchecked, so the
				// Werfadres fields become enabled.
				UpdateSameAddressCheckBox();
			}
		}

		private void m_chkSameAddress_CheckedChanged(object sender, EventArgs e) {
			UpdateWerfAdresControls();
			// The control sets AutoValidate to Disable, so validation only runs when it is
			// requested here.
			ValidateChildren();
		}

		private void m_klantBindingSource_CurrentItemChanged(object sender, EventArgs e) {
			UpdateWerfAdresControls();
		}

		private void UpdateSameAddressCheckBox() {
			// Changing Checked raises CheckedChanged only when the value actually flips.
			m_chkSameAddress.Checked = (m_klant != null && m_klant.Adres != null && m_klant.Werfadres != null && (
				m_klant.Adres.Straat == m_klant.Werfadres.Straat &&
				m_klant.Adres.Nummer == m_klant.Werfadres.Nummer &&
				m_klant.Adres.Bus == m_klant.Werfadres.Bus &&
				m_klant.Adres.Postcode == m_klant.Werfadres.Postcode &&
				m_klant.Adres.Gemeente == m_klant.Werfadres.Gemeente &&
				m_klant.Adres.Land == m_klant.Werfadres.Land
			));
		}

		private void UpdateWerfAdresControls() {
			foreach(Control c in m_werfAdresControls) {
				// This step runs before the null check, so the controls follow the checkbox even
				// when there is no Klant.
				c.Enabled = !m_chkSameAddress.Checked;
			}
			if(m_klant == null || m_klant.Adres == null || m_klant.Werfadres == null) {
				return;
			}
			if(m_chkSameAddress.Checked) {
				// The copy goes from Adres to Werfadres only, one field at a time, and overwrites
				// whatever the Werfadres held.
				m_klant.Werfadres.Bus = m_klant.Adres.Bus;
				m_klant.Werfadres.Gemeente = m_klant.Adres.Gemeente;
				m_klant.Werfadres.Land = m_klant.Adres.Land;
				m_klant.Werfadres.Nummer = m_klant.Adres.Nummer;
				m_klant.Werfadres.Postcode = m_klant.Adres.Postcode;
				m_klant.Werfadres.Straat = m_klant.Adres.Straat;
			}
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				// components owns the three BindingSources created in InitializeComponent.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			components = new Container();
			m_txtNaam = new TextBox();
			m_lblNaam = new Label();
			m_lblStraat = new Label();
			m_txtStraat = new TextBox();
			m_grpKlant = new GroupBox();
			tableLayoutPanel2 = new TableLayoutPanel();
			tableLayoutPanel1 = new TableLayoutPanel();
			m_txtOndernemingsnummer = new TextBox();
			m_lblOndernemingsnummer = new Label();
			tableLayoutPanel3 = new TableLayoutPanel();
			m_lblNummer = new Label();
			m_txtNummer = new TextBox();
			m_lblBus = new Label();
			m_txtBus = new TextBox();
			tableLayoutPanel4 = new TableLayoutPanel();
			m_lblPostcode = new Label();
			m_txtPostcode = new TextBox();
			m_lblGemeente = new Label();
			m_txtGemeente = new TextBox();
			m_lblLand = new Label();
			m_txtLand = new TextBox();
			tableLayoutPanel5 = new TableLayoutPanel();
			m_txtEmail = new TextBox();
			m_txtTelefoon = new TextBox();
			m_txtGsm = new TextBox();
			m_grpWerf = new GroupBox();
			m_txtTitelWerf = new TextBox();
			tableLayoutPanel6 = new TableLayoutPanel();
			tableLayoutPanel7 = new TableLayoutPanel();
			m_chkSameAddress = new CheckBox();
			tableLayoutPanel8 = new TableLayoutPanel();
			m_lblWerfStraat = new Label();
			m_txtWerfStraat = new TextBox();
			m_lblWerfNummer = new Label();
			m_txtWerfNummer = new TextBox();
			m_lblWerfBus = new Label();
			m_txtWerfBus = new TextBox();
			tableLayoutPanel9 = new TableLayoutPanel();
			m_txtWerfLand = new TextBox();
			m_lblWerfPostcode = new Label();
			m_lblWerfLand = new Label();
			m_txtWerfPostcode = new TextBox();
			m_txtWerfGemeente = new TextBox();
			m_lblWerfGemeente = new Label();
			tableLayoutPanel10 = new TableLayoutPanel();
			m_lblEan = new Label();
			m_txtEan = new TextBox();
			m_klantBindingSource = new BindingSource(components);
			m_werfAdresBindingSource = new BindingSource(components);
			m_adresBindingSource = new BindingSource(components);
			Label m_lblTelefoon = new Label();
			Label m_lblGsm = new Label();
			Label m_lblEmail = new Label();
			m_grpKlant.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			tableLayoutPanel4.SuspendLayout();
			tableLayoutPanel5.SuspendLayout();
			m_grpWerf.SuspendLayout();
			tableLayoutPanel6.SuspendLayout();
			tableLayoutPanel7.SuspendLayout();
			tableLayoutPanel8.SuspendLayout();
			tableLayoutPanel9.SuspendLayout();
			tableLayoutPanel10.SuspendLayout();
			((ISupportInitialize)m_klantBindingSource).BeginInit();
			((ISupportInitialize)m_werfAdresBindingSource).BeginInit();
			((ISupportInitialize)m_adresBindingSource).BeginInit();
			SuspendLayout();
			// 
			// m_lblTelefoon
			// 
			m_lblTelefoon.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblTelefoon.AutoSize = true;
			m_lblTelefoon.Location = new Point(3, 7);
			m_lblTelefoon.Name = "m_lblTelefoon";
			m_lblTelefoon.Size = new Size(29, 13);
			m_lblTelefoon.TabIndex = 16;
			m_lblTelefoon.Text = "Tel.:";
			// 
			// m_lblGsm
			// 
			m_lblGsm.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblGsm.AutoSize = true;
			m_lblGsm.Location = new Point(174, 7);
			m_lblGsm.Name = "m_lblGsm";
			m_lblGsm.Size = new Size(32, 13);
			m_lblGsm.TabIndex = 18;
			m_lblGsm.Text = "GSM:";
			// 
			// m_lblEmail
			// 
			m_lblEmail.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblEmail.AutoSize = true;
			m_lblEmail.Location = new Point(348, 7);
			m_lblEmail.Name = "m_lblEmail";
			m_lblEmail.Size = new Size(39, 13);
			m_lblEmail.TabIndex = 22;
			m_lblEmail.Text = "e-mail:";
			// 
			// m_txtNaam
			// 
			m_txtNaam.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtNaam.DataBindings.Add(new Binding("Text", m_klantBindingSource, "Naam", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtNaam.Location = new Point(47, 3);
			m_txtNaam.Name = "m_txtNaam";
			m_txtNaam.Size = new Size(345, 21);
			m_txtNaam.TabIndex = 1;
			// 
			// m_lblNaam
			// 
			m_lblNaam.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblNaam.AutoSize = true;
			m_lblNaam.Location = new Point(3, 7);
			m_lblNaam.Name = "m_lblNaam";
			m_lblNaam.Size = new Size(38, 13);
			m_lblNaam.TabIndex = 0;
			m_lblNaam.Text = "Naam:";
			// 
			// m_lblStraat
			// 
			m_lblStraat.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblStraat.AutoSize = true;
			m_lblStraat.Location = new Point(3, 7);
			m_lblStraat.Name = "m_lblStraat";
			m_lblStraat.Size = new Size(41, 13);
			m_lblStraat.TabIndex = 4;
			m_lblStraat.Text = "Straat:";
			// 
			// m_txtStraat
			// 
			m_txtStraat.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtStraat.DataBindings.Add(new Binding("Text", m_adresBindingSource, "Straat", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtStraat.Location = new Point(50, 3);
			m_txtStraat.Name = "m_txtStraat";
			m_txtStraat.Size = new Size(410, 21);
			m_txtStraat.TabIndex = 5;
			// 
			// m_grpKlant
			// 
			m_grpKlant.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_grpKlant.Controls.Add(tableLayoutPanel2);
			m_grpKlant.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			m_grpKlant.Location = new Point(3, 3);
			m_grpKlant.Name = "m_grpKlant";
			m_grpKlant.Size = new Size(691, 135);
			m_grpKlant.TabIndex = 0;
			m_grpKlant.TabStop = false;
			m_grpKlant.Text = "Klant";
			// 
			// tableLayoutPanel2
			// 
			tableLayoutPanel2.ColumnCount = 2;
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel2.Controls.Add(tableLayoutPanel1, 1, 0);
			tableLayoutPanel2.Controls.Add(tableLayoutPanel3, 1, 1);
			tableLayoutPanel2.Controls.Add(tableLayoutPanel4, 1, 2);
			tableLayoutPanel2.Controls.Add(tableLayoutPanel5, 1, 3);
			tableLayoutPanel2.Dock = DockStyle.Fill;
			tableLayoutPanel2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tableLayoutPanel2.Location = new Point(3, 18);
			tableLayoutPanel2.Margin = new Padding(0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 5;
			tableLayoutPanel2.RowStyles.Add(new RowStyle());
			tableLayoutPanel2.RowStyles.Add(new RowStyle());
			tableLayoutPanel2.RowStyles.Add(new RowStyle());
			tableLayoutPanel2.RowStyles.Add(new RowStyle());
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanel2.Size = new Size(685, 114);
			tableLayoutPanel2.TabIndex = 3;
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel1.AutoSize = true;
			tableLayoutPanel1.ColumnCount = 4;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.Controls.Add(m_lblNaam, 0, 0);
			tableLayoutPanel1.Controls.Add(m_txtNaam, 1, 0);
			tableLayoutPanel1.Controls.Add(m_txtOndernemingsnummer, 3, 0);
			tableLayoutPanel1.Controls.Add(m_lblOndernemingsnummer, 2, 0);
			tableLayoutPanel1.Location = new Point(21, 1);
			tableLayoutPanel1.Margin = new Padding(1);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 1;
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanel1.Size = new Size(663, 27);
			tableLayoutPanel1.TabIndex = 2;
			// 
			// m_txtOndernemingsnummer
			// 
			m_txtOndernemingsnummer.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtOndernemingsnummer.DataBindings.Add(new Binding("Text", m_klantBindingSource, "Ondernemingsnummer", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtOndernemingsnummer.Location = new Point(522, 3);
			m_txtOndernemingsnummer.Name = "m_txtOndernemingsnummer";
			m_txtOndernemingsnummer.Size = new Size(138, 21);
			m_txtOndernemingsnummer.TabIndex = 3;
			// 
			// m_lblOndernemingsnummer
			// 
			m_lblOndernemingsnummer.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblOndernemingsnummer.AutoSize = true;
			m_lblOndernemingsnummer.Location = new Point(398, 7);
			m_lblOndernemingsnummer.Name = "m_lblOndernemingsnummer";
			m_lblOndernemingsnummer.Size = new Size(118, 13);
			m_lblOndernemingsnummer.TabIndex = 2;
			m_lblOndernemingsnummer.Text = "Ondernemingsnummer:";
			// 
			// tableLayoutPanel3
			// 
			tableLayoutPanel3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel3.AutoSize = true;
			tableLayoutPanel3.ColumnCount = 6;
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.Controls.Add(m_lblStraat, 0, 0);
			tableLayoutPanel3.Controls.Add(m_txtStraat, 1, 0);
			tableLayoutPanel3.Controls.Add(m_lblNummer, 2, 0);
			tableLayoutPanel3.Controls.Add(m_txtNummer, 3, 0);
			tableLayoutPanel3.Controls.Add(m_lblBus, 4, 0);
			tableLayoutPanel3.Controls.Add(m_txtBus, 5, 0);
			tableLayoutPanel3.Location = new Point(21, 30);
			tableLayoutPanel3.Margin = new Padding(1);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 1;
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel3.Size = new Size(663, 27);
			tableLayoutPanel3.TabIndex = 3;
			// 
			// m_lblNummer
			// 
			m_lblNummer.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblNummer.AutoSize = true;
			m_lblNummer.Location = new Point(466, 7);
			m_lblNummer.Name = "m_lblNummer";
			m_lblNummer.Size = new Size(50, 13);
			m_lblNummer.TabIndex = 6;
			m_lblNummer.Text = "Nummer:";
			// 
			// m_txtNummer
			// 
			m_txtNummer.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtNummer.DataBindings.Add(new Binding("Text", m_adresBindingSource, "Nummer", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtNummer.Location = new Point(522, 3);
			m_txtNummer.Name = "m_txtNummer";
			m_txtNummer.Size = new Size(49, 21);
			m_txtNummer.TabIndex = 7;
			// 
			// m_lblBus
			// 
			m_lblBus.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblBus.AutoSize = true;
			m_lblBus.Location = new Point(577, 7);
			m_lblBus.Name = "m_lblBus";
			m_lblBus.Size = new Size(28, 13);
			m_lblBus.TabIndex = 8;
			m_lblBus.Text = "Bus:";
			// 
			// m_txtBus
			// 
			m_txtBus.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtBus.DataBindings.Add(new Binding("Text", m_adresBindingSource, "Bus", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtBus.Location = new Point(611, 3);
			m_txtBus.Name = "m_txtBus";
			m_txtBus.Size = new Size(49, 21);
			m_txtBus.TabIndex = 9;
			// 
			// tableLayoutPanel4
			// 
			tableLayoutPanel4.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel4.AutoSize = true;
			tableLayoutPanel4.ColumnCount = 6;
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel4.Controls.Add(m_lblPostcode, 0, 0);
			tableLayoutPanel4.Controls.Add(m_txtPostcode, 1, 0);
			tableLayoutPanel4.Controls.Add(m_lblGemeente, 2, 0);
			tableLayoutPanel4.Controls.Add(m_txtGemeente, 3, 0);
			tableLayoutPanel4.Controls.Add(m_lblLand, 4, 0);
			tableLayoutPanel4.Controls.Add(m_txtLand, 5, 0);
			tableLayoutPanel4.Location = new Point(21, 59);
			tableLayoutPanel4.Margin = new Padding(1);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 1;
			tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel4.Size = new Size(663, 27);
			tableLayoutPanel4.TabIndex = 4;
			// 
			// m_lblPostcode
			// 
			m_lblPostcode.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblPostcode.AutoSize = true;
			m_lblPostcode.Location = new Point(3, 7);
			m_lblPostcode.Name = "m_lblPostcode";
			m_lblPostcode.Size = new Size(55, 13);
			m_lblPostcode.TabIndex = 10;
			m_lblPostcode.Text = "Postcode:";
			// 
			// m_txtPostcode
			// 
			m_txtPostcode.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtPostcode.DataBindings.Add(new Binding("Text", m_adresBindingSource, "Postcode", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtPostcode.Location = new Point(64, 3);
			m_txtPostcode.Name = "m_txtPostcode";
			m_txtPostcode.Size = new Size(49, 21);
			m_txtPostcode.TabIndex = 11;
			// 
			// m_lblGemeente
			// 
			m_lblGemeente.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblGemeente.AutoSize = true;
			m_lblGemeente.Location = new Point(119, 7);
			m_lblGemeente.Name = "m_lblGemeente";
			m_lblGemeente.Size = new Size(60, 13);
			m_lblGemeente.TabIndex = 12;
			m_lblGemeente.Text = "Gemeente:";
			// 
			// m_txtGemeente
			// 
			m_txtGemeente.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtGemeente.DataBindings.Add(new Binding("Text", m_adresBindingSource, "Gemeente", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtGemeente.Location = new Point(185, 3);
			m_txtGemeente.Name = "m_txtGemeente";
			m_txtGemeente.Size = new Size(349, 21);
			m_txtGemeente.TabIndex = 13;
			// 
			// m_lblLand
			// 
			m_lblLand.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblLand.AutoSize = true;
			m_lblLand.Location = new Point(540, 7);
			m_lblLand.Name = "m_lblLand";
			m_lblLand.Size = new Size(34, 13);
			m_lblLand.TabIndex = 14;
			m_lblLand.Text = "Land:";
			// 
			// m_txtLand
			// 
			m_txtLand.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtLand.DataBindings.Add(new Binding("Text", m_adresBindingSource, "Land", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtLand.Location = new Point(580, 3);
			m_txtLand.Name = "m_txtLand";
			m_txtLand.Size = new Size(80, 21);
			m_txtLand.TabIndex = 15;
			// 
			// tableLayoutPanel5
			// 
			tableLayoutPanel5.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel5.AutoSize = true;
			tableLayoutPanel5.ColumnCount = 6;
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanel5.Controls.Add(m_txtEmail, 5, 0);
			tableLayoutPanel5.Controls.Add(m_lblEmail, 4, 0);
			tableLayoutPanel5.Controls.Add(m_lblTelefoon, 0, 0);
			tableLayoutPanel5.Controls.Add(m_txtTelefoon, 1, 0);
			tableLayoutPanel5.Controls.Add(m_lblGsm, 2, 0);
			tableLayoutPanel5.Controls.Add(m_txtGsm, 3, 0);
			tableLayoutPanel5.Location = new Point(21, 88);
			tableLayoutPanel5.Margin = new Padding(1);
			tableLayoutPanel5.Name = "tableLayoutPanel5";
			tableLayoutPanel5.RowCount = 1;
			tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel5.Size = new Size(663, 27);
			tableLayoutPanel5.TabIndex = 5;
			// 
			// m_txtEmail
			// 
			m_txtEmail.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtEmail.DataBindings.Add(new Binding("Text", m_klantBindingSource, "Email", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtEmail.Location = new Point(393, 3);
			m_txtEmail.Name = "m_txtEmail";
			m_txtEmail.Size = new Size(267, 21);
			m_txtEmail.TabIndex = 23;
			// 
			// m_txtTelefoon
			// 
			m_txtTelefoon.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtTelefoon.DataBindings.Add(new Binding("Text", m_klantBindingSource, "Telefoon", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtTelefoon.Location = new Point(38, 3);
			m_txtTelefoon.Name = "m_txtTelefoon";
			m_txtTelefoon.Size = new Size(130, 21);
			m_txtTelefoon.TabIndex = 17;
			// 
			// m_txtGsm
			// 
			m_txtGsm.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtGsm.DataBindings.Add(new Binding("Text", m_klantBindingSource, "Gsm", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtGsm.Location = new Point(212, 3);
			m_txtGsm.Name = "m_txtGsm";
			m_txtGsm.Size = new Size(130, 21);
			m_txtGsm.TabIndex = 19;
			// 
			// m_grpWerf
			// 
			m_grpWerf.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_grpWerf.Controls.Add(m_txtTitelWerf);
			m_grpWerf.Controls.Add(tableLayoutPanel6);
			m_grpWerf.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			m_grpWerf.Location = new Point(3, 144);
			m_grpWerf.Name = "m_grpWerf";
			m_grpWerf.Size = new Size(691, 144);
			m_grpWerf.TabIndex = 1;
			m_grpWerf.TabStop = false;
			// 
			// m_txtTitelWerf
			// 
			m_txtTitelWerf.DataBindings.Add(new Binding("Text", m_klantBindingSource, "PlaatsInstallatie", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtTitelWerf.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			m_txtTitelWerf.Location = new Point(9, 0);
			m_txtTitelWerf.Name = "m_txtTitelWerf";
			m_txtTitelWerf.Size = new Size(298, 22);
			m_txtTitelWerf.TabIndex = 0;
			// 
			// tableLayoutPanel6
			// 
			tableLayoutPanel6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel6.ColumnCount = 2;
			tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel6.Controls.Add(tableLayoutPanel7, 1, 1);
			tableLayoutPanel6.Controls.Add(tableLayoutPanel8, 1, 2);
			tableLayoutPanel6.Controls.Add(tableLayoutPanel9, 1, 3);
			tableLayoutPanel6.Controls.Add(tableLayoutPanel10, 1, 0);
			tableLayoutPanel6.Location = new Point(3, 25);
			tableLayoutPanel6.Margin = new Padding(0, 6, 0, 0);
			tableLayoutPanel6.Name = "tableLayoutPanel6";
			tableLayoutPanel6.RowCount = 5;
			tableLayoutPanel6.RowStyles.Add(new RowStyle());
			tableLayoutPanel6.RowStyles.Add(new RowStyle());
			tableLayoutPanel6.RowStyles.Add(new RowStyle());
			tableLayoutPanel6.RowStyles.Add(new RowStyle());
			tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanel6.Size = new Size(685, 114);
			tableLayoutPanel6.TabIndex = 1;
			// 
			// tableLayoutPanel7
			// 
			tableLayoutPanel7.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel7.AutoSize = true;
			tableLayoutPanel7.ColumnCount = 1;
			tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel7.Controls.Add(m_chkSameAddress, 0, 0);
			tableLayoutPanel7.Location = new Point(21, 30);
			tableLayoutPanel7.Margin = new Padding(1);
			tableLayoutPanel7.Name = "tableLayoutPanel7";
			tableLayoutPanel7.RowCount = 1;
			tableLayoutPanel7.RowStyles.Add(new RowStyle());
			tableLayoutPanel7.Size = new Size(663, 23);
			tableLayoutPanel7.TabIndex = 1;
			// 
			// m_chkSameAddress
			// 
			m_chkSameAddress.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_chkSameAddress.AutoSize = true;
			m_chkSameAddress.Checked = true;
			m_chkSameAddress.CheckState = CheckState.Checked;
			m_chkSameAddress.Location = new Point(3, 3);
			m_chkSameAddress.Name = "m_chkSameAddress";
			m_chkSameAddress.Size = new Size(657, 17);
			m_chkSameAddress.TabIndex = 0;
			m_chkSameAddress.Text = "Hetzelfde als het adres van de klant";
			m_chkSameAddress.UseVisualStyleBackColor = true;
			m_chkSameAddress.CheckedChanged += m_chkSameAddress_CheckedChanged;
			// 
			// tableLayoutPanel8
			// 
			tableLayoutPanel8.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel8.AutoSize = true;
			tableLayoutPanel8.ColumnCount = 6;
			tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel8.Controls.Add(m_lblWerfStraat, 0, 0);
			tableLayoutPanel8.Controls.Add(m_txtWerfStraat, 1, 0);
			tableLayoutPanel8.Controls.Add(m_lblWerfNummer, 2, 0);
			tableLayoutPanel8.Controls.Add(m_txtWerfNummer, 3, 0);
			tableLayoutPanel8.Controls.Add(m_lblWerfBus, 4, 0);
			tableLayoutPanel8.Controls.Add(m_txtWerfBus, 5, 0);
			tableLayoutPanel8.Location = new Point(21, 55);
			tableLayoutPanel8.Margin = new Padding(1);
			tableLayoutPanel8.Name = "tableLayoutPanel8";
			tableLayoutPanel8.RowCount = 1;
			tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel8.Size = new Size(663, 27);
			tableLayoutPanel8.TabIndex = 2;
			// 
			// m_lblWerfStraat
			// 
			m_lblWerfStraat.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblWerfStraat.AutoSize = true;
			m_lblWerfStraat.Location = new Point(3, 7);
			m_lblWerfStraat.Name = "m_lblWerfStraat";
			m_lblWerfStraat.Size = new Size(41, 13);
			m_lblWerfStraat.TabIndex = 0;
			m_lblWerfStraat.Text = "Straat:";
			// 
			// m_txtWerfStraat
			// 
			m_txtWerfStraat.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtWerfStraat.DataBindings.Add(new Binding("Text", m_werfAdresBindingSource, "Straat", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtWerfStraat.Location = new Point(50, 3);
			m_txtWerfStraat.Name = "m_txtWerfStraat";
			m_txtWerfStraat.Size = new Size(410, 21);
			m_txtWerfStraat.TabIndex = 1;
			// 
			// m_lblWerfNummer
			// 
			m_lblWerfNummer.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblWerfNummer.AutoSize = true;
			m_lblWerfNummer.Location = new Point(466, 7);
			m_lblWerfNummer.Name = "m_lblWerfNummer";
			m_lblWerfNummer.Size = new Size(50, 13);
			m_lblWerfNummer.TabIndex = 2;
			m_lblWerfNummer.Text = "Nummer:";
			// 
			// m_txtWerfNummer
			// 
			m_txtWerfNummer.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtWerfNummer.DataBindings.Add(new Binding("Text", m_werfAdresBindingSource, "Nummer", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtWerfNummer.Location = new Point(522, 3);
			m_txtWerfNummer.Name = "m_txtWerfNummer";
			m_txtWerfNummer.Size = new Size(49, 21);
			m_txtWerfNummer.TabIndex = 3;
			// 
			// m_lblWerfBus
			// 
			m_lblWerfBus.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblWerfBus.AutoSize = true;
			m_lblWerfBus.Location = new Point(577, 7);
			m_lblWerfBus.Name = "m_lblWerfBus";
			m_lblWerfBus.Size = new Size(28, 13);
			m_lblWerfBus.TabIndex = 4;
			m_lblWerfBus.Text = "Bus:";
			// 
			// m_txtWerfBus
			// 
			m_txtWerfBus.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtWerfBus.DataBindings.Add(new Binding("Text", m_werfAdresBindingSource, "Bus", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtWerfBus.Location = new Point(611, 3);
			m_txtWerfBus.Name = "m_txtWerfBus";
			m_txtWerfBus.Size = new Size(49, 21);
			m_txtWerfBus.TabIndex = 5;
			// 
			// tableLayoutPanel9
			// 
			tableLayoutPanel9.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel9.AutoSize = true;
			tableLayoutPanel9.ColumnCount = 6;
			tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel9.Controls.Add(m_txtWerfLand, 5, 0);
			tableLayoutPanel9.Controls.Add(m_lblWerfPostcode, 0, 0);
			tableLayoutPanel9.Controls.Add(m_lblWerfLand, 4, 0);
			tableLayoutPanel9.Controls.Add(m_txtWerfPostcode, 1, 0);
			tableLayoutPanel9.Controls.Add(m_txtWerfGemeente, 3, 0);
			tableLayoutPanel9.Controls.Add(m_lblWerfGemeente, 2, 0);
			tableLayoutPanel9.Location = new Point(21, 84);
			tableLayoutPanel9.Margin = new Padding(1);
			tableLayoutPanel9.Name = "tableLayoutPanel9";
			tableLayoutPanel9.RowCount = 1;
			tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			tableLayoutPanel9.Size = new Size(663, 27);
			tableLayoutPanel9.TabIndex = 3;
			// 
			// m_txtWerfLand
			// 
			m_txtWerfLand.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtWerfLand.DataBindings.Add(new Binding("Text", m_werfAdresBindingSource, "Land", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtWerfLand.Location = new Point(580, 3);
			m_txtWerfLand.Name = "m_txtWerfLand";
			m_txtWerfLand.Size = new Size(80, 21);
			m_txtWerfLand.TabIndex = 5;
			// 
			// m_lblWerfPostcode
			// 
			m_lblWerfPostcode.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblWerfPostcode.AutoSize = true;
			m_lblWerfPostcode.Location = new Point(3, 7);
			m_lblWerfPostcode.Name = "m_lblWerfPostcode";
			m_lblWerfPostcode.Size = new Size(55, 13);
			m_lblWerfPostcode.TabIndex = 0;
			m_lblWerfPostcode.Text = "Postcode:";
			// 
			// m_lblWerfLand
			// 
			m_lblWerfLand.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblWerfLand.AutoSize = true;
			m_lblWerfLand.Location = new Point(540, 7);
			m_lblWerfLand.Name = "m_lblWerfLand";
			m_lblWerfLand.Size = new Size(34, 13);
			m_lblWerfLand.TabIndex = 4;
			m_lblWerfLand.Text = "Land:";
			// 
			// m_txtWerfPostcode
			// 
			m_txtWerfPostcode.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtWerfPostcode.DataBindings.Add(new Binding("Text", m_werfAdresBindingSource, "Postcode", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtWerfPostcode.Location = new Point(64, 3);
			m_txtWerfPostcode.Name = "m_txtWerfPostcode";
			m_txtWerfPostcode.Size = new Size(49, 21);
			m_txtWerfPostcode.TabIndex = 1;
			// 
			// m_txtWerfGemeente
			// 
			m_txtWerfGemeente.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtWerfGemeente.DataBindings.Add(new Binding("Text", m_werfAdresBindingSource, "Gemeente", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtWerfGemeente.Location = new Point(185, 3);
			m_txtWerfGemeente.Name = "m_txtWerfGemeente";
			m_txtWerfGemeente.Size = new Size(349, 21);
			m_txtWerfGemeente.TabIndex = 3;
			// 
			// m_lblWerfGemeente
			// 
			m_lblWerfGemeente.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblWerfGemeente.AutoSize = true;
			m_lblWerfGemeente.Location = new Point(119, 7);
			m_lblWerfGemeente.Name = "m_lblWerfGemeente";
			m_lblWerfGemeente.Size = new Size(60, 13);
			m_lblWerfGemeente.TabIndex = 2;
			m_lblWerfGemeente.Text = "Gemeente:";
			// 
			// tableLayoutPanel10
			// 
			tableLayoutPanel10.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel10.AutoSize = true;
			tableLayoutPanel10.ColumnCount = 2;
			tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanel10.Controls.Add(m_lblEan, 0, 0);
			tableLayoutPanel10.Controls.Add(m_txtEan, 1, 0);
			tableLayoutPanel10.Location = new Point(21, 1);
			tableLayoutPanel10.Margin = new Padding(1);
			tableLayoutPanel10.Name = "tableLayoutPanel10";
			tableLayoutPanel10.RowCount = 1;
			tableLayoutPanel10.RowStyles.Add(new RowStyle());
			tableLayoutPanel10.Size = new Size(663, 27);
			tableLayoutPanel10.TabIndex = 0;
			// 
			// m_lblEan
			// 
			m_lblEan.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblEan.AutoSize = true;
			m_lblEan.Location = new Point(3, 7);
			m_lblEan.Name = "m_lblEan";
			m_lblEan.Size = new Size(31, 13);
			m_lblEan.TabIndex = 1;
			m_lblEan.Text = "EAN:";
			// 
			// m_txtEan
			// 
			m_txtEan.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtEan.DataBindings.Add(new Binding("Text", m_klantBindingSource, "EAN", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtEan.Location = new Point(40, 3);
			m_txtEan.Name = "m_txtEan";
			m_txtEan.Size = new Size(620, 21);
			m_txtEan.TabIndex = 0;
			// 
			// m_klantBindingSource
			// 
			m_klantBindingSource.DataSource = typeof(Klant);
			// 
			// m_werfAdresBindingSource
			// 
			m_werfAdresBindingSource.DataSource = typeof(Adres);
			// 
			// m_adresBindingSource
			// 
			m_adresBindingSource.DataSource = typeof(Adres);
			// 
			// CustomerDetailScreen
			// 
			AutoScaleMode = AutoScaleMode.Inherit;
			AutoValidate = AutoValidate.Disable;
			Controls.Add(m_grpWerf);
			Controls.Add(m_grpKlant);
			Name = "CustomerDetailScreen";
			Size = new Size(697, 288);
			m_grpKlant.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			tableLayoutPanel3.ResumeLayout(false);
			tableLayoutPanel3.PerformLayout();
			tableLayoutPanel4.ResumeLayout(false);
			tableLayoutPanel4.PerformLayout();
			tableLayoutPanel5.ResumeLayout(false);
			tableLayoutPanel5.PerformLayout();
			m_grpWerf.ResumeLayout(false);
			m_grpWerf.PerformLayout();
			tableLayoutPanel6.ResumeLayout(false);
			tableLayoutPanel6.PerformLayout();
			tableLayoutPanel7.ResumeLayout(false);
			tableLayoutPanel7.PerformLayout();
			tableLayoutPanel8.ResumeLayout(false);
			tableLayoutPanel8.PerformLayout();
			tableLayoutPanel9.ResumeLayout(false);
			tableLayoutPanel9.PerformLayout();
			tableLayoutPanel10.ResumeLayout(false);
			tableLayoutPanel10.PerformLayout();
			((ISupportInitialize)m_klantBindingSource).EndInit();
			((ISupportInitialize)m_werfAdresBindingSource).EndInit();
			((ISupportInitialize)m_adresBindingSource).EndInit();
			ResumeLayout(false);
		}
	}
}
