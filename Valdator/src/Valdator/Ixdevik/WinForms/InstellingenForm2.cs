/*
 * A settings dialog that edits one shared Instellingen object through four BindingSources: the
 * object itself and its Gebruiker, Tablet and Installateur parts. Most edits flow straight back to
 * the model through data bindings. The Instellingen setter must run before the form loads. OnLoad
 * then adds the backup and language bindings, uses the AuthorizationCenter license to decide which
 * tabs and user fields appear, translates the form and fills the installer hints. OnLoad suspends
 * undo recording on the global engine and OnClosed resumes it, so the two form a pair. A
 * PropertyChanged handler on the model re-translates the form when Taal changes and re-checks
 * whether OK may be pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Authorization;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Properties;
using Valdator.Globalization;
using Valdator.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace Valdator.Ixdevik.WinForms
{
	public class InstellingenForm2 : Form
	{
		private IContainer components;
		/// <summary>
		/// Optional. When it is null, OnLoad, SetHeaders and the language-change handler skip
		/// translation.
		/// </summary>
		private ResourceStore m_resourceStore;

		/// <summary>
		/// Supplies the license content that decides which tabs are removed, whether the user combo
		/// is filled and whether an empty user name blocks OK.
		/// </summary>
		private AuthorizationCenter m_authorizationCenter;

		private Button m_btnOK;
		/// <summary>
		/// Root binding source. The Instellingen property reads its DataSource back, so this source
		/// is the single place the edited object is held.
		/// </summary>
		private BindingSource m_instellingenBindingSource;
		private ComboBox m_comboTaal;
		private TableLayoutPanel m_tblLogo;
		private Panel m_pnlLogo;
		private Button m_btnLogoOpen;
		private Button m_btnLogoClear;
		private OpenFileDialog m_openFileDialog;
		private ControleorganismeDetailScreen m_controleorganismeDetailScreen;
		private TableLayoutPanel m_tblGebruiker;
		private Label m_lblNaam;
		private Label m_lblNummer;
		private Label m_lblHandtekening;
		private TableLayoutPanel m_tblHandtekening;
		private Button m_btnHandtekeningClear;
		private Button m_btnHandtekeningOpen;
		private Panel m_pnlHandtekening;
		private TextBox m_txtNaam;
		private TextBox m_txtNummer;
		private BindingSource m_gebruikerBindingSource;
		private ErrorProvider m_errorProvider;
		/// <summary>
		/// Gets items only when the license lists more than one named user; otherwise it stays
		/// empty and is hidden in OnLoad.
		/// </summary>
		private ComboBox m_comboGebruiker2;
		private TableLayoutPanel m_tblBackups;
		private Button m_btnBackupsOpenFolder;
		private CheckBox m_chkBackupsEnabled;
		private Button m_btnBackupsSelectFolder;
		private TableLayoutPanel tableLayoutPanel4;
		private Label m_lblBackupsEach;
		private NumericUpDown m_numBackupsMinutes;
		private Label m_lblBackupsMinutes;
		private Label m_lblBackupsMap;
		private TextBox m_txtBackupsMap;
		private FolderBrowserDialog m_folderBrowserDialog;
		private TabControlEx m_tabControlMain;
		private TabPage m_tabTaal;
		private TabPage m_tabControleorganisme;
		private TabPage m_tabBackups;
		private TabPage m_tabGebruiker;
		private TabPage m_tabInstallateur;
		private TableLayoutPanel m_tableMain;
		private Panel m_pnlButtons;
		private GroupBox m_grpTaal;
		private GroupBox m_grpBackups;
		private GroupBox m_grpGebruiker;
		private GroupBox m_grpLogo;
		private TabPage m_tabSituatieplan;
		private GroupBox m_grpLosseSymbolen;
		private TableLayoutPanel m_tblLosseSymbolen;
		private CheckBox m_chkLosseSymbolen;
		private Label m_lblLosseSymbolenInfo;
		private TabPage m_tabEendraadschema;
		private TabPage m_tabBibliotheek;
		private TableLayoutPanel m_tblToevoegpunten;
		private InsertPointTestTarget m_testTargetInsertPoint;
		private TrackBar m_trackInsertPoint;
		private Label m_lblInsertPoint;
		private BindingSource m_instellingenTabletBindingSource;
		private PropertyGrid m_propertyGridBib;
		private GroupBox m_grpInstallateurContactgegevens;
		private TableLayoutPanel m_tblDetails;
		private TableLayoutPanel tableLayoutPanel3;
		private PlaceholderTextBox m_txtInstallateurEmail;
		private PlaceholderTextBox m_txtInstallateurTelefoon;
		private PlaceholderTextBox m_txtInstallateurGsm;
		private TableLayoutPanel tableLayoutPanel1;
		private Label m_lblPostcode;
		private PlaceholderTextBox m_txtInstallateurPostcode;
		private Label m_lblGemeente;
		private PlaceholderTextBox m_txtInstallateurGemeente;
		private Label m_lblLand;
		private PlaceholderTextBox m_txtInstallateurLand;
		private TableLayoutPanel tableLayoutPanel5;
		private Label m_lblStraat;
		private PlaceholderTextBox m_txtInstallateurStraat;
		private Label label1;
		private PlaceholderTextBox m_txtInstallateurBus;
		private PlaceholderTextBox m_txtInstallateurNummer;
		private Label m_lblBus;
		private BindingSource m_instellingenInstallateurBindingSource;
		private GroupBox m_grpEendraadschema;
		private GroupBox m_grpBibliotheek;
		private GroupBox m_grpInstellingenInsallateurHandtekening;
		private TableLayoutPanel m_tblLayoutHandtekening;
		private PictureBox m_pctHandtekeningInstallateur;
		private Button m_btnInstallateurHandtekeningInstellen;
		private Button m_btnInstallateurHandtekeningWissen;
		private TableLayoutPanel m_tblInstallateur;
		private Label m_lblInstallateurHeader;
		private GroupBox grp_LargePaperSizes;
		private CheckBox m_chkLargePaperSize;

		/// <summary>
		/// Sets button images scaled through Utilities. It also adds the two installer-signature
		/// bindings in code because they need Format handlers.
		/// </summary>
		public InstellingenForm2()
		{
			InitializeComponent();

			m_btnHandtekeningOpen.Image = Utilities.GetScaledImage(Resources.open);
			m_btnHandtekeningClear.Image = Utilities.GetScaledImage(Resources.delete);
			m_btnInstallateurHandtekeningInstellen.Image = Utilities.GetScaledImage(Resources.signature_sign);
			m_btnInstallateurHandtekeningWissen.Image = Utilities.GetScaledImage(Resources.delete);
			m_btnLogoOpen.Image = Utilities.GetScaledImage(Resources.open);
			m_btnLogoClear.Image = Utilities.GetScaledImage(Resources.delete); 

			// The picture box is bound twice to the same Handtekening property: this binding turns
			// it into the image to show, and the next one into a background colour.
			Binding binding = new Binding("BackgroundImage", m_instellingenInstallateurBindingSource, "Handtekening", true, DataSourceUpdateMode.OnPropertyChanged);
			binding.Format += new ConvertEventHandler(bindingBackgroundImg_Format);
			m_pctHandtekeningInstallateur.DataBindings.Add(binding);
			binding = new Binding("BackColor", m_instellingenInstallateurBindingSource, "Handtekening", true, DataSourceUpdateMode.OnPropertyChanged);
			binding.Format += new ConvertEventHandler(bindingBackColor_Format);
			m_pctHandtekeningInstallateur.DataBindings.Add(binding);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// All backup controls except the open-folder button take their Enabled state from
			// Backup.Ingeschakeld. Unticking the box greys out the interval and folder controls at
			// once.
			m_chkBackupsEnabled.DataBindings.Add("Checked", m_instellingenBindingSource, "Backup.Ingeschakeld", false, DataSourceUpdateMode.OnPropertyChanged);
			m_lblBackupsEach.DataBindings.Add("Enabled", m_instellingenBindingSource, "Backup.Ingeschakeld", false, DataSourceUpdateMode.OnPropertyChanged);
			m_numBackupsMinutes.DataBindings.Add("Enabled", m_instellingenBindingSource, "Backup.Ingeschakeld", false, DataSourceUpdateMode.OnPropertyChanged);
			m_lblBackupsMinutes.DataBindings.Add("Enabled", m_instellingenBindingSource, "Backup.Ingeschakeld", false, DataSourceUpdateMode.OnPropertyChanged);
			m_lblBackupsMap.DataBindings.Add("Enabled", m_instellingenBindingSource, "Backup.Ingeschakeld", false, DataSourceUpdateMode.OnPropertyChanged);
			m_txtBackupsMap.DataBindings.Add("Enabled", m_instellingenBindingSource, "Backup.Ingeschakeld", false, DataSourceUpdateMode.OnPropertyChanged);
			m_btnBackupsSelectFolder.DataBindings.Add("Enabled", m_instellingenBindingSource, "Backup.Ingeschakeld", false, DataSourceUpdateMode.OnPropertyChanged);
			m_txtBackupsMap.DataBindings.Add("Text", m_instellingenBindingSource, "Backup.Map", false, DataSourceUpdateMode.OnPropertyChanged);
			m_numBackupsMinutes.DataBindings.Add("Value", m_instellingenBindingSource, "Backup.IntervalMinuten", false, DataSourceUpdateMode.OnPropertyChanged);
			// Undo recording stays suspended for the whole life of the dialog; OnClosed resumes
			// it.
			UndoEngine.SuspendRecord();
			m_comboTaal.DataSource = new ComboEntry[] {
				new ComboEntry
				{
					Id = "nl",
					DisplayText = "Nederlands / Néerlandais / Dutch"
				},
				new ComboEntry
				{
					Id = "fr",
					DisplayText = "Français / Frans / French"
				},
				new ComboEntry
				{
					Id = "en",
					DisplayText = "English / Anglais / Engels"
				}
			};
			// SelectedValue is matched through ValueMember "Id", so Taal must hold one of "nl",
			// "fr" or "en" for an entry to be selected.
			m_comboTaal.DataBindings.Add("SelectedValue", m_instellingenBindingSource, "Taal", true, DataSourceUpdateMode.OnPropertyChanged);

			// Named-user selection is offered only for two or more names; a single-user license
			// leaves the combo without a data source or binding.
			if (AuthorizationCenter.LicenseContent != null && AuthorizationCenter.LicenseContent.NamedUsers != null && AuthorizationCenter.LicenseContent.NamedUsers.Count > 1)
			{
				List<ComboEntry> entries = new List<ComboEntry>();
				foreach (string name in AuthorizationCenter.LicenseContent.NamedUsers)
				{
					entries.Add(new ComboEntry
					{
						Id = name,
						DisplayText = name
					});
				}
				m_comboGebruiker2.DataSource = entries.ToArray();
				m_comboGebruiker2.DataBindings.Add("SelectedValue", m_gebruikerBindingSource, "Naam", true, DataSourceUpdateMode.OnPropertyChanged);
			}

			UpdateOkButton();

			// The null-conditional chain makes a missing center or license count as false, and
			// "NamedUsers?.Count > 1" is also false when NamedUsers is null, because a lifted
			// comparison with null yields false.
			bool hasFloatingLicense = m_authorizationCenter?.LicenseContent?.FloatingUsers.HasValue == true;
			bool hasNamedUsers = m_authorizationCenter?.LicenseContent?.NamedUsers?.Count > 1;
			bool controleOrganismeIsLicensee = m_authorizationCenter?.ControleOrganismeIsLicensee ?? false;
			// With a named-user license only (say 3 names, no floating users, not a licensee), the
			// tab stays. Only the combo is visible, because name, number and signature need the
			// licensee or floating case.
			if (!hasFloatingLicense && !hasNamedUsers && !controleOrganismeIsLicensee)
			{
				// Geen Named Users licentie
				m_tabControlMain.TabPages.Remove(m_tabGebruiker);
			}
			else
			{
				m_comboGebruiker2.Visible = hasNamedUsers;
				m_lblHandtekening.Visible = controleOrganismeIsLicensee;
				m_tblHandtekening.Visible = controleOrganismeIsLicensee;
				m_lblNummer.Visible = controleOrganismeIsLicensee;
				m_txtNummer.Visible = controleOrganismeIsLicensee;

				m_lblNaam.Visible = controleOrganismeIsLicensee || hasFloatingLicense;
				m_txtNaam.Visible = controleOrganismeIsLicensee || hasFloatingLicense;
			}
			// A licensee organism works as its own control organism, so its organism and installer
			// tabs are taken out.
			if (controleOrganismeIsLicensee)
			{
				m_tabControlMain.TabPages.Remove(m_tabControleorganisme);
				m_tabControlMain.TabPages.Remove(m_tabInstallateur);
			}

			if (m_resourceStore != null)
			{
				m_resourceStore.Translate(this);
			}
			// These run after Translate so the header texts they write are the last ones set
			// during OnLoad.
			SetHeaders();
			FillPlaceholderTexts();
		}
		protected override void OnClosed(EventArgs e)
		{
			UndoEngine.ResumeRecord();
			base.OnClosed(e);
		}

		/// <summary>
		/// The setter detaches the handler from the old object before rebinding. Without that, a
		/// replaced object would still re-translate the form and toggle OK. The setter reads
		/// value.Gebruiker, Tablet, Installateur and StandaardControleOrganisme directly to feed
		/// the child sources and the detail screen.
		/// </summary>
		public Instellingen Instellingen
		{
			get
			{
				return m_instellingenBindingSource.DataSource as Instellingen;
			}
			set
			{
				if (Instellingen != null)
				{
					Instellingen.PropertyChanged -= Instellingen_PropertyChanged;
				}
				m_instellingenBindingSource.DataSource = value;
				m_gebruikerBindingSource.DataSource = value.Gebruiker;
				m_instellingenTabletBindingSource.DataSource = value.Tablet;
				m_instellingenInstallateurBindingSource.DataSource = value.Installateur;
				m_controleorganismeDetailScreen.Controleorganisme = value.StandaardControleOrganisme;
				
				if (Instellingen != null)
				{
					Instellingen.PropertyChanged += Instellingen_PropertyChanged;
				}
			}
		}
		public AuthorizationCenter AuthorizationCenter
		{
			get
			{
				return m_authorizationCenter;
			}
			set
			{
				m_authorizationCenter = value;
			}
		}
		/// <summary>
		/// Read from Globals on every access rather than cached.
		/// </summary>
		private Valdator.UndoRedo.IUndoEngine UndoEngine
		{
			get
			{
				return Globals.UndoEngine;
			}
		}
		public ResourceStore ResourceStore
		{
			get
			{
				return m_resourceStore;
			}
			set
			{
				m_resourceStore = value;
			}
		}
		/// <summary>
		/// Runs for every model property change. A typed name reaches UpdateOkButton right away
		/// because the name binding updates OnPropertyChanged.
		/// </summary>
		void Instellingen_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (m_resourceStore != null && e.PropertyName == "Taal")
			{
				// Passes the new Taal explicitly so the form switches language while the dialog is
				// still open.
				m_resourceStore.Translate(this, Instellingen.Taal);
				SetHeaders();
			}

			UpdateOkButton();
		}
		/// <summary>
		/// Shows the signature's ImageResult. A null value or any other type gives no image.
		/// </summary>
		void bindingBackgroundImg_Format(object sender, ConvertEventArgs e)
		{
			var img = (e.Value as Handtekening)?.ImageResult;
			e.Value = img;
		}
		/// <summary>
		/// Gray means "no signature" and white means one is set; this matches the Gray the designer
		/// sets before any binding runs.
		/// </summary>
		void bindingBackColor_Format(object sender, ConvertEventArgs e)
		{
			var img = (e.Value as Handtekening)?.ImageResult;
			e.Value = img == null ? Color.Gray : Color.White;
		}

		/// <summary>
		/// A name is required only when both a license and settings are present; otherwise OK is
		/// always enabled. When the name is empty, the error icon is set on both the text box and
		/// the combo, since only one of them may be visible. The message uses the model's current
		/// Taal.
		/// </summary>
		private void UpdateOkButton()
		{
			if (m_authorizationCenter != null && m_authorizationCenter.LicenseContent != null && Instellingen != null)
			{
				if (Instellingen.Gebruiker == null || String.IsNullOrEmpty(Instellingen.Gebruiker.Naam))
				{
					m_btnOK.Enabled = false;
					string msg = m_resourceStore.GetSafe("Text.ErrorNameEmpty", Instellingen.Taal);
					m_errorProvider.SetError(m_txtNaam, msg);
					m_errorProvider.SetError(m_comboGebruiker2, msg);
					return;
				}
			}
			m_btnOK.Enabled = true;
			m_errorProvider.SetError(m_txtNaam, null);
			m_errorProvider.SetError(m_comboGebruiker2, null);
		
		}
		private void m_btnLogoOpen_Click(object sender, EventArgs e)
		{
			// Image.FromFile keeps the chosen file open for as long as the Image is in use.
			m_openFileDialog.Filter = m_resourceStore.GetSafe("Text.OpenFileDialogFilterImageNative");
			if (m_openFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			try
			{
				var img = Image.FromFile(m_openFileDialog.FileName);
				Instellingen.LogoInstallateur = img;

			}
			catch
			{
				Instellingen.LogoInstallateur = null;
			}
		}
		private void m_btnLogoClear_Click(object sender, EventArgs e)
		{
			Instellingen.LogoInstallateur = null;
		}
		/// <summary>
		/// Called after every translation so the detail screen's header follows the current
		/// language.
		/// </summary>
		private void SetHeaders()
		{
			if (m_resourceStore == null)
			{
				return;
			}

			m_controleorganismeDetailScreen.HeaderText = m_resourceStore.GetSafe("Text.StandaardControleorganisme");
		}
		private void m_btnHandtekeningOpen_Click(object sender, EventArgs e)
		{
			// Like the logo handler, a file that cannot be loaded leaves the user without a
			// signature.
			m_openFileDialog.Filter = m_resourceStore.GetSafe("Text.OpenFileDialogFilterSignature");
			if (m_openFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			try
			{
				var img = Image.FromFile(m_openFileDialog.FileName);
				Instellingen.Gebruiker.Handtekening = img;
			}
			catch
			{
				Instellingen.Gebruiker.Handtekening = null;
			}
		}
		private void m_btnHandtekeningClear_Click(object sender, EventArgs e)
		{
			Instellingen.Gebruiker.Handtekening = null;
		}
		/// <summary>
		/// Hands over the same Instellingen instance, so changes made in the advanced form show up
		/// in this form's bindings without copying.
		/// </summary>
		private void m_btnMeerInstellingen_Click(object sender, EventArgs e)
		{
			InstellingenAdvancedForm form = new InstellingenAdvancedForm();
			form.Instellingen = Instellingen;
			form.ResourceStore = ResourceStore;
			form.AuthorizationCenter = AuthorizationCenter;
			form.ShowDialog();
		}
		private void m_btnBackupsSelectFolder_Click(object sender, EventArgs e)
		{
			// Overrides the designer's Personal root. The current map is preselected, and the
			// model changes only when the user confirms with OK.
			m_folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
			m_folderBrowserDialog.SelectedPath = Instellingen.Backup.Map;
			if (m_folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				Instellingen.Backup.Map = m_folderBrowserDialog.SelectedPath;
			}
		}
		private void m_btnBackupsOpenFolder_Click(object sender, EventArgs e)
		{
			try
			{
				// Appends a trailing backslash before the existence check, for example
				// "C:\Backups" becomes "C:\Backups\". A null map makes EndsWith throw, which the
				// catch turns into the error message below.
				var path = Instellingen.Backup.Map; 
				if (!path.EndsWith(@"\"))
					path += @"\";
				
				if (Directory.Exists(path))
				{
					System.Diagnostics.Process.Start(path);
					return;
				}
			}
			catch 
			{ }

			// Reached when the folder is missing or any step throws.
			MessageBox.Show(ResourceStore.GetSafe("Text.MessageCannotOpenBackupMap"),
				ResourceStore.GetSafe("Text.CaptionCannotOpenBackupMap"), 
				MessageBoxButtons.OK, 
				MessageBoxIcon.Error);
		}

		/// <summary>
		/// License installer data becomes placeholder hints in the editable installer fields, so
		/// the model values themselves stay untouched. Without installer data, only the header text
		/// is set.
		/// </summary>
		private void FillPlaceholderTexts()
		{
			var installateur = m_authorizationCenter?.LicenseContent?.Installateur;
			if(installateur == null)
			{
				m_lblInstallateurHeader.Text = m_resourceStore?.GetSafe("Text.UwGegevens");
				return;
			}

			m_txtInstallateurStraat.PlaceholderText = installateur.Adres?.Straat;
			m_txtInstallateurNummer.PlaceholderText = installateur.Adres?.Nummer;
			m_txtInstallateurBus.PlaceholderText = installateur.Adres?.Bus;
			m_txtInstallateurPostcode.PlaceholderText = installateur.Adres?.Postcode;
			m_txtInstallateurGemeente.PlaceholderText = installateur.Adres?.Gemeente;
			m_txtInstallateurLand.PlaceholderText = installateur.Adres?.Land;

			m_txtInstallateurTelefoon.PlaceholderText = installateur.Telefoon;
			m_txtInstallateurGsm.PlaceholderText = installateur.Gsm;
			m_txtInstallateurEmail.PlaceholderText = installateur.Email;

			if(m_resourceStore != null)
			{                
				StringBuilder text = new StringBuilder();
				if(!string.IsNullOrEmpty(installateur.Naam))
				{
					// Line breaks become spaces and "&" is doubled so WinForms shows it literally
					// instead of as a mnemonic, for example "A & B" + NewLine + "Shop" becomes "A
					// && B Shop".
					string name = installateur.Naam.Replace(Environment.NewLine, " ").Replace("&", "&&");
					text.Append(name);

					if(!string.IsNullOrEmpty(installateur.Ondernemingsnummer))
					{
						text.Append(" - ");
						// Only the text before the first carriage return is kept, so
						// "123\r\nextra" becomes "123".
						string ondernemingsnummer = installateur.Ondernemingsnummer.Split('\r')[0].Replace("&", "&&");
						text.Append(ondernemingsnummer);
					}
				}
				else
				{
					// Without a name, the resource key built from the group's control name
					// supplies the translated group title.
					text.Append(m_resourceStore.GetSafe("Controls." + m_grpInstallateurContactgegevens.Name + ".Text"));
				}

				m_lblInstallateurHeader.Text = text.ToString();
				m_grpInstallateurContactgegevens.Text = text.ToString();
			}
		}

		private void m_btnInstallateurHandtekeningInstellen_Click(object sender, EventArgs e)
		{
			HandtekeningForm form = new HandtekeningForm();
			var handtekening = Handtekening.DefaultHandtekeningInstallateur;
			// The stored signature is edited as an XML round-trip copy, so cancelling the dialog
			// leaves the model unchanged. With no stored signature, the default is used. The
			// offset always comes from the default signature.
			var installateurHandtekening = ObjectCopier.CopyOverXml<Handtekening>(Instellingen.Installateur.Handtekening) ?? handtekening;
			form.Init(installateurHandtekening, new Model.Document(), Instellingen, m_authorizationCenter, new PointF(handtekening.OffsetX,handtekening.OffsetY));

			using(new Dimmer(Globals.MainForm))
			{
				// Only on OK is the copy clipped and written back, which raises the binding update
				// that repaints the picture box.
				if(form.ShowDialog() == DialogResult.OK)
				{
					installateurHandtekening.ClipImageSource();
					Instellingen.Installateur.Handtekening = installateurHandtekening;
				}
			}

		}

		private void m_btnInstallateurHandtekeningWissen_Click(object sender, EventArgs e)
		{
			Instellingen.Installateur.Handtekening = null;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Limits set here: the backup interval runs from 1 to 20 minutes (default
		/// 5) and the insert point diameter from 10 to 25. The Nummer text box and the large-paper
		/// checkbox use the default update mode, so they write back on validation rather than on
		/// every change.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			Label lblTelefoon;
			Label lblEmail;
			Label lblGsm;
			ComponentResourceManager resources = new ComponentResourceManager(typeof(InstellingenForm2));
			m_btnOK = new Button();
			m_openFileDialog = new OpenFileDialog();
			m_errorProvider = new ErrorProvider(components);
			m_folderBrowserDialog = new FolderBrowserDialog();
			m_tableMain = new TableLayoutPanel();
			m_tabControlMain = new TabControlEx();
			m_tabTaal = new TabPage();
			m_grpTaal = new GroupBox();
			m_comboTaal = new ComboBox();
			m_tabGebruiker = new TabPage();
			m_grpGebruiker = new GroupBox();
			m_tblGebruiker = new TableLayoutPanel();
			m_lblNaam = new Label();
			m_txtNaam = new TextBox();
			m_gebruikerBindingSource = new BindingSource(components);
			m_lblNummer = new Label();
			m_lblHandtekening = new Label();
			m_tblHandtekening = new TableLayoutPanel();
			m_btnHandtekeningClear = new Button();
			m_btnHandtekeningOpen = new Button();
			m_pnlHandtekening = new Panel();
			m_txtNummer = new TextBox();
			m_comboGebruiker2 = new ComboBox();
			m_tabInstallateur = new TabPage();
			m_tblInstallateur = new TableLayoutPanel();
			m_grpInstellingenInsallateurHandtekening = new GroupBox();
			m_tblLayoutHandtekening = new TableLayoutPanel();
			m_btnInstallateurHandtekeningInstellen = new Button();
			m_pctHandtekeningInstallateur = new PictureBox();
			m_btnInstallateurHandtekeningWissen = new Button();
			m_grpInstallateurContactgegevens = new GroupBox();
			m_tblDetails = new TableLayoutPanel();
			tableLayoutPanel3 = new TableLayoutPanel();
			m_txtInstallateurEmail = new PlaceholderTextBox();
			m_instellingenInstallateurBindingSource = new BindingSource(components);
			m_txtInstallateurTelefoon = new PlaceholderTextBox();
			m_txtInstallateurGsm = new PlaceholderTextBox();
			tableLayoutPanel1 = new TableLayoutPanel();
			m_lblPostcode = new Label();
			m_txtInstallateurPostcode = new PlaceholderTextBox();
			m_lblGemeente = new Label();
			m_txtInstallateurGemeente = new PlaceholderTextBox();
			m_lblLand = new Label();
			m_txtInstallateurLand = new PlaceholderTextBox();
			tableLayoutPanel5 = new TableLayoutPanel();
			m_lblStraat = new Label();
			m_txtInstallateurStraat = new PlaceholderTextBox();
			label1 = new Label();
			m_txtInstallateurBus = new PlaceholderTextBox();
			m_txtInstallateurNummer = new PlaceholderTextBox();
			m_lblBus = new Label();
			m_grpLogo = new GroupBox();
			m_tblLogo = new TableLayoutPanel();
			m_btnLogoClear = new Button();
			m_pnlLogo = new Panel();
			m_instellingenBindingSource = new BindingSource(components);
			m_btnLogoOpen = new Button();
			m_lblInstallateurHeader = new Label();
			m_tabControleorganisme = new TabPage();
			m_controleorganismeDetailScreen = new ControleorganismeDetailScreen();
			m_tabEendraadschema = new TabPage();
			m_grpEendraadschema = new GroupBox();
			m_tblToevoegpunten = new TableLayoutPanel();
			m_testTargetInsertPoint = new InsertPointTestTarget();
			m_instellingenTabletBindingSource = new BindingSource(components);
			m_trackInsertPoint = new TrackBar();
			m_lblInsertPoint = new Label();
			m_tabSituatieplan = new TabPage();
			grp_LargePaperSizes = new GroupBox();
			m_chkLargePaperSize = new CheckBox();
			m_grpLosseSymbolen = new GroupBox();
			m_tblLosseSymbolen = new TableLayoutPanel();
			m_chkLosseSymbolen = new CheckBox();
			m_lblLosseSymbolenInfo = new Label();
			m_tabBibliotheek = new TabPage();
			m_grpBibliotheek = new GroupBox();
			m_propertyGridBib = new PropertyGrid();
			m_tabBackups = new TabPage();
			m_grpBackups = new GroupBox();
			m_tblBackups = new TableLayoutPanel();
			m_btnBackupsOpenFolder = new Button();
			m_chkBackupsEnabled = new CheckBox();
			m_btnBackupsSelectFolder = new Button();
			m_lblBackupsMap = new Label();
			m_txtBackupsMap = new TextBox();
			tableLayoutPanel4 = new TableLayoutPanel();
			m_lblBackupsEach = new Label();
			m_numBackupsMinutes = new NumericUpDown();
			m_lblBackupsMinutes = new Label();
			m_pnlButtons = new Panel();
			lblTelefoon = new Label();
			lblEmail = new Label();
			lblGsm = new Label();
			((ISupportInitialize)m_errorProvider).BeginInit();
			m_tableMain.SuspendLayout();
			m_tabControlMain.SuspendLayout();
			m_tabTaal.SuspendLayout();
			m_grpTaal.SuspendLayout();
			m_tabGebruiker.SuspendLayout();
			m_grpGebruiker.SuspendLayout();
			m_tblGebruiker.SuspendLayout();
			((ISupportInitialize)m_gebruikerBindingSource).BeginInit();
			m_tblHandtekening.SuspendLayout();
			m_tabInstallateur.SuspendLayout();
			m_tblInstallateur.SuspendLayout();
			m_grpInstellingenInsallateurHandtekening.SuspendLayout();
			m_tblLayoutHandtekening.SuspendLayout();
			((ISupportInitialize)m_pctHandtekeningInstallateur).BeginInit();
			m_grpInstallateurContactgegevens.SuspendLayout();
			m_tblDetails.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			((ISupportInitialize)m_instellingenInstallateurBindingSource).BeginInit();
			tableLayoutPanel1.SuspendLayout();
			tableLayoutPanel5.SuspendLayout();
			m_grpLogo.SuspendLayout();
			m_tblLogo.SuspendLayout();
			((ISupportInitialize)m_instellingenBindingSource).BeginInit();
			m_tabControleorganisme.SuspendLayout();
			m_tabEendraadschema.SuspendLayout();
			m_grpEendraadschema.SuspendLayout();
			m_tblToevoegpunten.SuspendLayout();
			((ISupportInitialize)m_instellingenTabletBindingSource).BeginInit();
			((ISupportInitialize)m_trackInsertPoint).BeginInit();
			m_tabSituatieplan.SuspendLayout();
			grp_LargePaperSizes.SuspendLayout();
			m_grpLosseSymbolen.SuspendLayout();
			m_tblLosseSymbolen.SuspendLayout();
			m_tabBibliotheek.SuspendLayout();
			m_grpBibliotheek.SuspendLayout();
			m_tabBackups.SuspendLayout();
			m_grpBackups.SuspendLayout();
			m_tblBackups.SuspendLayout();
			tableLayoutPanel4.SuspendLayout();
			((ISupportInitialize)m_numBackupsMinutes).BeginInit();
			m_pnlButtons.SuspendLayout();
			SuspendLayout();
			// 
			// lblTelefoon
			// 
			lblTelefoon.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			lblTelefoon.AutoSize = true;
			lblTelefoon.Location = new Point(3, 0);
			lblTelefoon.Name = "m_lblTelefoon";
			lblTelefoon.Size = new Size(29, 27);
			lblTelefoon.TabIndex = 0;
			lblTelefoon.Text = "Tel.:";
			lblTelefoon.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblEmail
			// 
			lblEmail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			lblEmail.AutoSize = true;
			lblEmail.Location = new Point(348, 0);
			lblEmail.Name = "emailLabel";
			lblEmail.Size = new Size(39, 27);
			lblEmail.TabIndex = 6;
			lblEmail.Text = "e-mail:";
			lblEmail.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblGsm
			// 
			lblGsm.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			lblGsm.AutoSize = true;
			lblGsm.Location = new Point(174, 0);
			lblGsm.Name = "gsmLabel";
			lblGsm.Size = new Size(32, 27);
			lblGsm.TabIndex = 2;
			lblGsm.Text = "GSM:";
			lblGsm.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// m_btnOK
			// 
			m_btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			m_btnOK.DialogResult = DialogResult.OK;
			m_btnOK.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
			m_btnOK.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			m_btnOK.FlatStyle = FlatStyle.Flat;
			m_btnOK.Location = new Point(652, 6);
			m_btnOK.Name = "m_btnOK";
			m_btnOK.Size = new Size(75, 23);
			m_btnOK.TabIndex = 8;
			m_btnOK.Text = "OK";
			m_btnOK.UseVisualStyleBackColor = true;
			// 
			// m_errorProvider
			// 
			m_errorProvider.ContainerControl = this;
			// 
			// m_folderBrowserDialog
			// 
			m_folderBrowserDialog.RootFolder = Environment.SpecialFolder.Personal;
			// 
			// m_tableMain
			// 
			m_tableMain.BackColor = Color.DimGray;
			m_tableMain.ColumnCount = 1;
			m_tableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			m_tableMain.Controls.Add(m_tabControlMain, 0, 0);
			m_tableMain.Controls.Add(m_pnlButtons, 0, 1);
			m_tableMain.Dock = DockStyle.Fill;
			m_tableMain.Location = new Point(0, 0);
			m_tableMain.Name = "m_tableMain";
			m_tableMain.RowCount = 2;
			m_tableMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			m_tableMain.RowStyles.Add(new RowStyle());
			m_tableMain.Size = new Size(730, 561);
			m_tableMain.TabIndex = 13;
			// 
			// m_tabControlMain
			// 
			m_tabControlMain.Alignment = TabAlignment.Left;
			m_tabControlMain.Controls.Add(m_tabTaal);
			m_tabControlMain.Controls.Add(m_tabGebruiker);
			m_tabControlMain.Controls.Add(m_tabInstallateur);
			m_tabControlMain.Controls.Add(m_tabControleorganisme);
			m_tabControlMain.Controls.Add(m_tabEendraadschema);
			m_tabControlMain.Controls.Add(m_tabSituatieplan);
			m_tabControlMain.Controls.Add(m_tabBibliotheek);
			m_tabControlMain.Controls.Add(m_tabBackups);
			m_tabControlMain.Dock = DockStyle.Fill;
			m_tabControlMain.ItemSize = new Size(32, 150);
			m_tabControlMain.Location = new Point(3, 3);
			m_tabControlMain.Multiline = true;
			m_tabControlMain.Name = "m_tabControlMain";
			m_tabControlMain.SelectedIndex = 0;
			m_tabControlMain.Size = new Size(724, 523);
			m_tabControlMain.SizeMode = TabSizeMode.Fixed;
			m_tabControlMain.TabIndex = 12;
			// 
			// m_tabTaal
			// 
			m_tabTaal.BackColor = Color.WhiteSmoke;
			m_tabTaal.Controls.Add(m_grpTaal);
			m_tabTaal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			m_tabTaal.Location = new Point(154, 4);
			m_tabTaal.Name = "m_tabTaal";
			m_tabTaal.Padding = new Padding(3);
			m_tabTaal.Size = new Size(566, 515);
			m_tabTaal.TabIndex = 0;
			m_tabTaal.Text = "Taal";
			// 
			// m_grpTaal
			// 
			m_grpTaal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_grpTaal.Controls.Add(m_comboTaal);
			m_grpTaal.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			m_grpTaal.Location = new Point(6, 6);
			m_grpTaal.Name = "m_grpTaal";
			m_grpTaal.Size = new Size(554, 55);
			m_grpTaal.TabIndex = 3;
			m_grpTaal.TabStop = false;
			m_grpTaal.Text = "Taal";
			// 
			// m_comboTaal
			// 
			m_comboTaal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_comboTaal.DisplayMember = "DisplayText";
			m_comboTaal.DropDownStyle = ComboBoxStyle.DropDownList;
			m_comboTaal.Font = new Font("Tahoma", 8.25F);
			m_comboTaal.FormattingEnabled = true;
			m_comboTaal.Location = new Point(6, 21);
			m_comboTaal.Margin = new Padding(3, 3, 32, 3);
			m_comboTaal.Name = "m_comboTaal";
			m_comboTaal.Size = new Size(542, 21);
			m_comboTaal.TabIndex = 2;
			m_comboTaal.ValueMember = "Id";
			// 
			// m_tabGebruiker
			// 
			m_tabGebruiker.Controls.Add(m_grpGebruiker);
			m_tabGebruiker.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			m_tabGebruiker.Location = new Point(154, 4);
			m_tabGebruiker.Name = "m_tabGebruiker";
			m_tabGebruiker.Size = new Size(566, 515);
			m_tabGebruiker.TabIndex = 3;
			m_tabGebruiker.Text = "Gebruiker";
			// 
			// m_grpGebruiker
			// 
			m_grpGebruiker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_grpGebruiker.Controls.Add(m_tblGebruiker);
			m_grpGebruiker.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			m_grpGebruiker.Location = new Point(6, 6);
			m_grpGebruiker.Name = "m_grpGebruiker";
			m_grpGebruiker.Size = new Size(555, 246);
			m_grpGebruiker.TabIndex = 19;
			m_grpGebruiker.TabStop = false;
			m_grpGebruiker.Text = "Gebruiker";
			// 
			// m_tblGebruiker
			// 
			m_tblGebruiker.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			m_tblGebruiker.AutoSize = true;
			m_tblGebruiker.ColumnCount = 2;
			m_tblGebruiker.ColumnStyles.Add(new ColumnStyle());
			m_tblGebruiker.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			m_tblGebruiker.Controls.Add(m_lblNaam, 0, 0);
			m_tblGebruiker.Controls.Add(m_txtNaam, 1, 0);
			m_tblGebruiker.Controls.Add(m_lblNummer, 0, 1);
			m_tblGebruiker.Controls.Add(m_lblHandtekening, 0, 2);
			m_tblGebruiker.Controls.Add(m_tblHandtekening, 1, 2);
			m_tblGebruiker.Controls.Add(m_txtNummer, 1, 1);
			m_tblGebruiker.Controls.Add(m_comboGebruiker2, 0, 3);
			m_tblGebruiker.Font = new Font("Tahoma", 8.25F);
			m_tblGebruiker.Location = new Point(6, 21);
			m_tblGebruiker.Name = "m_tblGebruiker";
			m_tblGebruiker.RowCount = 4;
			m_tblGebruiker.RowStyles.Add(new RowStyle());
			m_tblGebruiker.RowStyles.Add(new RowStyle());
			m_tblGebruiker.RowStyles.Add(new RowStyle());
			m_tblGebruiker.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			m_tblGebruiker.Size = new Size(543, 219);
			m_tblGebruiker.TabIndex = 5;
			// 
			// m_lblNaam
			// 
			m_lblNaam.Anchor = AnchorStyles.Right;
			m_lblNaam.AutoSize = true;
			m_lblNaam.Location = new Point(42, 7);
			m_lblNaam.Name = "m_lblNaam";
			m_lblNaam.Size = new Size(38, 13);
			m_lblNaam.TabIndex = 0;
			m_lblNaam.Text = "Naam:";
			// 
			// m_txtNaam
			// 
			m_txtNaam.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtNaam.DataBindings.Add(new Binding("Text", m_gebruikerBindingSource, "Naam", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtNaam.Location = new Point(86, 3);
			m_txtNaam.Margin = new Padding(3, 3, 32, 3);
			m_txtNaam.Name = "m_txtNaam";
			m_txtNaam.Size = new Size(425, 21);
			m_txtNaam.TabIndex = 0;
			// 
			// m_gebruikerBindingSource
			// 
			m_gebruikerBindingSource.DataSource = typeof(Gebruiker);
			// 
			// m_lblNummer
			// 
			m_lblNummer.Anchor = AnchorStyles.Right;
			m_lblNummer.AutoSize = true;
			m_lblNummer.Location = new Point(30, 34);
			m_lblNummer.Name = "m_lblNummer";
			m_lblNummer.Size = new Size(50, 13);
			m_lblNummer.TabIndex = 1;
			m_lblNummer.Text = "Nummer:";
			// 
			// m_lblHandtekening
			// 
			m_lblHandtekening.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			m_lblHandtekening.AutoSize = true;
			m_lblHandtekening.Location = new Point(3, 60);
			m_lblHandtekening.Margin = new Padding(3, 6, 3, 0);
			m_lblHandtekening.Name = "m_lblHandtekening";
			m_lblHandtekening.Size = new Size(77, 13);
			m_lblHandtekening.TabIndex = 3;
			m_lblHandtekening.Text = "Handtekening:";
			// 
			// m_tblHandtekening
			// 
			m_tblHandtekening.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			m_tblHandtekening.ColumnCount = 2;
			m_tblHandtekening.ColumnStyles.Add(new ColumnStyle());
			m_tblHandtekening.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			m_tblHandtekening.Controls.Add(m_btnHandtekeningClear, 1, 1);
			m_tblHandtekening.Controls.Add(m_btnHandtekeningOpen, 1, 0);
			m_tblHandtekening.Controls.Add(m_pnlHandtekening, 0, 0);
			m_tblHandtekening.Location = new Point(86, 57);
			m_tblHandtekening.Name = "m_tblHandtekening";
			m_tblHandtekening.RowCount = 3;
			m_tblHandtekening.RowStyles.Add(new RowStyle());
			m_tblHandtekening.RowStyles.Add(new RowStyle());
			m_tblHandtekening.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			m_tblHandtekening.Size = new Size(454, 111);
			m_tblHandtekening.TabIndex = 12;
			// 
			// m_btnHandtekeningClear
			// 
			m_btnHandtekeningClear.BackColor = Color.White;
			m_btnHandtekeningClear.FlatAppearance.BorderColor = Color.DimGray;
			m_btnHandtekeningClear.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
			m_btnHandtekeningClear.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			m_btnHandtekeningClear.FlatStyle = FlatStyle.Flat;
			m_btnHandtekeningClear.ForeColor = Color.DimGray;
			m_btnHandtekeningClear.ImageAlign = ContentAlignment.MiddleLeft;
			m_btnHandtekeningClear.Location = new Point(204, 56);
			m_btnHandtekeningClear.Name = "m_btnHandtekeningClear";
			m_btnHandtekeningClear.Size = new Size(247, 45);
			m_btnHandtekeningClear.TabIndex = 2;
			m_btnHandtekeningClear.Text = "    Geen Handtekening";
			m_btnHandtekeningClear.UseVisualStyleBackColor = false;
			m_btnHandtekeningClear.Click += new EventHandler(m_btnHandtekeningClear_Click);
			// 
			// m_btnHandtekeningOpen
			// 
			m_btnHandtekeningOpen.BackColor = Color.White;
			m_btnHandtekeningOpen.FlatAppearance.BorderColor = Color.DimGray;
			m_btnHandtekeningOpen.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
			m_btnHandtekeningOpen.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			m_btnHandtekeningOpen.FlatStyle = FlatStyle.Flat;
			m_btnHandtekeningOpen.ForeColor = Color.DimGray;
			m_btnHandtekeningOpen.ImageAlign = ContentAlignment.MiddleLeft;
			m_btnHandtekeningOpen.Location = new Point(204, 5);
			m_btnHandtekeningOpen.Margin = new Padding(3, 5, 3, 3);
			m_btnHandtekeningOpen.Name = "m_btnHandtekeningOpen";
			m_btnHandtekeningOpen.Size = new Size(247, 45);
			m_btnHandtekeningOpen.TabIndex = 1;
			m_btnHandtekeningOpen.Text = "    Bestand Kiezen";
			m_btnHandtekeningOpen.UseVisualStyleBackColor = false;
			m_btnHandtekeningOpen.Click += new EventHandler(m_btnHandtekeningOpen_Click);
			// 
			// m_pnlHandtekening
			// 
			m_pnlHandtekening.Anchor = AnchorStyles.None;
			m_pnlHandtekening.BackColor = Color.White;
			m_pnlHandtekening.BackgroundImageLayout = ImageLayout.Zoom;
			m_pnlHandtekening.BorderStyle = BorderStyle.FixedSingle;
			m_pnlHandtekening.DataBindings.Add(new Binding("BackgroundImage", m_gebruikerBindingSource, "Handtekening", true, DataSourceUpdateMode.OnPropertyChanged));
			m_pnlHandtekening.Location = new Point(3, 3);
			m_pnlHandtekening.Name = "m_pnlHandtekening";
			m_tblHandtekening.SetRowSpan(m_pnlHandtekening, 3);
			m_pnlHandtekening.Size = new Size(195, 105);
			m_pnlHandtekening.TabIndex = 0;
			// 
			// m_txtNummer
			// 
			m_txtNummer.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtNummer.DataBindings.Add(new Binding("Text", m_gebruikerBindingSource, "Id", true));
			m_txtNummer.Location = new Point(86, 30);
			m_txtNummer.Margin = new Padding(3, 3, 32, 3);
			m_txtNummer.Name = "m_txtNummer";
			m_txtNummer.Size = new Size(425, 21);
			m_txtNummer.TabIndex = 2;
			// 
			// m_comboGebruiker2
			// 
			m_comboGebruiker2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_tblGebruiker.SetColumnSpan(m_comboGebruiker2, 2);
			m_comboGebruiker2.DisplayMember = "DisplayText";
			m_comboGebruiker2.DropDownStyle = ComboBoxStyle.DropDownList;
			m_comboGebruiker2.FormattingEnabled = true;
			m_comboGebruiker2.Location = new Point(6, 177);
			m_comboGebruiker2.Margin = new Padding(6);
			m_comboGebruiker2.Name = "m_comboGebruiker2";
			m_comboGebruiker2.Size = new Size(531, 21);
			m_comboGebruiker2.TabIndex = 18;
			m_comboGebruiker2.ValueMember = "Id";
			// 
			// m_tabInstallateur
			// 
			m_tabInstallateur.BackColor = Color.WhiteSmoke;
			m_tabInstallateur.Controls.Add(m_tblInstallateur);
			m_tabInstallateur.Location = new Point(154, 4);
			m_tabInstallateur.Name = "m_tabInstallateur";
			m_tabInstallateur.Size = new Size(566, 515);
			m_tabInstallateur.TabIndex = 4;
			m_tabInstallateur.Text = "Installateur";
			// 
			// m_tblInstallateur
			// 
			m_tblInstallateur.ColumnCount = 1;
			m_tblInstallateur.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			m_tblInstallateur.Controls.Add(m_grpInstellingenInsallateurHandtekening, 0, 3);
			m_tblInstallateur.Controls.Add(m_grpInstallateurContactgegevens, 0, 1);
			m_tblInstallateur.Controls.Add(m_grpLogo, 0, 2);
			m_tblInstallateur.Controls.Add(m_lblInstallateurHeader, 0, 0);
			m_tblInstallateur.Dock = DockStyle.Fill;
			m_tblInstallateur.Font = new Font("Tahoma", 8.25F);
			m_tblInstallateur.Location = new Point(0, 0);
			m_tblInstallateur.Margin = new Padding(0);
			m_tblInstallateur.Name = "m_tblInstallateur";
			m_tblInstallateur.RowCount = 5;
			m_tblInstallateur.RowStyles.Add(new RowStyle());
			m_tblInstallateur.RowStyles.Add(new RowStyle());
			m_tblInstallateur.RowStyles.Add(new RowStyle());
			m_tblInstallateur.RowStyles.Add(new RowStyle());
			m_tblInstallateur.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			m_tblInstallateur.Size = new Size(566, 515);
			m_tblInstallateur.TabIndex = 14;
			// 
			// m_grpInstellingenInsallateurHandtekening
			// 
			m_grpInstellingenInsallateurHandtekening.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_grpInstellingenInsallateurHandtekening.Controls.Add(m_tblLayoutHandtekening);
			m_grpInstellingenInsallateurHandtekening.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			m_grpInstellingenInsallateurHandtekening.Location = new Point(3, 305);
			m_grpInstellingenInsallateurHandtekening.Name = "m_grpInstellingenInsallateurHandtekening";
			m_grpInstellingenInsallateurHandtekening.Size = new Size(560, 130);
			m_grpInstellingenInsallateurHandtekening.TabIndex = 13;
			m_grpInstellingenInsallateurHandtekening.TabStop = false;
			m_grpInstellingenInsallateurHandtekening.Text = "Handtekening";
			// 
			// m_tblLayoutHandtekening
			// 
			m_tblLayoutHandtekening.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			m_tblLayoutHandtekening.ColumnCount = 2;
			m_tblLayoutHandtekening.ColumnStyles.Add(new ColumnStyle());
			m_tblLayoutHandtekening.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			m_tblLayoutHandtekening.Controls.Add(m_btnInstallateurHandtekeningInstellen, 1, 0);
			m_tblLayoutHandtekening.Controls.Add(m_pctHandtekeningInstallateur, 0, 0);
			m_tblLayoutHandtekening.Controls.Add(m_btnInstallateurHandtekeningWissen, 1, 1);
			m_tblLayoutHandtekening.Font = new Font("Tahoma", 8.25F);
			m_tblLayoutHandtekening.Location = new Point(6, 21);
			m_tblLayoutHandtekening.Name = "m_tblLayoutHandtekening";
			m_tblLayoutHandtekening.RowCount = 3;
			m_tblLayoutHandtekening.RowStyles.Add(new RowStyle());
			m_tblLayoutHandtekening.RowStyles.Add(new RowStyle());
			m_tblLayoutHandtekening.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			m_tblLayoutHandtekening.Size = new Size(548, 103);
			m_tblLayoutHandtekening.TabIndex = 11;
			// 
			// m_btnInstallateurHandtekeningInstellen
			// 
			m_btnInstallateurHandtekeningInstellen.BackColor = Color.White;
			m_btnInstallateurHandtekeningInstellen.FlatAppearance.BorderColor = Color.DimGray;
			m_btnInstallateurHandtekeningInstellen.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
			m_btnInstallateurHandtekeningInstellen.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			m_btnInstallateurHandtekeningInstellen.FlatStyle = FlatStyle.Flat;
			m_btnInstallateurHandtekeningInstellen.ForeColor = Color.DimGray;
			m_btnInstallateurHandtekeningInstellen.ImageAlign = ContentAlignment.MiddleLeft;
			m_btnInstallateurHandtekeningInstellen.Location = new Point(129, 3);
			m_btnInstallateurHandtekeningInstellen.Name = "m_btnInstallateurHandtekeningInstellen";
			m_btnInstallateurHandtekeningInstellen.Size = new Size(187, 45);
			m_btnInstallateurHandtekeningInstellen.TabIndex = 24;
			m_btnInstallateurHandtekeningInstellen.Text = "Instellen...";
			m_btnInstallateurHandtekeningInstellen.UseVisualStyleBackColor = false;
			m_btnInstallateurHandtekeningInstellen.Click += new EventHandler(m_btnInstallateurHandtekeningInstellen_Click);
			// 
			// m_pctHandtekeningInstallateur
			// 
			m_pctHandtekeningInstallateur.BackColor = Color.Gray;
			m_pctHandtekeningInstallateur.BackgroundImageLayout = ImageLayout.Zoom;
			m_pctHandtekeningInstallateur.BorderStyle = BorderStyle.FixedSingle;
			m_pctHandtekeningInstallateur.Location = new Point(3, 3);
			m_pctHandtekeningInstallateur.Name = "m_pctHandtekeningInstallateur";
			m_tblLayoutHandtekening.SetRowSpan(m_pctHandtekeningInstallateur, 2);
			m_pctHandtekeningInstallateur.Size = new Size(120, 96);
			m_pctHandtekeningInstallateur.TabIndex = 22;
			m_pctHandtekeningInstallateur.TabStop = false;
			// 
			// m_btnInstallateurHandtekeningWissen
			// 
			m_btnInstallateurHandtekeningWissen.BackColor = Color.White;
			m_btnInstallateurHandtekeningWissen.FlatAppearance.BorderColor = Color.DimGray;
			m_btnInstallateurHandtekeningWissen.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
			m_btnInstallateurHandtekeningWissen.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			m_btnInstallateurHandtekeningWissen.FlatStyle = FlatStyle.Flat;
			m_btnInstallateurHandtekeningWissen.ForeColor = Color.DimGray;
			m_btnInstallateurHandtekeningWissen.ImageAlign = ContentAlignment.MiddleLeft;
			m_btnInstallateurHandtekeningWissen.Location = new Point(129, 54);
			m_btnInstallateurHandtekeningWissen.Name = "m_btnInstallateurHandtekeningWissen";
			m_btnInstallateurHandtekeningWissen.Size = new Size(187, 45);
			m_btnInstallateurHandtekeningWissen.TabIndex = 25;
			m_btnInstallateurHandtekeningWissen.Text = "Wissen";
			m_btnInstallateurHandtekeningWissen.UseVisualStyleBackColor = false;
			m_btnInstallateurHandtekeningWissen.Click += new EventHandler(m_btnInstallateurHandtekeningWissen_Click);
			// 
			// m_grpInstallateurContactgegevens
			// 
			m_grpInstallateurContactgegevens.Controls.Add(m_tblDetails);
			m_grpInstallateurContactgegevens.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			m_grpInstallateurContactgegevens.Location = new Point(3, 23);
			m_grpInstallateurContactgegevens.Name = "m_grpInstallateurContactgegevens";
			m_grpInstallateurContactgegevens.Size = new Size(555, 112);
			m_grpInstallateurContactgegevens.TabIndex = 13;
			m_grpInstallateurContactgegevens.TabStop = false;
			m_grpInstallateurContactgegevens.Text = "Contactgegevens";
			m_grpInstallateurContactgegevens.Visible = false;
			// 
			// m_tblDetails
			// 
			m_tblDetails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_tblDetails.ColumnCount = 1;
			m_tblDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			m_tblDetails.Controls.Add(tableLayoutPanel3, 0, 2);
			m_tblDetails.Controls.Add(tableLayoutPanel1, 0, 1);
			m_tblDetails.Controls.Add(tableLayoutPanel5, 0, 0);
			m_tblDetails.Font = new Font("Tahoma", 8.25F);
			m_tblDetails.Location = new Point(6, 19);
			m_tblDetails.Name = "m_tblDetails";
			m_tblDetails.RowCount = 5;
			m_tblDetails.RowStyles.Add(new RowStyle());
			m_tblDetails.RowStyles.Add(new RowStyle());
			m_tblDetails.RowStyles.Add(new RowStyle());
			m_tblDetails.RowStyles.Add(new RowStyle());
			m_tblDetails.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			m_tblDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			m_tblDetails.Size = new Size(543, 88);
			m_tblDetails.TabIndex = 3;
			// 
			// tableLayoutPanel3
			// 
			tableLayoutPanel3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel3.AutoSize = true;
			tableLayoutPanel3.ColumnCount = 6;
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanel3.Controls.Add(m_txtInstallateurEmail, 5, 0);
			tableLayoutPanel3.Controls.Add(lblTelefoon, 0, 0);
			tableLayoutPanel3.Controls.Add(m_txtInstallateurTelefoon, 1, 0);
			tableLayoutPanel3.Controls.Add(lblEmail, 4, 0);
			tableLayoutPanel3.Controls.Add(lblGsm, 2, 0);
			tableLayoutPanel3.Controls.Add(m_txtInstallateurGsm, 3, 0);
			tableLayoutPanel3.Location = new Point(1, 59);
			tableLayoutPanel3.Margin = new Padding(1);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 1;
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel3.Size = new Size(541, 27);
			tableLayoutPanel3.TabIndex = 3;
			// 
			// m_txtInstallateurEmail
			// 
			m_txtInstallateurEmail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_txtInstallateurEmail.DataBindings.Add(new Binding("Text", m_instellingenInstallateurBindingSource, "Email", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtInstallateurEmail.Location = new Point(393, 3);
			m_txtInstallateurEmail.Name = "m_txtInstallateurEmail";
			m_txtInstallateurEmail.PlaceholderText = null;
			m_txtInstallateurEmail.Size = new Size(145, 21);
			m_txtInstallateurEmail.TabIndex = 7;
			// 
			// m_instellingenInstallateurBindingSource
			// 
			m_instellingenInstallateurBindingSource.DataSource = typeof(InstellingenInstallateur);
			// 
			// m_txtInstallateurTelefoon
			// 
			m_txtInstallateurTelefoon.DataBindings.Add(new Binding("Text", m_instellingenInstallateurBindingSource, "Telefoon", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtInstallateurTelefoon.Location = new Point(38, 3);
			m_txtInstallateurTelefoon.Name = "m_txtInstallateurTelefoon";
			m_txtInstallateurTelefoon.PlaceholderText = null;
			m_txtInstallateurTelefoon.Size = new Size(130, 21);
			m_txtInstallateurTelefoon.TabIndex = 1;
			// 
			// m_txtInstallateurGsm
			// 
			m_txtInstallateurGsm.DataBindings.Add(new Binding("Text", m_instellingenInstallateurBindingSource, "Gsm", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtInstallateurGsm.Location = new Point(212, 3);
			m_txtInstallateurGsm.Name = "m_txtInstallateurGsm";
			m_txtInstallateurGsm.PlaceholderText = null;
			m_txtInstallateurGsm.Size = new Size(130, 21);
			m_txtInstallateurGsm.TabIndex = 3;
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel1.AutoSize = true;
			tableLayoutPanel1.ColumnCount = 6;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.Controls.Add(m_lblPostcode, 0, 0);
			tableLayoutPanel1.Controls.Add(m_txtInstallateurPostcode, 1, 0);
			tableLayoutPanel1.Controls.Add(m_lblGemeente, 2, 0);
			tableLayoutPanel1.Controls.Add(m_txtInstallateurGemeente, 3, 0);
			tableLayoutPanel1.Controls.Add(m_lblLand, 4, 0);
			tableLayoutPanel1.Controls.Add(m_txtInstallateurLand, 5, 0);
			tableLayoutPanel1.Location = new Point(1, 30);
			tableLayoutPanel1.Margin = new Padding(1);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 1;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.Size = new Size(541, 27);
			tableLayoutPanel1.TabIndex = 2;
			// 
			// m_lblPostcode
			// 
			m_lblPostcode.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblPostcode.AutoSize = true;
			m_lblPostcode.Location = new Point(3, 7);
			m_lblPostcode.Name = "m_lblPostcode";
			m_lblPostcode.Size = new Size(55, 13);
			m_lblPostcode.TabIndex = 0;
			m_lblPostcode.Text = "Postcode:";
			// 
			// m_txtInstallateurPostcode
			// 
			m_txtInstallateurPostcode.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtInstallateurPostcode.DataBindings.Add(new Binding("Text", m_instellingenInstallateurBindingSource, "Adres.Postcode", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtInstallateurPostcode.Location = new Point(64, 3);
			m_txtInstallateurPostcode.Name = "m_txtInstallateurPostcode";
			m_txtInstallateurPostcode.PlaceholderText = null;
			m_txtInstallateurPostcode.Size = new Size(49, 21);
			m_txtInstallateurPostcode.TabIndex = 1;
			// 
			// m_lblGemeente
			// 
			m_lblGemeente.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblGemeente.AutoSize = true;
			m_lblGemeente.Location = new Point(119, 7);
			m_lblGemeente.Name = "m_lblGemeente";
			m_lblGemeente.Size = new Size(60, 13);
			m_lblGemeente.TabIndex = 2;
			m_lblGemeente.Text = "Gemeente:";
			// 
			// m_txtInstallateurGemeente
			// 
			m_txtInstallateurGemeente.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtInstallateurGemeente.DataBindings.Add(new Binding("Text", m_instellingenInstallateurBindingSource, "Adres.Gemeente", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtInstallateurGemeente.Location = new Point(185, 3);
			m_txtInstallateurGemeente.Name = "m_txtInstallateurGemeente";
			m_txtInstallateurGemeente.PlaceholderText = null;
			m_txtInstallateurGemeente.Size = new Size(237, 21);
			m_txtInstallateurGemeente.TabIndex = 3;
			// 
			// m_lblLand
			// 
			m_lblLand.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblLand.AutoSize = true;
			m_lblLand.Location = new Point(428, 7);
			m_lblLand.Name = "m_lblLand";
			m_lblLand.Size = new Size(34, 13);
			m_lblLand.TabIndex = 4;
			m_lblLand.Text = "Land:";
			// 
			// m_txtInstallateurLand
			// 
			m_txtInstallateurLand.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtInstallateurLand.DataBindings.Add(new Binding("Text", m_instellingenInstallateurBindingSource, "Adres.Land", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtInstallateurLand.Location = new Point(468, 3);
			m_txtInstallateurLand.Name = "m_txtInstallateurLand";
			m_txtInstallateurLand.PlaceholderText = null;
			m_txtInstallateurLand.Size = new Size(70, 21);
			m_txtInstallateurLand.TabIndex = 5;
			// 
			// tableLayoutPanel5
			// 
			tableLayoutPanel5.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel5.AutoSize = true;
			tableLayoutPanel5.ColumnCount = 6;
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel5.Controls.Add(m_lblStraat, 0, 0);
			tableLayoutPanel5.Controls.Add(m_txtInstallateurStraat, 1, 0);
			tableLayoutPanel5.Controls.Add(label1, 2, 0);
			tableLayoutPanel5.Controls.Add(m_txtInstallateurBus, 5, 0);
			tableLayoutPanel5.Controls.Add(m_txtInstallateurNummer, 3, 0);
			tableLayoutPanel5.Controls.Add(m_lblBus, 4, 0);
			tableLayoutPanel5.Location = new Point(1, 1);
			tableLayoutPanel5.Margin = new Padding(1);
			tableLayoutPanel5.Name = "tableLayoutPanel5";
			tableLayoutPanel5.RowCount = 1;
			tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel5.Size = new Size(541, 27);
			tableLayoutPanel5.TabIndex = 1;
			// 
			// m_lblStraat
			// 
			m_lblStraat.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblStraat.AutoSize = true;
			m_lblStraat.Location = new Point(3, 7);
			m_lblStraat.Name = "m_lblStraat";
			m_lblStraat.Size = new Size(41, 13);
			m_lblStraat.TabIndex = 0;
			m_lblStraat.Text = "Straat:";
			// 
			// m_txtInstallateurStraat
			// 
			m_txtInstallateurStraat.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtInstallateurStraat.DataBindings.Add(new Binding("Text", m_instellingenInstallateurBindingSource, "Adres.Straat", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtInstallateurStraat.Location = new Point(50, 3);
			m_txtInstallateurStraat.Name = "m_txtInstallateurStraat";
			m_txtInstallateurStraat.PlaceholderText = null;
			m_txtInstallateurStraat.Size = new Size(298, 21);
			m_txtInstallateurStraat.TabIndex = 1;
			// 
			// label1
			// 
			label1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			label1.AutoSize = true;
			label1.Location = new Point(354, 7);
			label1.Name = "label1";
			label1.Size = new Size(50, 13);
			label1.TabIndex = 2;
			label1.Text = "Nummer:";
			// 
			// m_txtInstallateurBus
			// 
			m_txtInstallateurBus.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtInstallateurBus.DataBindings.Add(new Binding("Text", m_instellingenInstallateurBindingSource, "Adres.Bus", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtInstallateurBus.Location = new Point(499, 3);
			m_txtInstallateurBus.Name = "m_txtInstallateurBus";
			m_txtInstallateurBus.PlaceholderText = null;
			m_txtInstallateurBus.Size = new Size(39, 21);
			m_txtInstallateurBus.TabIndex = 5;
			// 
			// m_txtInstallateurNummer
			// 
			m_txtInstallateurNummer.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_txtInstallateurNummer.DataBindings.Add(new Binding("Text", m_instellingenInstallateurBindingSource, "Adres.Nummer", true, DataSourceUpdateMode.OnPropertyChanged));
			m_txtInstallateurNummer.Location = new Point(410, 3);
			m_txtInstallateurNummer.Name = "m_txtInstallateurNummer";
			m_txtInstallateurNummer.PlaceholderText = null;
			m_txtInstallateurNummer.Size = new Size(49, 21);
			m_txtInstallateurNummer.TabIndex = 3;
			// 
			// m_lblBus
			// 
			m_lblBus.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblBus.AutoSize = true;
			m_lblBus.Location = new Point(465, 7);
			m_lblBus.Name = "m_lblBus";
			m_lblBus.Size = new Size(28, 13);
			m_lblBus.TabIndex = 4;
			m_lblBus.Text = "Bus:";
			// 
			// m_grpLogo
			// 
			m_grpLogo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_grpLogo.Controls.Add(m_tblLogo);
			m_grpLogo.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			m_grpLogo.Location = new Point(3, 141);
			m_grpLogo.Name = "m_grpLogo";
			m_grpLogo.Size = new Size(560, 158);
			m_grpLogo.TabIndex = 12;
			m_grpLogo.TabStop = false;
			m_grpLogo.Text = "Logo";
			// 
			// m_tblLogo
			// 
			m_tblLogo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			m_tblLogo.ColumnCount = 2;
			m_tblLogo.ColumnStyles.Add(new ColumnStyle());
			m_tblLogo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			m_tblLogo.Controls.Add(m_btnLogoClear, 1, 1);
			m_tblLogo.Controls.Add(m_pnlLogo, 0, 0);
			m_tblLogo.Controls.Add(m_btnLogoOpen, 1, 0);
			m_tblLogo.Font = new Font("Tahoma", 8.25F);
			m_tblLogo.Location = new Point(6, 21);
			m_tblLogo.Name = "m_tblLogo";
			m_tblLogo.RowCount = 3;
			m_tblLogo.RowStyles.Add(new RowStyle());
			m_tblLogo.RowStyles.Add(new RowStyle());
			m_tblLogo.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			m_tblLogo.Size = new Size(548, 131);
			m_tblLogo.TabIndex = 11;
			// 
			// m_btnLogoClear
			// 
			m_btnLogoClear.BackColor = Color.White;
			m_btnLogoClear.FlatAppearance.BorderColor = Color.DimGray;
			m_btnLogoClear.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
			m_btnLogoClear.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			m_btnLogoClear.FlatStyle = FlatStyle.Flat;
			m_btnLogoClear.ForeColor = Color.DimGray;
			m_btnLogoClear.ImageAlign = ContentAlignment.MiddleLeft;
			m_btnLogoClear.Location = new Point(129, 56);
			m_btnLogoClear.Name = "m_btnLogoClear";
			m_btnLogoClear.Size = new Size(187, 45);
			m_btnLogoClear.TabIndex = 2;
			m_btnLogoClear.Text = "    Geen Logo";
			m_btnLogoClear.UseVisualStyleBackColor = false;
			m_btnLogoClear.Click += new EventHandler(m_btnLogoClear_Click);
			// 
			// m_pnlLogo
			// 
			m_pnlLogo.Anchor = AnchorStyles.None;
			m_pnlLogo.BackColor = Color.White;
			m_pnlLogo.BackgroundImageLayout = ImageLayout.Zoom;
			m_pnlLogo.BorderStyle = BorderStyle.FixedSingle;
			m_pnlLogo.DataBindings.Add(new Binding("BackgroundImage", m_instellingenBindingSource, "LogoInstallateur", true, DataSourceUpdateMode.OnPropertyChanged));
			m_pnlLogo.Location = new Point(3, 5);
			m_pnlLogo.Name = "m_pnlLogo";
			m_tblLogo.SetRowSpan(m_pnlLogo, 3);
			m_pnlLogo.Size = new Size(120, 120);
			m_pnlLogo.TabIndex = 0;
			// 
			// m_instellingenBindingSource
			// 
			m_instellingenBindingSource.DataSource = typeof(Instellingen);
			// 
			// m_btnLogoOpen
			// 
			m_btnLogoOpen.BackColor = Color.White;
			m_btnLogoOpen.FlatAppearance.BorderColor = Color.DimGray;
			m_btnLogoOpen.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
			m_btnLogoOpen.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			m_btnLogoOpen.FlatStyle = FlatStyle.Flat;
			m_btnLogoOpen.ForeColor = Color.DimGray;
			m_btnLogoOpen.ImageAlign = ContentAlignment.MiddleLeft;
			m_btnLogoOpen.Location = new Point(129, 5);
			m_btnLogoOpen.Margin = new Padding(3, 5, 3, 3);
			m_btnLogoOpen.Name = "m_btnLogoOpen";
			m_btnLogoOpen.Size = new Size(187, 45);
			m_btnLogoOpen.TabIndex = 1;
			m_btnLogoOpen.Text = "    Bestand Kiezen";
			m_btnLogoOpen.UseVisualStyleBackColor = false;
			m_btnLogoOpen.Click += new EventHandler(m_btnLogoOpen_Click);
			// 
			// m_lblInstallateurHeader
			// 
			m_lblInstallateurHeader.AutoSize = true;
			m_lblInstallateurHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			m_lblInstallateurHeader.Location = new Point(9, 3);
			m_lblInstallateurHeader.Margin = new Padding(9, 3, 3, 3);
			m_lblInstallateurHeader.Name = "m_lblInstallateurHeader";
			m_lblInstallateurHeader.Size = new Size(78, 14);
			m_lblInstallateurHeader.TabIndex = 14;
			m_lblInstallateurHeader.Text = "Installateur";
			// 
			// m_tabControleorganisme
			// 
			m_tabControleorganisme.BackColor = Color.WhiteSmoke;
			m_tabControleorganisme.Controls.Add(m_controleorganismeDetailScreen);
			m_tabControleorganisme.Font = new Font("Tahoma", 8.25F);
			m_tabControleorganisme.Location = new Point(154, 4);
			m_tabControleorganisme.Name = "m_tabControleorganisme";
			m_tabControleorganisme.Padding = new Padding(3);
			m_tabControleorganisme.Size = new Size(566, 515);
			m_tabControleorganisme.TabIndex = 1;
			m_tabControleorganisme.Text = "Controleorganisme";
			// 
			// m_controleorganismeDetailScreen
			// 
			m_controleorganismeDetailScreen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_controleorganismeDetailScreen.AutoValidate = AutoValidate.Disable;
			m_controleorganismeDetailScreen.HeaderText = "Controleorganisme";
			m_controleorganismeDetailScreen.Location = new Point(6, 6);
			m_controleorganismeDetailScreen.Name = "m_controleorganismeDetailScreen";
			m_controleorganismeDetailScreen.Padding = new Padding(0, 0, 0, 3);
			m_controleorganismeDetailScreen.Size = new Size(554, 143);
			m_controleorganismeDetailScreen.TabIndex = 7;
			// 
			// m_tabEendraadschema
			// 
			m_tabEendraadschema.BackColor = Color.WhiteSmoke;
			m_tabEendraadschema.Controls.Add(m_grpEendraadschema);
			m_tabEendraadschema.Font = new Font("Tahoma", 8.25F);
			m_tabEendraadschema.Location = new Point(154, 4);
			m_tabEendraadschema.Name = "m_tabEendraadschema";
			m_tabEendraadschema.Size = new Size(566, 515);
			m_tabEendraadschema.TabIndex = 6;
			m_tabEendraadschema.Text = "Eendraadschema";
			// 
			// m_grpEendraadschema
			// 
			m_grpEendraadschema.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_grpEendraadschema.Controls.Add(m_tblToevoegpunten);
			m_grpEendraadschema.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			m_grpEendraadschema.Location = new Point(3, 5);
			m_grpEendraadschema.Name = "m_grpEendraadschema";
			m_grpEendraadschema.Size = new Size(558, 114);
			m_grpEendraadschema.TabIndex = 7;
			m_grpEendraadschema.TabStop = false;
			m_grpEendraadschema.Text = "Eendraadschema";
			// 
			// m_tblToevoegpunten
			// 
			m_tblToevoegpunten.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_tblToevoegpunten.AutoSize = true;
			m_tblToevoegpunten.ColumnCount = 2;
			m_tblToevoegpunten.ColumnStyles.Add(new ColumnStyle());
			m_tblToevoegpunten.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			m_tblToevoegpunten.Controls.Add(m_testTargetInsertPoint, 1, 1);
			m_tblToevoegpunten.Controls.Add(m_trackInsertPoint, 0, 1);
			m_tblToevoegpunten.Controls.Add(m_lblInsertPoint, 0, 0);
			m_tblToevoegpunten.Font = new Font("Tahoma", 8.25F);
			m_tblToevoegpunten.Location = new Point(6, 21);
			m_tblToevoegpunten.Name = "m_tblToevoegpunten";
			m_tblToevoegpunten.RowCount = 3;
			m_tblToevoegpunten.RowStyles.Add(new RowStyle());
			m_tblToevoegpunten.RowStyles.Add(new RowStyle());
			m_tblToevoegpunten.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			m_tblToevoegpunten.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			m_tblToevoegpunten.Size = new Size(546, 85);
			m_tblToevoegpunten.TabIndex = 6;
			// 
			// m_testTargetInsertPoint
			// 
			m_testTargetInsertPoint.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_testTargetInsertPoint.BackColor = Color.Silver;
			m_testTargetInsertPoint.BorderStyle = BorderStyle.FixedSingle;
			m_testTargetInsertPoint.DataBindings.Add(new Binding("InsertPointPixelSize", m_instellingenTabletBindingSource, "InsertPointPixelDiameter", true, DataSourceUpdateMode.OnPropertyChanged));
			m_testTargetInsertPoint.InsertPointPixelSize = 10;
			m_testTargetInsertPoint.Location = new Point(406, 25);
			m_testTargetInsertPoint.Name = "m_testTargetInsertPoint";
			m_testTargetInsertPoint.Size = new Size(137, 50);
			m_testTargetInsertPoint.TabIndex = 2;
			m_testTargetInsertPoint.Text = "insertPointTestTarget1";
			// 
			// m_instellingenTabletBindingSource
			// 
			m_instellingenTabletBindingSource.DataSource = typeof(InstellingenTablet);
			// 
			// m_trackInsertPoint
			// 
			m_trackInsertPoint.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_trackInsertPoint.DataBindings.Add(new Binding("Value", m_instellingenTabletBindingSource, "InsertPointPixelDiameter", true, DataSourceUpdateMode.OnPropertyChanged));
			m_trackInsertPoint.Location = new Point(3, 27);
			m_trackInsertPoint.Maximum = 25;
			m_trackInsertPoint.Minimum = 10;
			m_trackInsertPoint.Name = "m_trackInsertPoint";
			m_trackInsertPoint.Size = new Size(397, 45);
			m_trackInsertPoint.TabIndex = 1;
			m_trackInsertPoint.TickStyle = TickStyle.Both;
			m_trackInsertPoint.Value = 10;
			// 
			// m_lblInsertPoint
			// 
			m_lblInsertPoint.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_lblInsertPoint.AutoSize = true;
			m_tblToevoegpunten.SetColumnSpan(m_lblInsertPoint, 2);
			m_lblInsertPoint.Font = new Font("Tahoma", 8.25F);
			m_lblInsertPoint.Location = new Point(3, 6);
			m_lblInsertPoint.Margin = new Padding(3, 6, 3, 3);
			m_lblInsertPoint.Name = "m_lblInsertPoint";
			m_lblInsertPoint.Size = new Size(540, 13);
			m_lblInsertPoint.TabIndex = 0;
			m_lblInsertPoint.Text = "Grootte toevoegpunten";
			// 
			// m_tabSituatieplan
			// 
			m_tabSituatieplan.BackColor = Color.WhiteSmoke;
			m_tabSituatieplan.Controls.Add(grp_LargePaperSizes);
			m_tabSituatieplan.Controls.Add(m_grpLosseSymbolen);
			m_tabSituatieplan.Font = new Font("Tahoma", 8.25F);
			m_tabSituatieplan.Location = new Point(154, 4);
			m_tabSituatieplan.Name = "m_tabSituatieplan";
			m_tabSituatieplan.Size = new Size(566, 515);
			m_tabSituatieplan.TabIndex = 5;
			m_tabSituatieplan.Text = "Situatieplan";
			// 
			// grp_LargePaperSizes
			// 
			grp_LargePaperSizes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			grp_LargePaperSizes.Controls.Add(m_chkLargePaperSize);
			grp_LargePaperSizes.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			grp_LargePaperSizes.Location = new Point(6, 132);
			grp_LargePaperSizes.Name = "grp_LargePaperSizes";
			grp_LargePaperSizes.Size = new Size(555, 50);
			grp_LargePaperSizes.TabIndex = 22;
			grp_LargePaperSizes.TabStop = false;
			grp_LargePaperSizes.Text = "Papier instellingen";
			// 
			// m_chkLargePaperSize
			// 
			m_chkLargePaperSize.AutoSize = true;
			m_chkLargePaperSize.DataBindings.Add(new Binding("CheckState", m_instellingenBindingSource, "LargePaperSizes", true));
			m_chkLargePaperSize.Font = new Font("Tahoma", 8.25F);
			m_chkLargePaperSize.Location = new Point(12, 23);
			m_chkLargePaperSize.Name = "m_chkLargePaperSize";
			m_chkLargePaperSize.Size = new Size(217, 21);
			m_chkLargePaperSize.TabIndex = 0;
			m_chkLargePaperSize.Text = "Activeer grote papier formaten";
			m_chkLargePaperSize.UseVisualStyleBackColor = true;
			// 
			// m_grpLosseSymbolen
			// 
			m_grpLosseSymbolen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_grpLosseSymbolen.Controls.Add(m_tblLosseSymbolen);
			m_grpLosseSymbolen.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			m_grpLosseSymbolen.Location = new Point(6, 6);
			m_grpLosseSymbolen.Name = "m_grpLosseSymbolen";
			m_grpLosseSymbolen.Size = new Size(555, 122);
			m_grpLosseSymbolen.TabIndex = 21;
			m_grpLosseSymbolen.TabStop = false;
			m_grpLosseSymbolen.Text = "Losse symbolen";
			// 
			// m_tblLosseSymbolen
			// 
			m_tblLosseSymbolen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_tblLosseSymbolen.ColumnCount = 1;
			m_tblLosseSymbolen.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			m_tblLosseSymbolen.Controls.Add(m_chkLosseSymbolen, 0, 0);
			m_tblLosseSymbolen.Controls.Add(m_lblLosseSymbolenInfo, 0, 1);
			m_tblLosseSymbolen.Font = new Font("Tahoma", 8.25F);
			m_tblLosseSymbolen.Location = new Point(6, 21);
			m_tblLosseSymbolen.Name = "m_tblLosseSymbolen";
			m_tblLosseSymbolen.RowCount = 2;
			m_tblLosseSymbolen.RowStyles.Add(new RowStyle());
			m_tblLosseSymbolen.RowStyles.Add(new RowStyle());
			m_tblLosseSymbolen.Size = new Size(543, 93);
			m_tblLosseSymbolen.TabIndex = 20;
			// 
			// m_chkLosseSymbolen
			// 
			m_chkLosseSymbolen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_chkLosseSymbolen.DataBindings.Add(new Binding("CheckState", m_instellingenBindingSource, "LosseSymbolen", true, DataSourceUpdateMode.OnPropertyChanged));
			m_chkLosseSymbolen.Location = new Point(3, 3);
			m_chkLosseSymbolen.Name = "m_chkLosseSymbolen";
			m_chkLosseSymbolen.Size = new Size(537, 24);
			m_chkLosseSymbolen.TabIndex = 16;
			m_chkLosseSymbolen.Text = "Losse symbolen op het situatieschema kunnen toevoegen";
			m_chkLosseSymbolen.UseVisualStyleBackColor = true;
			// 
			// m_lblLosseSymbolenInfo
			// 
			m_lblLosseSymbolenInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			m_lblLosseSymbolenInfo.BackColor = SystemColors.Info;
			m_lblLosseSymbolenInfo.Location = new Point(3, 30);
			m_lblLosseSymbolenInfo.Name = "m_lblLosseSymbolenInfo";
			m_lblLosseSymbolenInfo.Size = new Size(537, 63);
			m_lblLosseSymbolenInfo.TabIndex = 17;
			m_lblLosseSymbolenInfo.Text = resources.GetString("m_lblLosseSymbolenInfo.Text");
			// 
			// m_tabBibliotheek
			// 
			m_tabBibliotheek.BackColor = Color.WhiteSmoke;
			m_tabBibliotheek.Controls.Add(m_grpBibliotheek);
			m_tabBibliotheek.Font = new Font("Tahoma", 8.25F);
			m_tabBibliotheek.Location = new Point(154, 4);
			m_tabBibliotheek.Name = "m_tabBibliotheek";
			m_tabBibliotheek.Size = new Size(566, 515);
			m_tabBibliotheek.TabIndex = 7;
			m_tabBibliotheek.Text = "Bibliotheek";
			// 
			// m_grpBibliotheek
			// 
			m_grpBibliotheek.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			m_grpBibliotheek.Controls.Add(m_propertyGridBib);
			m_grpBibliotheek.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			m_grpBibliotheek.Location = new Point(3, 5);
			m_grpBibliotheek.Name = "m_grpBibliotheek";
			m_grpBibliotheek.Size = new Size(558, 507);
			m_grpBibliotheek.TabIndex = 28;
			m_grpBibliotheek.TabStop = false;
			m_grpBibliotheek.Text = "Bibliotheek";
			// 
			// m_propertyGridBib
			// 
			m_propertyGridBib.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			m_propertyGridBib.BackColor = Color.Gainsboro;
			m_propertyGridBib.CategoryForeColor = Color.DimGray;
			m_propertyGridBib.DataBindings.Add(new Binding("SelectedObject", m_instellingenBindingSource, "Bib", true, DataSourceUpdateMode.OnPropertyChanged));
			m_propertyGridBib.Font = new Font("Tahoma", 8.25F);
			m_propertyGridBib.HelpVisible = false;
			m_propertyGridBib.LineColor = Color.LightGray;
			m_propertyGridBib.Location = new Point(9, 18);
			m_propertyGridBib.Margin = new Padding(6, 3, 6, 6);
			m_propertyGridBib.Name = "m_propertyGridBib";
			m_propertyGridBib.Size = new Size(540, 480);
			m_propertyGridBib.TabIndex = 27;
			m_propertyGridBib.ToolbarVisible = false;
			m_propertyGridBib.ViewBackColor = Color.WhiteSmoke;
			m_propertyGridBib.ViewForeColor = Color.Black;
			// 
			// m_tabBackups
			// 
			m_tabBackups.BackColor = Color.WhiteSmoke;
			m_tabBackups.Controls.Add(m_grpBackups);
			m_tabBackups.Font = new Font("Tahoma", 8.25F);
			m_tabBackups.Location = new Point(154, 4);
			m_tabBackups.Name = "m_tabBackups";
			m_tabBackups.Size = new Size(566, 515);
			m_tabBackups.TabIndex = 2;
			m_tabBackups.Text = "Backups";
			// 
			// m_grpBackups
			// 
			m_grpBackups.Controls.Add(m_tblBackups);
			m_grpBackups.Dock = DockStyle.Fill;
			m_grpBackups.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			m_grpBackups.Location = new Point(0, 0);
			m_grpBackups.Name = "m_grpBackups";
			m_grpBackups.Size = new Size(566, 515);
			m_grpBackups.TabIndex = 23;
			m_grpBackups.TabStop = false;
			m_grpBackups.Text = "Backups";
			// 
			// m_tblBackups
			// 
			m_tblBackups.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_tblBackups.AutoSize = true;
			m_tblBackups.ColumnCount = 4;
			m_tblBackups.ColumnStyles.Add(new ColumnStyle());
			m_tblBackups.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			m_tblBackups.ColumnStyles.Add(new ColumnStyle());
			m_tblBackups.ColumnStyles.Add(new ColumnStyle());
			m_tblBackups.Controls.Add(m_btnBackupsOpenFolder, 3, 3);
			m_tblBackups.Controls.Add(m_chkBackupsEnabled, 0, 0);
			m_tblBackups.Controls.Add(m_btnBackupsSelectFolder, 2, 3);
			m_tblBackups.Controls.Add(m_lblBackupsMap, 0, 2);
			m_tblBackups.Controls.Add(m_txtBackupsMap, 1, 2);
			m_tblBackups.Controls.Add(tableLayoutPanel4, 0, 1);
			m_tblBackups.Font = new Font("Tahoma", 8.25F);
			m_tblBackups.Location = new Point(6, 21);
			m_tblBackups.Name = "m_tblBackups";
			m_tblBackups.RowCount = 5;
			m_tblBackups.RowStyles.Add(new RowStyle());
			m_tblBackups.RowStyles.Add(new RowStyle());
			m_tblBackups.RowStyles.Add(new RowStyle());
			m_tblBackups.RowStyles.Add(new RowStyle());
			m_tblBackups.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			m_tblBackups.Size = new Size(554, 488);
			m_tblBackups.TabIndex = 22;
			// 
			// m_btnBackupsOpenFolder
			// 
			m_btnBackupsOpenFolder.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			m_btnBackupsOpenFolder.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
			m_btnBackupsOpenFolder.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			m_btnBackupsOpenFolder.FlatStyle = FlatStyle.Flat;
			m_btnBackupsOpenFolder.Location = new Point(431, 86);
			m_btnBackupsOpenFolder.Name = "m_btnBackupsOpenFolder";
			m_btnBackupsOpenFolder.Size = new Size(120, 23);
			m_btnBackupsOpenFolder.TabIndex = 10;
			m_btnBackupsOpenFolder.Text = "Map Openen";
			m_btnBackupsOpenFolder.UseVisualStyleBackColor = true;
			m_btnBackupsOpenFolder.Click += new EventHandler(m_btnBackupsOpenFolder_Click);
			// 
			// m_chkBackupsEnabled
			// 
			m_chkBackupsEnabled.AutoSize = true;
			m_tblBackups.SetColumnSpan(m_chkBackupsEnabled, 4);
			m_chkBackupsEnabled.Location = new Point(3, 3);
			m_chkBackupsEnabled.Name = "m_chkBackupsEnabled";
			m_chkBackupsEnabled.Size = new Size(274, 17);
			m_chkBackupsEnabled.TabIndex = 21;
			m_chkBackupsEnabled.Text = "Bewaar automatisch een backup van mijn document";
			m_chkBackupsEnabled.UseVisualStyleBackColor = true;
			// 
			// m_btnBackupsSelectFolder
			// 
			m_btnBackupsSelectFolder.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			m_btnBackupsSelectFolder.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
			m_btnBackupsSelectFolder.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			m_btnBackupsSelectFolder.FlatStyle = FlatStyle.Flat;
			m_btnBackupsSelectFolder.Location = new Point(305, 86);
			m_btnBackupsSelectFolder.Name = "m_btnBackupsSelectFolder";
			m_btnBackupsSelectFolder.Size = new Size(120, 23);
			m_btnBackupsSelectFolder.TabIndex = 22;
			m_btnBackupsSelectFolder.Text = "Map Kiezen";
			m_btnBackupsSelectFolder.UseVisualStyleBackColor = true;
			m_btnBackupsSelectFolder.Click += new EventHandler(m_btnBackupsSelectFolder_Click);
			// 
			// m_lblBackupsMap
			// 
			m_lblBackupsMap.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			m_lblBackupsMap.AutoSize = true;
			m_lblBackupsMap.Location = new Point(36, 56);
			m_lblBackupsMap.Margin = new Padding(36, 0, 3, 0);
			m_lblBackupsMap.Name = "m_lblBackupsMap";
			m_lblBackupsMap.Size = new Size(56, 27);
			m_lblBackupsMap.TabIndex = 24;
			m_lblBackupsMap.Text = "in de map ";
			m_lblBackupsMap.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// m_txtBackupsMap
			// 
			m_txtBackupsMap.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_tblBackups.SetColumnSpan(m_txtBackupsMap, 3);
			m_txtBackupsMap.Location = new Point(98, 59);
			m_txtBackupsMap.Name = "m_txtBackupsMap";
			m_txtBackupsMap.ReadOnly = true;
			m_txtBackupsMap.Size = new Size(453, 21);
			m_txtBackupsMap.TabIndex = 25;
			// 
			// tableLayoutPanel4
			// 
			tableLayoutPanel4.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel4.AutoSize = true;
			tableLayoutPanel4.ColumnCount = 4;
			m_tblBackups.SetColumnSpan(tableLayoutPanel4, 4);
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel4.Controls.Add(m_lblBackupsEach, 0, 0);
			tableLayoutPanel4.Controls.Add(m_numBackupsMinutes, 1, 0);
			tableLayoutPanel4.Controls.Add(m_lblBackupsMinutes, 2, 0);
			tableLayoutPanel4.Location = new Point(0, 26);
			tableLayoutPanel4.Margin = new Padding(0, 3, 3, 3);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 1;
			tableLayoutPanel4.RowStyles.Add(new RowStyle());
			tableLayoutPanel4.Size = new Size(551, 27);
			tableLayoutPanel4.TabIndex = 23;
			// 
			// m_lblBackupsEach
			// 
			m_lblBackupsEach.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			m_lblBackupsEach.AutoSize = true;
			m_lblBackupsEach.Location = new Point(36, 0);
			m_lblBackupsEach.Margin = new Padding(36, 0, 3, 0);
			m_lblBackupsEach.Name = "m_lblBackupsEach";
			m_lblBackupsEach.Size = new Size(29, 27);
			m_lblBackupsEach.TabIndex = 0;
			m_lblBackupsEach.Text = "elke ";
			m_lblBackupsEach.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// m_numBackupsMinutes
			// 
			m_numBackupsMinutes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			m_numBackupsMinutes.Location = new Point(71, 3);
			m_numBackupsMinutes.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			m_numBackupsMinutes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			m_numBackupsMinutes.Name = "m_numBackupsMinutes";
			m_numBackupsMinutes.Size = new Size(120, 21);
			m_numBackupsMinutes.TabIndex = 1;
			m_numBackupsMinutes.Value = new decimal(new int[] { 5, 0, 0, 0 });
			// 
			// m_lblBackupsMinutes
			// 
			m_lblBackupsMinutes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			m_lblBackupsMinutes.AutoSize = true;
			m_lblBackupsMinutes.Location = new Point(197, 0);
			m_lblBackupsMinutes.Name = "m_lblBackupsMinutes";
			m_lblBackupsMinutes.Size = new Size(45, 27);
			m_lblBackupsMinutes.TabIndex = 2;
			m_lblBackupsMinutes.Text = "minuten";
			m_lblBackupsMinutes.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// m_pnlButtons
			// 
			m_pnlButtons.BackColor = Color.WhiteSmoke;
			m_pnlButtons.Controls.Add(m_btnOK);
			m_pnlButtons.Dock = DockStyle.Fill;
			m_pnlButtons.Location = new Point(0, 529);
			m_pnlButtons.Margin = new Padding(0);
			m_pnlButtons.Name = "m_pnlButtons";
			m_pnlButtons.Size = new Size(730, 32);
			m_pnlButtons.TabIndex = 13;
			// 
			// InstellingenForm2
			// 
			AcceptButton = m_btnOK;
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			BackColor = Color.WhiteSmoke;
			ClientSize = new Size(730, 561);
			Controls.Add(m_tableMain);
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new Size(700, 600);
			Name = "InstellingenForm2";
			ShowInTaskbar = false;
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Instellingen";
			((ISupportInitialize)m_errorProvider).EndInit();
			m_tableMain.ResumeLayout(false);
			m_tabControlMain.ResumeLayout(false);
			m_tabTaal.ResumeLayout(false);
			m_grpTaal.ResumeLayout(false);
			m_tabGebruiker.ResumeLayout(false);
			m_grpGebruiker.ResumeLayout(false);
			m_grpGebruiker.PerformLayout();
			m_tblGebruiker.ResumeLayout(false);
			m_tblGebruiker.PerformLayout();
			((ISupportInitialize)m_gebruikerBindingSource).EndInit();
			m_tblHandtekening.ResumeLayout(false);
			m_tabInstallateur.ResumeLayout(false);
			m_tblInstallateur.ResumeLayout(false);
			m_tblInstallateur.PerformLayout();
			m_grpInstellingenInsallateurHandtekening.ResumeLayout(false);
			m_tblLayoutHandtekening.ResumeLayout(false);
			((ISupportInitialize)m_pctHandtekeningInstallateur).EndInit();
			m_grpInstallateurContactgegevens.ResumeLayout(false);
			m_tblDetails.ResumeLayout(false);
			m_tblDetails.PerformLayout();
			tableLayoutPanel3.ResumeLayout(false);
			tableLayoutPanel3.PerformLayout();
			((ISupportInitialize)m_instellingenInstallateurBindingSource).EndInit();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			tableLayoutPanel5.ResumeLayout(false);
			tableLayoutPanel5.PerformLayout();
			m_grpLogo.ResumeLayout(false);
			m_tblLogo.ResumeLayout(false);
			((ISupportInitialize)m_instellingenBindingSource).EndInit();
			m_tabControleorganisme.ResumeLayout(false);
			m_tabEendraadschema.ResumeLayout(false);
			m_grpEendraadschema.ResumeLayout(false);
			m_grpEendraadschema.PerformLayout();
			m_tblToevoegpunten.ResumeLayout(false);
			m_tblToevoegpunten.PerformLayout();
			((ISupportInitialize)m_instellingenTabletBindingSource).EndInit();
			((ISupportInitialize)m_trackInsertPoint).EndInit();
			m_tabSituatieplan.ResumeLayout(false);
			grp_LargePaperSizes.ResumeLayout(false);
			grp_LargePaperSizes.PerformLayout();
			m_grpLosseSymbolen.ResumeLayout(false);
			m_tblLosseSymbolen.ResumeLayout(false);
			m_tabBibliotheek.ResumeLayout(false);
			m_grpBibliotheek.ResumeLayout(false);
			m_tabBackups.ResumeLayout(false);
			m_grpBackups.ResumeLayout(false);
			m_grpBackups.PerformLayout();
			m_tblBackups.ResumeLayout(false);
			m_tblBackups.PerformLayout();
			tableLayoutPanel4.ResumeLayout(false);
			tableLayoutPanel4.PerformLayout();
			((ISupportInitialize)m_numBackupsMinutes).EndInit();
			m_pnlButtons.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
