/*
 * Drives the main window's document lifecycle: it creates a blank document with defaults from the
 * settings, asks whether to save changes before a document is replaced, and writes the document as
 * XML or hands it to an exporter. New, open and save first renew the lease through
 * AuthorizationCenter. The saving1 flag and a semaphore keep save and open calls from overlapping.
 * Changes to the settings and the document flow back into the resource store language, the
 * installer signature, the backup and the window title, which is rebuilt from DocumentDetails and
 * the document's dirty state.
 */
using System;

using System.Collections.Generic;


using System.ComponentModel;

using System.IO;

using System.Reflection;

using System.Text;

using System.Threading;

using System.Threading.Tasks;



using System.Xml.Serialization;



using Valdator.Globalization;

using Valdator.Platform;

using Valdator.Ixdevik.Backups;

using Valdator.Ixdevik.Model;

using Valdator.Ixdevik.Platform;



using log4net;



using CommunityToolkit.Mvvm.ComponentModel;

using Valdator.UndoRedo;

using Valdator.Drawing;

using Valdator.Ixdevik.Export;


namespace Valdator.Ixdevik.ViewModels;

public partial class MainFormViewModel : ObservableObject {

	private static log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

	public event EventHandler LanguageChanged;

	public event EventHandler DocumentChanged;

	public static MainFormViewModel Create() => new();

	/// <summary>
	/// Re-entrancy flag shared by OpenDocument and SaveDocumentAs. While it is true, either method
	/// returns at once without showing a dialog.
	/// </summary>
	bool saving1;

	/// <summary>
	/// Holds one permit, so only one SaveDocumentWithLeaseCheck runs at a time.
	/// </summary>
	private readonly SemaphoreSlim _saveDocumentLock = new(1, 1);



	/// <summary>
	/// Used only by Create, which builds an instance with no services, resource store or screen
	/// attached.
	/// </summary>
	private MainFormViewModel() {

	}



	public MainFormViewModel(IxdevikFileCenter authorizationCenter, IResourceStore resourceStore, IDrawingResourceFactory drawingResourceFactory, EendraadschemaScreenViewModel eendraadschemaScreen) {

		AuthorizationCenter = authorizationCenter;

		ResourceStore = resourceStore;

		InitResourceStore();

		_eendraadschemaScreen = eendraadschemaScreen;

		_eendraadschemaTab = eendraadschemaScreen.ToolboxViewModel;

		_eendraadschemaScreen.RenderTargetViewModel.CanvasScale = 5.0;

	}



	#region Properties



	IIxdevikFileService authorizationCenter;

	public IIxdevikFileService AuthorizationCenter {

		get { return authorizationCenter; }

		set { authorizationCenter = value; }

	}



	Backup backup = new();

	public Backups.Backup Backup {

		get { return backup; }

		set { backup = value; }

	}



	IUserInterfaceService userInterfaceService;

	public IUserInterfaceService UserInterfaceService {

		get { return userInterfaceService; }

		set { userInterfaceService = value; }

	}



	Instellingen instellingen;

	public Instellingen Instellingen {

		get { return instellingen; }

		// Unsubscribes from the old settings object before swapping, so an object that has been
		// replaced no longer changes the language or signature. Backup receives the same instance,
		// and null is accepted for both.
		set {

			if (instellingen != null) {

				instellingen.PropertyChanged -= new PropertyChangedEventHandler(OnInstellingenPropertyChanged);

			}

			instellingen = value;

			Backup.Instellingen = instellingen;

			if (instellingen != null) {

				instellingen.PropertyChanged += new PropertyChangedEventHandler(OnInstellingenPropertyChanged);

			}

		}

	}



	private void OnInstellingenPropertyChanged(object sender, PropertyChangedEventArgs e) {

		// A language change is pushed into the resource store first, so LanguageChanged handlers
		// already read strings in the new language.
		if (e.PropertyName == "Taal" && Instellingen != null && ResourceStore != null) {

			ResourceStore.Language = Instellingen.Taal;

			LanguageChanged?.Invoke(this, EventArgs.Empty);

		}



		if (e.PropertyName == "Handtekening") {

			if (Document?.Installateur?.IsLicentienemer == true) {

				// Only a document whose installer is a licence holder follows the signature in the
				// settings. The XML round-trip copy gives the document its own object, so later
				// edits to the settings do not reach it.
				Document.HandtekeningInstallateur = Valdator.ObjectCopier.CopyOverXml(Instellingen.Installateur.Handtekening);

			}

		}

	}



