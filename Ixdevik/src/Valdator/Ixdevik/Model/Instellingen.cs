/*
 * Holds the user settings and reads and writes them as XML at FileName. Load and the two save
 * methods each try up to three times, waiting 500 ms before each retry, and Load falls back to
 * defaults. The five nested settings objects forward their own PropertyChanged events as a change
 * of the matching property here, so one listener on this class sees every edit. The logo exists
 * both as an image and as base64 text, and each form is rebuilt from the other only when needed.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Valdator.Drawing;
using System.ComponentModel;

namespace Valdator.Ixdevik.Model
{
	/// <summary>
	/// Instellingen.
	/// </summary>
	public class Instellingen : INotifyPropertyChanged
	{		
		/// <summary>
		/// Default interface language; SetDefaultLanguage may replace it with the UI culture's
		/// language.
		/// </summary>
		private string _taal = "nl";
		/// <summary>
		/// The logo lives in one of these two fields at a time: setting either form clears the
		/// other, and each getter rebuilds its form from the other on demand.
		/// </summary>
		private IImage _afbeeldingInstallateur;
		private string _afbeeldingInstallateurBase64;
		private Controleorganisme _standaardControleOrganisme = new Controleorganisme();
		private Gebruiker _gebruiker = new Gebruiker();
		/// <summary>
		/// Every new instance gets a fresh GUID; a loaded file that carries an Id replaces it
		/// through the setter.
		/// </summary>
		private string _id = System.Guid.NewGuid().ToString();
		private InstellingenTablet _tablet = new InstellingenTablet();
		private InstellingenBackup _backup = new InstellingenBackup();
		private bool _losseSymbolen = false;
		private bool _largePaperSizes = false;
		private LosseSymbolenSelectiemodus _losseSymbolenSelectiemodus = LosseSymbolenSelectiemodus.AutoLinksbovenRechtsonder;
		private InstellingenBib _bib = new InstellingenBib();
		private InstellingenInstallateur _installateur = new InstellingenInstallateur();
		private string _acknowledgedNoticeVersion;
		private string _consentsOfferedForVersion;
		private bool _allowUsageAnalysis;
		private bool _allowAiTraining;
		
		public Instellingen()
		{
			// Wires handlers to the default sub-objects; the property setters below move the
			// subscription when a sub-object is replaced.
			_gebruiker.PropertyChanged += new PropertyChangedEventHandler(_propertyChanged);
			_tablet.PropertyChanged += new PropertyChangedEventHandler(_subSettingsPropertyChanged);
			_backup.PropertyChanged += new PropertyChangedEventHandler(_backupPropertyChanged);
			_bib.PropertyChanged += new PropertyChangedEventHandler(_bibPropertyChanged);
			_installateur.PropertyChanged += new PropertyChangedEventHandler(_installateurPropertyChanged);
		}
		
		/// <summary>
		/// Any exception, such as a missing, locked or malformed file, counts as a failed try;
		/// after three failures, fresh defaults are returned.
		/// </summary>
		public static Instellingen Load()
		{	
			bool errorOpening = false;
			for (int i = 0; i < 3; i++)
			{
				try { 
					if (errorOpening)
						System.Threading.Thread.Sleep(500);
					// FileShare.Read lets other readers open the file at the same time as this
					// one.
					using (Stream settingsStream =
						new FileStream(Instellingen.FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
					{
						System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(Instellingen));
						Instellingen maybeInstellingen = (Instellingen)xs.Deserialize(settingsStream);
						settingsStream.Close();
						// A null result from the serializer also yields defaults rather than null.
						if (maybeInstellingen == null)
							return new Instellingen();
						return maybeInstellingen;
					}
				}
				catch
				{
					errorOpening = true;
				}
			}
			return new Instellingen();
		}
		
		/// <summary>
		/// FileMode.Create overwrites the old file; unlike TrySave, this method gives callers no
		/// sign of whether any of the three tries succeeded.
		/// </summary>
		public void Save()
		{
			bool errorWriting = false;
			for (int i = 0; i < 3; i++)
			{
				try
				{
					if (errorWriting)
						System.Threading.Thread.Sleep(500);
					// FileShare.None keeps other processes out of the file while it is written.
					using (Stream writer = new FileStream(Instellingen.FileName, FileMode.Create, FileAccess.Write, FileShare.None))
					{
						System.Xml.Serialization.XmlSerializer serializeSettings = new System.Xml.Serialization.XmlSerializer(typeof(Instellingen));
						serializeSettings.Serialize(writer, this);
						writer.Flush();
						writer.Close();
					}
					// Leaves the retry loop after the first successful write.
					break;
				}
				catch {
					errorWriting = true;
				}
			}
		}
		
		/// <summary>
		/// Writes the settings as Save does, and tells whether one of the three tries succeeded.
		/// </summary>
		public bool TrySave()
		{
			for (int i = 0; i < 3; i++)
			{
				try
				{
					// Waits only before a retry, so a first successful try adds no delay.
					if (i > 0)
						System.Threading.Thread.Sleep(500);
					using (Stream writer = new FileStream(Instellingen.FileName, FileMode.Create, FileAccess.Write, FileShare.None))
					{
						new System.Xml.Serialization.XmlSerializer(typeof(Instellingen)).Serialize(writer, this);
					}
					return true;
				}
				catch
				{
				}
			}
			return false;
		}

		/// <summary>
		/// Filename where the settings are saved on disk.
		/// </summary>
		public static string FileName
		{
			get
			{
				// Plain string concatenation, so UserSettingsDirectory must end with a path
				// separator for the file to land inside it.
				return Utilities.UserSettingsDirectory + "settings.xml";
			}
		}
		
		/// <summary>
		/// De taal van de interface.
		/// </summary>
		[System.ComponentModel.DefaultValue("nl")]		
		public string Taal { 
			get {
				return _taal;
			}
			set
			{
				// Equal values return early so no PropertyChanged is raised; the other simple
				// setters follow the same rule.
				if (_taal == value)
					return;
				_taal = value;
				OnPropertyChanged("Taal");
			}
		}
        
		/// <summary>
		/// Installateurslogo.
		/// </summary>
		[XmlIgnore]
		public IImage LogoInstallateur
		{
			get {
				// Decodes the stored base64 text only on first read and caches the image.
				if (_afbeeldingInstallateur == null && _afbeeldingInstallateurBase64 != null)
					_afbeeldingInstallateur = Utilities.ConvertBase64StringToImage(_afbeeldingInstallateurBase64);
				return _afbeeldingInstallateur;			
			}
			set {
				if (_afbeeldingInstallateur == value)
					return;
				_afbeeldingInstallateur = value;
				// Clearing the text makes LogoInstallateurAsBase64 encode the new image the next
				// time it is serialized.
				_afbeeldingInstallateurBase64 = null;
				OnPropertyChanged("LogoInstallateur");
			}
		}
		
		/// <summary>
		/// Standaardcontrole-organisme.
		/// </summary>
		public Controleorganisme StandaardControleOrganisme
		{
			get {
				return _standaardControleOrganisme;			
			}
			// Replaces the object without an equality check and without raising PropertyChanged.
			set {
				_standaardControleOrganisme = value;			
			}
		}

		/// <summary>
		/// Gegevens van de gebruiker.
		/// </summary>
		public Gebruiker Gebruiker {
			get {
				return _gebruiker;
			}
			set {
				if (_gebruiker == value)
					return;
				// A new delegate instance still unsubscribes the old one, because delegates
				// compare equal by target and method.
				if (_gebruiker != null)
					_gebruiker.PropertyChanged -= new PropertyChangedEventHandler(_propertyChanged);
				_gebruiker = value;
				if (_gebruiker != null)
					_gebruiker.PropertyChanged += new PropertyChangedEventHandler(_propertyChanged);
				OnPropertyChanged("Gebruiker");
			}
		}
		
		/// <summary>
		/// Instellingen inzake de tablet.
		/// </summary>
		public InstellingenTablet Tablet {
			get {
				return _tablet;
			}
			set {
				if (_tablet == value)
					return;
				if (_tablet != null)
					_tablet.PropertyChanged -= new PropertyChangedEventHandler(_subSettingsPropertyChanged);
				_tablet = value;
				if (_tablet != null)
					_tablet.PropertyChanged += new PropertyChangedEventHandler(_subSettingsPropertyChanged);
				OnPropertyChanged("Tablet");
			}
		}
		
		/// <summary>
		/// Instellingen inzake backup.
		/// </summary>
		public InstellingenBackup Backup {
			get {
				return _backup;
			}
			set {
				if (_backup == value)
					return;
				if (_backup != null)
					_backup.PropertyChanged -= new PropertyChangedEventHandler(_backupPropertyChanged);
				_backup = value;
				if (_backup != null)
					_backup.PropertyChanged += new PropertyChangedEventHandler(_backupPropertyChanged);
				OnPropertyChanged("Backup");
			}
		}
		
		/// <summary>
		/// Instellingen inzake de standaardinstellingen bij het aanmaken van een nieuw document.
		/// </summary>
		public InstellingenBib Bib {
			get {
				return _bib;
			}
			set {
				if (_bib == value)
					return;
				if (_bib != null)
					_bib.PropertyChanged -= new PropertyChangedEventHandler(_bibPropertyChanged);
				_bib = value;
				if (_bib != null)
					_bib.PropertyChanged += new PropertyChangedEventHandler(_bibPropertyChanged);
				OnPropertyChanged("Bib");
			}
		}
		
		/// <summary>
		/// Gegevens van de installateur.
		/// </summary>
		public InstellingenInstallateur Installateur {
			get {
				return _installateur;
			}
			set {
				if (_installateur == value)
					return;
				if (_installateur != null)
					_installateur.PropertyChanged -= new PropertyChangedEventHandler(_installateurPropertyChanged);
				_installateur = value;
				if (_installateur != null)
					_installateur.PropertyChanged += new PropertyChangedEventHandler(_installateurPropertyChanged);
				OnPropertyChanged("Installateur");
			}
		}
		
		/// <summary>
		/// Heeft men een bibliotheek met losse symbolen werd geconfigureerd?
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
        public bool LosseSymbolen
        {
			get {
				return _losseSymbolen;			
			}
			set {
				if (_losseSymbolen == value)
					return;
				_losseSymbolen = value;
				OnPropertyChanged("LosseSymbolen");
			}
		}
		
		/// <summary>
		/// Do we want to show sizes in A0 and A1 in print dialog?
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
        public bool LargePaperSizes
        {
			get {
				return _largePaperSizes;			
			}
			set {
				if (_largePaperSizes == value)
					return;
				_largePaperSizes = value;
				OnPropertyChanged("LargePaperSizes");
			}
		}

		/// <summary>
		/// Selectiemodus voor losse symbolen.
		/// </summary>
		[System.ComponentModel.DefaultValue(LosseSymbolenSelectiemodus.AutoLinksbovenRechtsonder)]
		public LosseSymbolenSelectiemodus LosseSymbolenSelectiemodus
		{
			get
			{
				return _losseSymbolenSelectiemodus;
			}
			set
			{
				if (_losseSymbolenSelectiemodus == value)
					return;
				_losseSymbolenSelectiemodus = value;
				OnPropertyChanged("LosseSymbolenSelectiemodus");
			}
		}

		/// <summary>
		/// De versie van de gebruiksvoorwaarden die de gebruiker aanvaardde; null zolang er geen aanvaard is.
		/// </summary>
		public string AcknowledgedNoticeVersion
		{
			get { return _acknowledgedNoticeVersion; }
			set
			{
				if (_acknowledgedNoticeVersion == value)
					return;
				_acknowledgedNoticeVersion = value;
				OnPropertyChanged("AcknowledgedNoticeVersion");
			}
		}

		/// <summary>
		/// De versie waarvoor de toestemmingen werden aangeboden; null zolang ze niet aangeboden werden.
		/// </summary>
		public string ConsentsOfferedForVersion
		{
			get { return _consentsOfferedForVersion; }
			set
			{
				if (_consentsOfferedForVersion == value)
					return;
				_consentsOfferedForVersion = value;
				OnPropertyChanged("ConsentsOfferedForVersion");
			}
		}

		/// <summary>
		/// Mag het gebruik geanalyseerd worden?
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool AllowUsageAnalysis
		{
			get { return _allowUsageAnalysis; }
			set
			{
				if (_allowUsageAnalysis == value)
					return;
				_allowUsageAnalysis = value;
				OnPropertyChanged("AllowUsageAnalysis");
			}
		}

		/// <summary>
		/// Mogen de gegevens gebruikt worden om AI te trainen?
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool AllowAiTraining
		{
			get { return _allowAiTraining; }
			set
			{
				if (_allowAiTraining == value)
					return;
				_allowAiTraining = value;
				OnPropertyChanged("AllowAiTraining");
			}
		}

		/// <summary>
		/// Unieke identificatieve waarde van de configuratie.
		/// </summary>
		public string Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;				
			}
		}
		
		/// <summary>
		/// Sub-object changes are re-raised under the parent property name, so listeners learn
		/// which group changed but not which field inside it.
		/// </summary>
		private void _propertyChanged(object sender, PropertyChangedEventArgs e)
        {
			OnPropertyChanged("Gebruiker");
        }
 
		private void _subSettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
			OnPropertyChanged("Tablet");			
        }

		private void _backupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnPropertyChanged("Backup");
		}

		private void _bibPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnPropertyChanged("Bib");
		}

		private void _installateurPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnPropertyChanged("Installateur");
		}
		
		#region "XML-serialisatie"
		
		/// <summary>
		/// Installateurslogo als base64-tekst, voor de XML-serialisatie.
		/// </summary>
        public string LogoInstallateurAsBase64
        {
			get {
				// Encodes the cached image as PNG base64 when one is held; otherwise returns the
				// text as loaded, which may be null.
				return _afbeeldingInstallateur != null ? Utilities.ConvertImageToBase64StringPng(_afbeeldingInstallateur) : _afbeeldingInstallateurBase64;
			}
			set {
				// The logo is decoded lazily on the next LogoInstallateur read, and the event is
				// raised under that name, not this one.
				_afbeeldingInstallateurBase64 = value;
				_afbeeldingInstallateur = null;
				OnPropertyChanged("LogoInstallateur");
			}
		}
		#endregion

		/// <summary>
		/// Sets language to either nl or fr
		/// </summary>
		public void SetDefaultLanguage()
		{
			// Takes the part of the culture name before the first dash, e.g. "fr-BE" becomes "fr";
			// "de-DE" gives "de", which is not allowed, so Taal stays as it was.
			System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CurrentUICulture;
			if (cultureInfo == null || cultureInfo.Name == null)
				return;
			string[] cultureInfoSegements = cultureInfo.Name.Split('-');
			if (cultureInfoSegements == null || cultureInfoSegements.Length < 1)
				return;
			string[] possibleLanguages = new string[] { "nl", "fr" };
			var language = cultureInfoSegements[0].ToLowerInvariant();
			if (possibleLanguages.Contains(language))
				Taal = language;
		}

		/// <summary>
		/// Event triggered when properties changed.
		/// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

		private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, so nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
	}
}
