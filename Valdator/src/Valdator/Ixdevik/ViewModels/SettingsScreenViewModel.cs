/*
 * Edits a copy of the live Instellingen object and writes the chosen fields back only when
 * ApplyAndSave is called. The constructor reads the license state once to decide which tabs and
 * user fields are shown. BeginEdit then clones the live settings through an XML round trip, builds
 * one child view model per tab over parts of that draft, and fills the localized labels. Confirm
 * and Cancel only raise events. ApplyAndSave is a separate public call that validates the user
 * name, copies fields back while undo recording is suspended, and saves.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Valdator.Ixdevik.ViewModels.Settings;

namespace Valdator.Ixdevik.ViewModels
{
	[System.ComponentModel.Bindable(true)]
	public partial class SettingsScreenViewModel : ObservableObject
	, ISettingsScreenBindeable
	, ICommandSource
	{
		#region private fields
		/// <summary>
		/// The settings object passed in. Only BeginEdit (which serializes it) and ApplyAndSave
		/// (which writes to it and saves it) touch it, so tab edits stay in Draft until then.
		/// </summary>
		private readonly Instellingen _liveInstellingen;
		private readonly ITextStore _resourceStore;
		private readonly IFileDialogService _fileDialogService;
		private readonly IMessageBoxService _messageDialogService;
		private readonly IApplicationDialogService _applicationDialogService;
		private readonly IBrushFactory _drawingResourceFactory;
		/// <summary>
		/// Typed as license state despite its name. It may be null, and each use goes through a
		/// null-conditional, so a missing service behaves like a license with no users that is not
		/// a Controleorganisme one.
		/// </summary>
		private readonly ILicenseState _ixdevikFileService;
		private readonly IRemoteLoader _disclaimerDocumentProvider;
		#endregion

		#region observable properties
		/// <summary>
		/// Child view models hold references into this draft, so Draft and the children are always
		/// rebuilt together in BeginEdit.
		/// </summary>
		[ObservableProperty] private Instellingen _draft;
		/// <summary>Whether the settings screen's main section (Hoofdinstellingen) is expanded.</summary>
		[ObservableProperty] private bool _hoofdInstellingenExpanded;

		[ObservableProperty] private LanguageSettingsViewModel _language;
		[ObservableProperty] private UserSettingsViewModel _user;
		[ObservableProperty] private InstallerSettingsViewModel _installer;
		[ObservableProperty] private SingleLineDiagramSettingsViewModel _singleLineDiagram;
		[ObservableProperty] private SituationPlanSettingsViewModel _situationPlan;
		[ObservableProperty] private BackupSettingsViewModel _backup;
		[ObservableProperty] private LibrarySettingsViewModel _library;
		[ObservableProperty] private ControleOrganismeSettingsViewModel _controleOrganisme;
		[ObservableProperty] private PrivacySettingsViewModel _privacy;

		/// <summary>
		/// Tag of the selected tab (e.g. "Gebruiker").
		/// </summary>
		[ObservableProperty] private string _selectedTab = "Taal";

		/// <summary>
		/// A non-empty message raises HasValidationError and re-queries ConfirmCommand, which
		/// disables Confirm until the message is cleared. BeginEdit clears it.
		/// </summary>
		[ObservableProperty, NotifyPropertyChangedFor(nameof(HasValidationError)), NotifyCanExecuteChangedFor(nameof(ConfirmCommand))]
		private string _validationError;
		#endregion

		#region computed properties
		public bool HasValidationError => !string.IsNullOrEmpty(ValidationError);
		#endregion

		#region events
		public event EventHandler Confirmed;
		public event EventHandler Cancelled;

		/// <summary>
		/// Only the validation message gates Confirm, not IsValid, so Confirm stays enabled until
		/// ApplyAndSave has reported an error.
		/// </summary>
		private bool CanConfirm() => !HasValidationError;

		/// <summary>
		/// Confirm neither validates nor saves; it only notifies the host through the Confirmed
		/// event.
		/// </summary>
		[RelayCommand(CanExecute = nameof(CanConfirm))]
		private void Confirm() => Confirmed?.Invoke(this, EventArgs.Empty);

		[RelayCommand]
		private void Cancel() => Cancelled?.Invoke(this, EventArgs.Empty);

		/// <summary>
		/// The generic command source maps Enable to Confirm and Disable to Cancel.
		/// </summary>
		System.Windows.Input.ICommand ICommandSource.EnableCommand => ConfirmCommand;
		System.Windows.Input.ICommand ICommandSource.DisableCommand => CancelCommand;
		#endregion

		#region navigation commands
		[RelayCommand]
		private void SelectTab(string tag)
		{
			// A null or empty tag is ignored, so the current tab (initially "Taal") stays
			// selected.
			if (!string.IsNullOrEmpty(tag)) SelectedTab = tag;
		}
		#endregion

		#region binding interface
		ILanguageSettingsBindeable ISettingsScreenBindeable.Language => Language;
		IUserSettingsBindeable ISettingsScreenBindeable.User => User;
		IInstallerSettingsBindeable ISettingsScreenBindeable.Installer => Installer;
		ISingleLineDiagramSettingsBindeable ISettingsScreenBindeable.SingleLineDiagram => SingleLineDiagram;
		ISituationPlanSettingsBindeable ISettingsScreenBindeable.SituationPlan => SituationPlan;
		IBackupSettingsBindeable ISettingsScreenBindeable.Backup => Backup;
		ILibrarySettingsBindeable ISettingsScreenBindeable.Library => Library;
		IControleOrganismeSettingsBindeable ISettingsScreenBindeable.ControleOrganisme => ControleOrganisme;
		IPrivacySettingsBindeable ISettingsScreenBindeable.Privacy => Privacy;
		#endregion

		#region constructor
		public SettingsScreenViewModel(
			Instellingen instellingen,
			ITextStore resourceStore,
			IFileDialogService fileDialogService,
			IMessageBoxService messageDialogService,
			IApplicationDialogService applicationDialogService,
			IBrushFactory drawingResourceFactory,
			ILicenseState ixdevikFileService,
			IRemoteLoader disclaimerDocumentProvider)
		{
			_liveInstellingen = instellingen;
			_resourceStore = resourceStore;
			_fileDialogService = fileDialogService;
			_messageDialogService = messageDialogService;
			_applicationDialogService = applicationDialogService;
			_drawingResourceFactory = drawingResourceFactory;
			_ixdevikFileService = ixdevikFileService;
			_disclaimerDocumentProvider = disclaimerDocumentProvider;
			// The license is read once, and the resulting flags are get-only, so a later BeginEdit
			// does not recompute them.
			var lic = ixdevikFileService?.LicenseContent;
			bool hasFloating = lic?.FloatingUsers != null;
			// The count must exceed one. Example: one named user, FloatingUsers null, and not a
			// Controleorganisme license gives hasNamedUsers false, which hides the Gebruiker tab.
			// Two named users show the tab and the combo but not the name field.
			bool hasNamedUsers = (lic?.NamedUsers?.Count ?? 0) > 1;
			IsControleOrganisme = ixdevikFileService?.IsControleOrganisme ?? false;
			// With a null service every input is false, so only the Installateur and
			// ControleOrganisme tabs are shown.
			ShowGebruikerTab = hasFloating || hasNamedUsers || IsControleOrganisme;
			ShowInstallateurTab = !IsControleOrganisme;
			ShowControleOrganismeTab = !IsControleOrganisme;
			ShowNamedUserCombo = hasNamedUsers;
			ShowUserSignatureAndNumber = IsControleOrganisme;
			ShowUserNameField = IsControleOrganisme || hasFloating;

			// This runs last because BeginEdit hands the stored services to the child view models.
			BeginEdit();
		}
		#endregion

		#region tab visibility properties
		public bool IsControleOrganisme { get; }
		public bool ShowGebruikerTab { get; }
		public bool ShowInstallateurTab { get; }
		public bool ShowControleOrganismeTab { get; }
		public bool ShowNamedUserCombo { get; }
		public bool ShowUserSignatureAndNumber { get; }
		public bool ShowUserNameField { get; }
		#endregion

		#region methods
		/// <summary>
		/// Starts editing: the draft is a copy of the live settings as the settings file holds them,
		/// and each tab's view model edits its part of the draft.
		/// </summary>
		public void BeginEdit()
		{
			// Serializing and deserializing gives the draft no shared references with the live
			// object. Members XmlSerializer does not write come back with the values the
			// Instellingen constructor gives them.
			var serializer = new System.Xml.Serialization.XmlSerializer(typeof(Instellingen));
			using (var stream = new System.IO.MemoryStream())
			{
				serializer.Serialize(stream, _liveInstellingen);
				// The stream must be rewound, or Deserialize would start reading at the end of
				// what was just written.
				stream.Position = 0;
				Draft = (Instellingen)serializer.Deserialize(stream);
			}
			var lic = _ixdevikFileService?.LicenseContent;
			Language = new LanguageSettingsViewModel(Draft);
			// When the license or its NamedUsers list is null, the user tab gets an empty list.
			User = new UserSettingsViewModel(Draft.Gebruiker, (System.Collections.Generic.IReadOnlyList<string>)lic?.NamedUsers ?? Array.Empty<string>(), _fileDialogService, _drawingResourceFactory, _resourceStore);
			// The user tab reports changes so the labels can be refreshed when the selected named
			// user changes.
			User.PropertyChanged += OnDraftPropertyChanged;
			Installer = new InstallerSettingsViewModel(Draft.Installateur, _ixdevikFileService?.LicenseInstallateur, Draft, _fileDialogService, _applicationDialogService, _drawingResourceFactory, _resourceStore);
			SingleLineDiagram = new SingleLineDiagramSettingsViewModel(Draft.Tablet);
			SituationPlan = new SituationPlanSettingsViewModel(Draft);
			Backup = new BackupSettingsViewModel(Draft.Backup, _fileDialogService, _messageDialogService, _resourceStore);
			Library = new LibrarySettingsViewModel(Draft.Bib);
			ControleOrganisme = new ControleOrganismeSettingsViewModel(Draft.StandaardControleOrganisme, _applicationDialogService, _resourceStore);
			Privacy = new PrivacySettingsViewModel(Draft, _applicationDialogService, _disclaimerDocumentProvider);
			// Any error from an earlier attempt is cleared, which re-enables Confirm for the fresh
			// edit.
			ValidationError = null;
			SetLabels();
		}

		private void OnDraftPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only a change of NamedUserIndex triggers a relabel; other user-tab changes are
			// ignored here.
			if (e.PropertyName == nameof(UserSettingsViewModel.NamedUserIndex)) SetLabels();
		}

		public void SetLabels()
		{
			// Without a text store the labels keep their current values, which are null on the
			// first call.
			if (_resourceStore == null) return;
			// The labels follow the draft's language, so a language picked on the tab is previewed
			// before anything is saved.
			var language = Draft?.Taal;

			LabelDialogTitle      = _resourceStore.GetString("LABEL_DIALOG_TITEL",       language);
			LabelDialogSubtitle   = _resourceStore.GetString("LABEL_DIALOG_ONDERTITEL",  language);
			LabelTabLanguage      = _resourceStore.GetString("LABEL_AI_TAB_TAAL",        language);
			LabelTabUser          = _resourceStore.GetString("LABEL_AI_TAB_GEBRUIKER",   language);
			LabelTabInstaller     = _resourceStore.GetString("SLD_BEHEER_INSTALLATEUR",  language);
			LabelTabControleOrganisme = _resourceStore.GetString("LABEL_AI_TAB_CONTROLE_ORGANISME", language);
			LabelTabSingleLineDiagram = _resourceStore.GetString("SLD_WIJZIG_EIGENSCHAPPEN", language);
			LabelTabSituationPlan = _resourceStore.GetString("PLAN_WIJZIGEN",  language);
			LabelTabLibrary       = _resourceStore.GetString("BIB_LIBRARY",    language);
			LabelTabBackups       = _resourceStore.GetString("LABEL_AI_TAB_BACKUPS",     language);
			LabelTabPrivacy       = _resourceStore.GetString("LABEL_AI_TAB_PRIVACY",     language);

			// Each child gets the same store and language as this screen's own labels.
			Language?.SetLabels(_resourceStore, language);
			User?.SetLabels(_resourceStore, language);
			Installer?.SetLabels(_resourceStore, language);
			SingleLineDiagram?.SetLabels(_resourceStore, language);
			SituationPlan?.SetLabels(_resourceStore, language);
			Backup?.SetLabels(_resourceStore, language);
			Library?.SetLabels(_resourceStore, language);
			ControleOrganisme?.SetLabels(_resourceStore, language);
			Privacy?.SetLabels(_resourceStore, language);
			Privacy?.LoadConsentTextAsync();

			// The Label properties raise no notifications of their own. This empty-name
			// notification tells bindings to reread every property at once.
			OnPropertyChanged(string.Empty);
		}

		public string LabelDialogTitle { get; private set; }
		public string LabelDialogSubtitle { get; private set; }
		public string LabelTabLanguage { get; private set; }
		public string LabelTabUser { get; private set; }
		public string LabelTabInstaller { get; private set; }
		public string LabelTabControleOrganisme { get; private set; }
		public string LabelTabSingleLineDiagram { get; private set; }
		public string LabelTabSituationPlan { get; private set; }
		public string LabelTabLibrary { get; private set; }
		public string LabelTabBackups { get; private set; }
		public string LabelTabPrivacy { get; private set; }
		#endregion

		#region public methods
		/// <summary>
		/// Example: when the name field is shown and Draft.Gebruiker.Naam is empty, the result is
		/// false. When neither the name field nor the named-user combo is shown, the result is true
		/// whatever the name holds.
		/// </summary>
		public bool IsValid
		{
			get
			{
				// Een gebruikersnaam is vereist wanneer de gebruikersnaam-controls zichtbaar zijn
				// (Controleorganisme-licentie of gefloate licentie) — ook als er (nog) geen
				// genummerde gebruiker(s) gedefinieerd zijn. De gebruikersnaam-TextBox wordt in
				// dat geval getoond, dus moet hij ook ingevuld worden vóór opslaan.
				if (!ShowUserNameField && !ShowNamedUserCombo) return true;
				// A null Draft or Gebruiker counts as a missing name.
				return !string.IsNullOrEmpty(Draft?.Gebruiker?.Naam);
			}
		}

		public bool ApplyAndSave()
		{
			if (!IsValid)
			{
				// When the store is null or returns null, the Dutch literal is shown instead.
				// Setting the message also disables Confirm through the attribute on the field.
				ValidationError = _resourceStore?.GetString("LABEL_AI_SETTINGS_VALIDATION_GEBRUIKERSNAAM") ?? "Vul een gebruikersnaam in.";
				return false;
			}
			// With no draft there is nothing to copy. The method reports success without saving.
			if (Draft == null) return true;

			// Recording on the undo engine is paused around the copy. The finally block resumes it
			// even if a copy step throws, and in that case Save is skipped.
			UndoEngineProvider.GetUndoEngine().SuspendRecord();
			try
			{
				// Only the fields listed here reach the live settings; any other draft change is
				// dropped. Values are assigned into the existing live sub-objects rather than
				// replacing them, so references to the live Gebruiker, Installateur, Tablet,
				// Backup and Bib objects stay the same objects.
				_liveInstellingen.Taal = Draft.Taal;
				_liveInstellingen.LogoInstallateur = Draft.LogoInstallateur;
				_liveInstellingen.LosseSymbolen = Draft.LosseSymbolen;
				_liveInstellingen.LargePaperSizes = Draft.LargePaperSizes;
				_liveInstellingen.LosseSymbolenSelectiemodus = Draft.LosseSymbolenSelectiemodus;

				// Privacy
				_liveInstellingen.AllowUsageAnalysis = Draft.AllowUsageAnalysis;
				_liveInstellingen.AllowAiTraining = Draft.AllowAiTraining;
				_liveInstellingen.AcknowledgedNoticeVersion = Draft.AcknowledgedNoticeVersion;

				// Gebruiker
				_liveInstellingen.Gebruiker.Id = Draft.Gebruiker.Id;
				_liveInstellingen.Gebruiker.Naam = Draft.Gebruiker.Naam;
				_liveInstellingen.Gebruiker.Handtekening = Draft.Gebruiker.Handtekening;

				// Installateur
				_liveInstellingen.Installateur.Adres.FillFrom(Draft.Installateur.Adres);
				// The address is copied through FillFrom, while the remaining contact fields are
				// assigned one by one.
				_liveInstellingen.Installateur.Telefoon = Draft.Installateur.Telefoon;
				_liveInstellingen.Installateur.Gsm = Draft.Installateur.Gsm;
				_liveInstellingen.Installateur.Email = Draft.Installateur.Email;
				_liveInstellingen.Installateur.Web = Draft.Installateur.Web;
				_liveInstellingen.Installateur.Handtekening = Draft.Installateur.Handtekening;

				// Standaard Controleorganisme
				_liveInstellingen.StandaardControleOrganisme.FillFrom(Draft.StandaardControleOrganisme);

				// Tablet
				_liveInstellingen.Tablet.InsertPointPixelDiameter = Draft.Tablet.InsertPointPixelDiameter;

				// Backup
				_liveInstellingen.Backup.Ingeschakeld = Draft.Backup.Ingeschakeld;
				_liveInstellingen.Backup.IntervalMinuten = Draft.Backup.IntervalMinuten;
				_liveInstellingen.Backup.Map = Draft.Backup.Map;

				// Bibliotheek
				var dB = _liveInstellingen.Bib; var sB = Draft.Bib;
				// These are the library defaults, copied property by property into the live Bib
				// object.
				dB.AutomatischeSchakelaar_Kortsluitstroom = sB.AutomatischeSchakelaar_Kortsluitstroom;
				dB.AutomatischeSchakelaar_Uitschakelcurve = sB.AutomatischeSchakelaar_Uitschakelcurve;
				dB.AutomatischeSchakelaar_NominaleStroomsterkte_Stopcontact = sB.AutomatischeSchakelaar_NominaleStroomsterkte_Stopcontact;
				dB.AutomatischeSchakelaar_NominaleStroomsterkte_Verlichting = sB.AutomatischeSchakelaar_NominaleStroomsterkte_Verlichting;
				dB.AutomatischeSchakelaar_NominaleStroomsterkte_Veiligheidsspanning = sB.AutomatischeSchakelaar_NominaleStroomsterkte_Veiligheidsspanning;
				dB.AutomatischeSchakelaar_NominaleStroomsterkte_NieuwDocument = sB.AutomatischeSchakelaar_NominaleStroomsterkte_NieuwDocument;
				dB.AutomatischeSchakelaar_AantalPolen_NieuwDocument = sB.AutomatischeSchakelaar_AantalPolen_NieuwDocument;
				dB.GevoeligeVerliesstroomschakelaars_NieuwDocument = sB.GevoeligeVerliesstroomschakelaars_NieuwDocument;
				dB.Leiding_GeleiderTypeKabel    = sB.Leiding_GeleiderTypeKabel;
				dB.Leiding_Brandklasse          = sB.Leiding_Brandklasse;
				dB.Leiding_BrandklasseKabel     = sB.Leiding_BrandklasseKabel;
			}
			finally { UndoEngineProvider.GetUndoEngine().ResumeRecord(); }
			// Save runs only after every copy has succeeded and undo recording has been resumed.
			_liveInstellingen.Save();
			// True tells the caller that the settings were applied and saved.
			return true;
		}
		#endregion
	}
}