	IResourceStore resourceStore;

	public IResourceStore ResourceStore {

		get { return resourceStore; }

		set { resourceStore = value; }

	}



	string fileName;

	public string FileName {

		get { return fileName; }

		set { fileName = value; }

	}



	Document document = new();

	public Document Document {

		get { return document; }

		set { document = value; }

	}



	DocumentDetails documentDetails;

	public DocumentDetails DocumentDetails {

		get { return documentDetails; }

		private set {

			// SetProperty raises the change notification. The backup's document name is then kept
			// in step, and a null value clears it to null.
			SetProperty(ref documentDetails, value);

			string documentName = null;

			if (documentDetails != null) {

				documentName = documentDetails.DocumentName;

			}

			Backup.DocumentName = documentName;

		}

	}



	string title;

	public string Title {

		get { return title; }

		set { SetProperty(ref title, value); }

	}



	string labelText = "Label1";

	public string LabelText {

		get { return labelText; }

		set { labelText = value; }

	}



	string labelText1 = "Label2";

	public string LabelText1 {

		get { return labelText1; }

		set { labelText1 = value; }

	}



	string tabHeaderDocument;

	public string TabHeaderDocument {

		get { return tabHeaderDocument; }

		set { tabHeaderDocument = value; }

	}



	string tabHeaderWireSchema;

	public string TabHeaderWireSchema {

		get { return tabHeaderWireSchema; }

		set { tabHeaderWireSchema = value; }

	}



	string tabHeaderFloorPlan;

	public string TabHeaderFloorPlan {

		get { return tabHeaderFloorPlan; }

		set { tabHeaderFloorPlan = value; }

	}



	string tabHeaderBillOfMaterials;

	public string TabHeaderBillOfMaterials {

		get { return tabHeaderBillOfMaterials; }

		set { tabHeaderBillOfMaterials = value; }

	}



	string tabHeaderExtra;

	public string TabHeaderExtra {

		get { return tabHeaderExtra; }

		set { tabHeaderExtra = value; }

	}



	private readonly EendraadschemaToolboxViewModel _eendraadschemaTab;

	public EendraadschemaToolboxViewModel EendraadSchemaTab {

		get {

			return _eendraadschemaTab;

		}

	}



	private EendraadschemaScreenViewModel _eendraadschemaScreen;

	public EendraadschemaScreenViewModel EendraadschemaScreen {

		get {

			return _eendraadschemaScreen;

		}

	}



	/// <summary>
	/// Builds a new Contactdoos on every read, so each binding gets its own instance.
	/// </summary>
	public object TempObjectToBind {

		get {

			return new Contactdoos();

		}

	}



	/// <summary>
	/// Read from Globals on each access rather than held in a field.
	/// </summary>
	public IUndoEngine UndoEngine => Globals.UndoEngine;

	#endregion



	#region Methods



	public void DoBackup() {

		Backup.DoBackup();

	}



