/*
 * Holds the main view model's state and services: the settings, the current document, its display
 * details and the window title. Setters push changes onward: each set hands the settings, document
 * or file name to the backup scheduler, and the document name to the print screen. Settings
 * changes are watched so that the language and the installer's signature follow them. Tab ids come
 * from ResourceStrings, and the undo engine comes from UndoEngineProvider on each access.
 */
using Valdator.Ixdevik.Model;
using Valdator.UndoRedo;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Valdator.Ixdevik.ViewModels
{
    public partial class MainFormViewModel
    {
        private Instellingen instellingen;
        private LabelPair documentDetails;
        private string m_title;
        private Document document = new Document();

        /// <summary>
        /// Created with the object, before the constructor body, so the Instellingen and Document
        /// setters can call it from their first assignment.
        /// </summary>
        public BackupScheduler Backup { get; set; } = new BackupScheduler();

        public ILicenseState AuthorizationCenter { get; set; }

        public IFileDialogService FileDialogService { get; set; }

        public IMessageBoxService MessageDialogService { get; set; }

        public BackgroundTaskRunner2 BackgroundTask { get; set; }

        public Instellingen Instellingen
        {
            get
            {
                return instellingen;
            }
            set
            {
                // The handler moves from the old settings object to the new one, so only the
                // current settings drive the language and signature updates.
                if (instellingen != null)
                {
                    instellingen.PropertyChanged -= m_instellingen_PropertyChanged;
                }
                instellingen = value;
                Backup.SetSettings(instellingen);
                if (instellingen != null)
                {
                    instellingen.PropertyChanged += m_instellingen_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// A change of language reaches the text store; a changed installer in the settings gives
        /// the open document the installer's signature when its installer is the licensee.
        /// </summary>
        private void m_instellingen_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Instellingen.Taal))
            {
                ResourceStore?.SetText(Instellingen.Taal);
            }
            if (e.PropertyName == nameof(Instellingen.Installateur) && Document?.Installateur?.IsLicentienemer == true)
            {
                Document.HandtekeningInstallateur = XmlCloner.CloneViaXml(Instellingen.Installateur.Handtekening);
            }
        }

        public ITextStore ResourceStore { get; set; }

        /// <summary>
        /// TabItemChanged and KeyDownAsync compare the selected tab id against these.
        /// </summary>
        public string DocumentId => ResourceStrings.GetString(-1795075185);

        public string WireschemeId => ResourceStrings.GetString(-1795075042);

        public string SituationPlanId => ResourceStrings.GetString(-1795075068);

        public string BillOfMaterialsId => ResourceStrings.GetString(-1795075304);

        public string PrintId => ResourceStrings.GetString(-1795075306);

        public string ExtraId => ResourceStrings.GetString(-1795075170);

        public string FileName { get; set; }

        public Document Document
        {
            get
            {
                return document;
            }
            set
            {
                // Only the field and the backup scheduler are updated here; the screens receive
                // the document through DistributeDocument.
                document = value;
                Backup.SetDocument(document);
            }
        }

        public LabelPair DocumentDetails
        {
            get
            {
                return documentDetails;
            }
            // Only this class sets it. Each assignment passes the name on, giving null to the
            // backup scheduler and an empty string to the print screen when there are no details.
            private set
            {
                SetProperty(ref documentDetails, value);
                string documentName = null;
                if (documentDetails != null)
                {
                    documentName = documentDetails.GetFirst();
                }
                Backup.SetCurrentFilePath(documentName);
                PrintScreen.DocumentName = documentName ?? string.Empty;
            }
        }

        public string Title
        {
            get
            {
                return m_title;
            }
            set
            {
                SetProperty(ref m_title, value);
            }
        }

        /// <summary>
        /// Fetched from UndoEngineProvider on every access, not stored.
        /// </summary>
        public IUndoEngine2 UndoEngine
        {
            get
            {
                return UndoEngineProvider.GetUndoEngine();
            }
        }

        public void DoBackup()
        {
            Backup.SaveBackup();
        }
    }
}