	public async Task CreateNewDocument() {



		// The lease is renewed before the close prompt, so it happens even when the user then
		// cancels.
		await AuthorizationCenter.RenewAsync();



		// Close the existing project (opens prompt to save)

		if (Document != null && !CloseDocument()) {

			// The user cancelled, or the save chosen in the prompt failed, so the current document
			// stays open.
			return;

		}



		// A null file name makes the next SaveDocument go through the Save As dialog.
		FileName = null;



		DocumentDetails = new DocumentDetails {

			DocumentName = ResourceStore.GetSafe("UntitledDocument")

		};



		// Create new blank Document

		SeekAndDestroy(document);

		// The old floor plan elements are disposed before the field is replaced, and the
		// collection that follows can then reclaim them.
		document = new Document();



		ForceClearMemory();



		document.Klant.Adres.Land = ResourceStore.GetSafe("Nederland");

		document.Klant.Werfadres.Land = ResourceStore.GetSafe("Nederland");

		document.Klant.PlaatsInstallatie = ResourceStore.GetSafe("City");



		document.Controleorganisme.Adres.Land = ResourceStore.GetSafe("Nederland");



		//generate default nodes here...

		document.AddStandardNodes(Instellingen?.Bib);

		document.Grondplan.Pages.Add(new GrondplanPage());



		if (Instellingen != null) {

			if (Instellingen.Taal != null) {

				document.Taal = Instellingen.Taal;

			}

			if (Instellingen.Gebruiker != null) {

				document.Gebruiker = Instellingen.Gebruiker;

			}

		}



		document.HandtekeningInstallateur = Valdator.ObjectCopier.CopyOverXml(Instellingen?.Installateur?.Handtekening);





		// Dirty changes raised by this document refresh the window title through
		// CalculateDocumentTitle.
		document.PropertyChanged += new PropertyChangedEventHandler(OnDocumentPropertyChanged);



		if (document.Installateur != null && ResourceStore != null) {

			document.Installateur.Bijschrift = ResourceStore.Get("InstallationNoteCore");

		}



		//save defaults in the new document

		if (AuthorizationCenter.IsControleOrganisme) {

			// A control body's document gets PrintDatum set. Any other user gets a copy of the
			// default control body when it has a non-empty name.
			document.PrintDatum = true;

		} else {

			if (Instellingen?.StandaardControleOrganisme != null && !string.IsNullOrEmpty(Instellingen.StandaardControleOrganisme.Naam)) {

				Controleorganisme co = Valdator.ObjectCopier.CopyOverXml(Instellingen.StandaardControleOrganisme);

				document.Controleorganisme = co;

			}

		}



		//no need (for now) to make fully dirty, else we don't even have to do this since we create a new object.

		document.ClearDirty();



		// Clearing dirty and resetting undo here means the defaults above count as the starting
		// state, not as edits.
		UndoEngine.Reset();

		CalculateDocumentTitle();

		DocumentChanged?.Invoke(this, EventArgs.Empty);

	}



	public async Task OpenDocument() {



		// Leaves at once while a save or another open is running.
		if (saving1) {

			return;

		}



		try {

			// Ask user to save if current document has changes

			if (CloseDocument() == false) {

				return;

			}



			// Set only after CloseDocument has returned, because a save chosen in its prompt goes
			// through SaveDocumentAs, which returns false while this flag is true.
			saving1 = true;



			await AuthorizationCenter.RenewAsync();



			// Launch open file dialog

			(var result, string path) = UserInterfaceService.OpenFileDialog(ResourceStore.GetSafe("IxdevikDocuments"), null);

			if (result == UserInterfaceDialogResult.OK) {



				if (string.IsNullOrEmpty(path)) {

					return;

				}



				if (!await FileRegistrationHelper.RegisterFileAsync(path, AuthorizationCenter, UserInterfaceService, ResourceStore)) {

					OpenDocument(path, true);

				}

			}

		} catch {

			throw;

		} finally {

			// Runs on every exit path, including the early returns that happen before the flag was
			// set.
			saving1 = false;

		}

	}



	public bool CloseDocument() {

		// With no document nothing is lost, and only the undo history is cleared.
		if (Document == null) {

			UndoEngine.Reset();

			return true;

		}



		if (Document.Dirty) {

			// Auto save and notify user of recovery

			Backup.DoBackup();

			UserInterfaceButtons ubuts = UserInterfaceButtons.YesNoCancel;

			UserInterfaceIcon uicon = UserInterfaceIcon.Warning;

			UserInterfaceDialogResult dialogResult = UserInterfaceService.ShowMessage(

				ResourceStore.GetSafe("SaveChanges"),

				ResourceStore.GetSafe("Confirm"),

				ubuts,

				uicon);



			switch (dialogResult) {

				case UserInterfaceDialogResult.Yes: {

						bool saved = SaveDocument();

						if (!saved) {

							return false;

						}



						break;

					}



				case UserInterfaceDialogResult.No: {

						break;

					}



				// Cancel, or any other result such as a closed dialog, stops the caller from
				// replacing the document.
				default: {

						return false;

					}

			}

		}

		// Reached when the document is clean, when Yes saved successfully, or when No discards the
		// changes.
		return true;

	}



	public async Task<bool> SaveDocumentWithLeaseCheck() {

		// A zero timeout makes this a try-acquire: a second caller gets false at once instead of
		// waiting.
		if (!await _saveDocumentLock.WaitAsync(0)) {

			log.Info("Opslaan is al bezig — poging geweigerd.");

			return false;

		}



		try {



			await AuthorizationCenter.RenewAsync();



			return SaveDocument();

		} finally {

			_saveDocumentLock.Release();

		}

	}



	// Overload zonder filnamen

	public bool SaveDocument() {

		if (fileName == null) {

			// A document that was never saved or opened from a file has no path, so the user is
			// asked for one.
			return SaveDocumentAs();

		}

		return SaveDocument(fileName);

	}



	// For save as

	public bool SaveDocumentAs() {

		// Validate if current instance is in save mode

		if (saving1) {

			return false;

		}



		saving1 = true;



		try {

			// Setup exporter helper array for save dialog

			List<string> exportPairs = new List<string> {

				ResourceStore.GetSafe("HardwareCenterPro"),

				ResourceStore.GetSafe("NikoHomeControl2"),

				ResourceStore.GetSafe("NikoHomeControl1"),

				ResourceStore.GetSafe("SymbolXmlFiles"),

				ResourceStore.GetSafe("AllFiles")

			};



			// Show save dialog

			(var result, string path, int filterIndex) = UserInterfaceService.SaveFileDialog(

				string.Join("|", exportPairs.ToArray()),

				DocumentDetails.DocumentName,

				defaultFilterIndex: 0);



			if (result != UserInterfaceDialogResult.OK) {

				return false;

			}



			// The flag is cleared before the save or export, and the finally block clears it again
			// on every other exit.
			saving1 = false;



			// The chosen filter index picks the format. For example 3 selects NikoHomeControl2.
			// Indexes 2 to 4 go to an exporter, and any other index leaves None and writes the
			// document XML to path.
			ExportType exportType = ExportType.None;

			if (filterIndex == 2) {

				exportType = ExportType.HomeCenter;



			} else if (filterIndex == 3) {

				exportType = ExportType.NikoHomeControl2;



			} else if (filterIndex == 4) {

				exportType = ExportType.NikoHomeControl1;



			}



			if (exportType != ExportType.None) {

				DIContainer.Instance.Get<INikoExporter>().

					SaveDocumentAs(DocumentDetails.DocumentName, Document, path, exportType);

				// An export returns false, so fileName, DocumentDetails, the dirty flag and the
				// title stay as they were.
				return false;

			}



			return SaveDocument(path);

		} catch {

			throw;

		} finally {

			saving1 = false;

		}

	}



	private bool SaveDocument(string path) {



		log.DebugFormat("SaveDocumentAs ({0}) / Checking if in save mode", path);



		try {

			// FileMode.Create truncates an existing file, and FileShare.None blocks other access
			// while the file is written.
			FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);

			try {

				XmlSerializer serializer = new XmlSerializer(typeof(Document));

				// The version and the current user are stamped on the document before serializing,
				// so the file records both.
				Document.Version = Valdator.VersionHelper.ExecutingAssemblyVersion;

				if (Instellingen != null) {

					Document.Gebruiker = Instellingen.Gebruiker;

				}

				log.DebugFormat("SaveDocumentAs ({0}) / Starting serializer...", path);

				serializer.Serialize(stream, Document);

				// These updates run only after Serialize succeeds. A failure in serializing leaves
				// the earlier fileName in place and goes to the catch below. For example
				// "C:\Docs\Huis.xml" becomes the name "Huis".
				fileName = path;

				DocumentDetails = new DocumentDetails {

					DocumentName = Path.GetFileNameWithoutExtension(path)

				};



				Backup.DoBackup();



				// Flush(true) also flushes the operating system buffers to disk before the
				// document is marked clean.
				stream.Flush(true);

				Document.ClearDirty();

				CalculateDocumentTitle();

				log.DebugFormat("SaveDocumentAs ({0}) / Serializing done. Save succeeded.", path);

				return true;

			} finally {

				((IDisposable)stream).Dispose();

			}

		} catch (Exception ex) {

			// Every failure while opening, writing or flushing is logged and shown to the user,
			// and returns false. A CloseDocument prompt then keeps the document open.
			log.Error(("Save failed (" + path) + ") / " + ex.ToString());

			UserInterfaceService.ShowMessage(ResourceStore.GetSafe("SaveFailed"), ResourceStore.GetSafe("Error"), UserInterfaceButtons.OK,

				UserInterfaceIcon.Error);

			return false;

		}

	}



	/// <summary>
	/// Builds the title as name, dirty indication, optional " (backup info)", " - " and the
	/// application title. With details named "Huis", a clean document and no backup info the result
	/// is "Huis - " plus TitleText. Without details it is only TitleText, with no separator.
	/// </summary>
	private void CalculateDocumentTitle() {

		StringBuilder sbTitle = new StringBuilder();

		IIxdevikSettings settings = DIContainer.Instance.Get<IIxdevikSettings>();



		DocumentDetails documentDetails = DocumentDetails;

		if (documentDetails != null) {

			sbTitle.Append(documentDetails.DocumentName);



			if (Document != null && Document.Dirty) {

				sbTitle.Append(settings.DirtyIndication);

			}



			if (!string.IsNullOrWhiteSpace(documentDetails.BackupInfo)) {

				sbTitle.Append(" (");

				sbTitle.Append(documentDetails.BackupInfo);

				sbTitle.Append(')');

			}

		}



		if (sbTitle.Length > 0) {

			sbTitle.Append(" - ");

		}



		sbTitle.Append(ResourceStore.GetSafe("TitleText"));



		Title = sbTitle.ToString();

	}



	void OnDocumentPropertyChanged(object sender, PropertyChangedEventArgs e) {



		CalculateDocumentTitle();

	}



	private static void SeekAndDestroy(Document oldDoc) {



		// Each link in the chain is checked for null, so a document without a floor plan or pages
		// is skipped.
		if (oldDoc?.Grondplan?.Pages == null) {

			return;

		}



		foreach (GrondplanPage page in oldDoc.Grondplan.Pages) {

			foreach (GrondplanElement element in page.GrondplanElementen) {

				element.Dispose();

			}

		}



	}



	/// <summary>
	/// A forced, blocking full collection runs first. Waiting for finalizers lets the disposed
	/// elements finish, and the second collection reclaims the objects those finalizers released.
	/// </summary>
	private static void ForceClearMemory() {



		// Collect all generations of memory.

		// https://learn.microsoft.com/en-us/dotnet/standard/garbage-collection/large-object-heap

		GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced, true);

		GC.WaitForPendingFinalizers();



		// May be needed for .net core

		GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced, true);

	}



	/// <summary>
	/// Builds a starting document with standard nodes and no library, and shares that same instance
	/// with the wire schema screen. No PropertyChanged handler is attached here, unlike
	/// CreateNewDocument.
	/// </summary>
	public void Init() {

		var document = new Document();

		document.AddStandardNodes(null);



		Document = document;



		EendraadschemaScreen.Document = document;

	}



	void InitResourceStore() {

		// The tab headers are read once, when the view model is constructed.
		TabHeaderDocument = ResourceStore.GetSafe("DocumentTab");

		TabHeaderWireSchema = ResourceStore.GetSafe("WireSchemaTab");

		TabHeaderFloorPlan = ResourceStore.GetSafe("FloorPlanTab");

		TabHeaderBillOfMaterials = ResourceStore.GetSafe("BillOfMaterialsTab");

		TabHeaderExtra = ResourceStore.GetSafe("ExtraTab");

	}

	#endregion

}
