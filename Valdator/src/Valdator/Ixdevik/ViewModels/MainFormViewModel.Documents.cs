/*
 * Loads, creates, saves, exports and closes the document that the main window edits, and handles
 * the window's keyboard shortcuts and undo/redo commands. A new or opened document is installed by
 * InitializeNewDocument or OpenDocumentAsync. Each disposes the old document's floor-plan
 * elements, sets the new one, forces a garbage collection, subscribes to its changes, clears undo
 * history and calls DistributeDocument so that all screens share it. CloseDocumentAsync guards
 * unsaved changes by asking to save, and every save ends in SaveDocumentDirect, which writes
 * through a temporary file. m_busy_filedialog keeps the open and save-as dialogs from overlapping,
 * and m_saveLock drops a save that is started while another one runs.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Valdator.Ixdevik.Model;
using log4net;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Valdator.UndoRedo;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels
{
    public partial class MainFormViewModel
    {
        /// <summary>
        /// Set while the open or save-as dialog runs, so a second request for either returns at
        /// once instead of opening another dialog. ExportDocument does not check it.
        /// </summary>
        private bool m_busy_filedialog;

        /// <summary>
        /// Capacity one. SaveDocumentWithLockAsync takes it without waiting, so a save requested
        /// during another save is skipped, not queued. Saves reached through CloseDocumentAsync do
        /// not take it.
        /// </summary>
        private readonly SemaphoreSlim m_saveLock = new SemaphoreSlim(1, 1);

        public async Task CreateNewDocumentAsync()
        {
            await this.AuthorizationCenter.RefreshLicenseAsync();

            if (Document != null)
            {
                // A cancelled prompt or failed save keeps the current document, and no new one is
                // made.
                if (!await CloseDocumentAsync()) return;
            }

            InitializeNewDocument();
        }

        /// <summary>
        /// Makes a blank document the current one: customer and inspection-body defaults, the
        /// standard nodes, one empty floor-plan page and the defaults from the settings. Setting
        /// these is no user change, so the document starts clean and with an empty undo history.
        /// </summary>
        private void InitializeNewDocument()
        {
            FileName = null;
            var details = new LabelPair();
            details.SetFirst(ResourceStore.GetString("Text.NewDocumentName"));
            DocumentDetails = details;

            // The outgoing document's floor-plan elements are disposed and its embedded file
            // caches released before it is replaced.
            DisposeDocumentEmbeddedFiles(Document);
            var document = new Document();
            document.Klant.Adres.Land = ResourceStore.GetString("Text.België");
            document.Klant.Werfadres.Land = ResourceStore.GetString("Text.België");
            document.Klant.PlaatsInstallatie = ResourceStore.GetString(ResourceKeysDocument.DefaultPlaatsInstallatie);
            document.Controleorganisme.Adres.Land = ResourceStore.GetString("Text.België");
            document.AddStandardNodes(Instellingen?.Bib);
            document.Grondplan.Pages.Add(new GrondplanPage());

            if (Instellingen != null)
            {
                if (Instellingen.Taal != null)
                {
                    document.Taal = Instellingen.Taal;
                }

                if (Instellingen.Gebruiker != null)
                {
                    document.Gebruiker = Instellingen.Gebruiker;
                }
            }

            // Copied so that later edits to the signature in the settings leave this document alone.
            document.HandtekeningInstallateur = XmlCloner.CloneViaXml(Instellingen?.Installateur?.Handtekening);
            document.Installateur.Bijschrift = ResourceStore.GetString("Controls.m_txtBijschrift.Text");

            if (AuthorizationCenter.IsControleOrganisme)
            {
                document.PrintDatum = true;
            }
            else if (Instellingen?.StandaardControleOrganisme != null && !string.IsNullOrEmpty(Instellingen.StandaardControleOrganisme.Naam))
            {
                document.Controleorganisme = XmlCloner.CloneViaXml(Instellingen.StandaardControleOrganisme);
            }

            document.ClearDirty();
            this.Document = document;
            // Runs after the swap, so this view model no longer references the old document when
            // the collection happens.
            CollectReleasedDocumentMemory();
            Document.PropertyChanged += m_document_PropertyChanged;

            UndoEngine.ClearAll();
            UpdateWindowTitle();
            DistributeDocument();

            DocumentChanged?.Invoke(this, EventArgs.Empty);
        }

        public async Task OpenDocument()
        {
            if (m_busy_filedialog)
            {
                return;
            }
            try
            {
                if (!await CloseDocumentAsync()) return;

                m_busy_filedialog = true;

                await this.AuthorizationCenter.RefreshLicenseAsync();

                var (dialogResult, fileName) = await this.FileDialogService.OpenFileDialogAsync(GroupEntry.ParseGroups(this.ResourceStore.GetString(ResourceKeysDocument.DocumentFilesFileTypeExtension)), null);

                if (dialogResult == MessageResult.Ok)
                {
                    if (string.IsNullOrEmpty(fileName)) return;

                    // A true result from the export check ends here without loading the file.
                    if (await ExportActions.ValidateAndExportAsync(fileName, AuthorizationCenter, MessageDialogService, this.ResourceStore)) return;

                    await OpenDocumentAsync(fileName, true);
                }
            }
            finally
            {
                // Reset on every exit, including a refused close or a cancelled dialog, so later
                // open or save-as requests are not blocked.
                m_busy_filedialog = false;
            }
        }

        /// <summary>
        /// Loads fileName on the background runner, archives a copy or warns on a version mismatch,
        /// then installs the result as the current document. Returns false when loading throws,
        /// yields null, or the user declines a document from a newer version. In those cases the
        /// current document is left in place.
        /// </summary>
        public async Task<bool> OpenDocumentAsync(string fileName, bool dim)
        {
            PathGuard.ValidateFileName(fileName, "fileName");

            // Recording is suspended so nothing done while loading enters the undo history. It is
            // resumed on both the failure path and the success path below.
            UndoEngine.SuspendRecording();

            Document? loadedDocument = null;

            try
            {
                await this.BackgroundTask.RunAsync("YUp4d97cn", "QWAgZ19SX3NihWdfOJPIY4CMX5JkjFhn", () =>
                {
                    loadedDocument = Document.Load(fileName);
                });
            }
            catch (Exception ex)
            {
                s_log.Error($"Fout bij openen bestand '{fileName}'\n{ex.ToString()}");
                this.UndoEngine.ResumeRecord();
                MessageDialogService.ShowMessage("VVgBL5H7PX", "Fout bij openen van het document.", MessageButtons.OK, MessageIcon.Error);
                return false;
            }
            this.UndoEngine.ResumeRecord();
            if (loadedDocument == null) return false;
            var newDocument = loadedDocument;
            string docVersion = newDocument.Version;

            string ixdevikVersion = VersionComparer.GetEntryVersion();
            // Any difference, older or newer, first copies the original into the folder from
            // BuildOtherVersionBackupDirectory. For example, Huis.trkr becomes Huis_<new
            // GUID>.trkr there, so repeated opens do not overwrite an earlier copy. The extension
            // is .trkr whatever the source had.
            if (VersionComparer.CompareVersions(docVersion, ixdevikVersion) != 0)
            {
                string? archiveFileName = null;
                try
                {
                    string archiveDir = BuildOtherVersionBackupDirectory(docVersion, ixdevikVersion);
                    archiveFileName = Path.Combine(archiveDir,
                        Path.GetFileNameWithoutExtension(fileName) + "_" + Guid.NewGuid().ToString() + ".trkr");
                    if (!Directory.Exists(archiveDir)) Directory.CreateDirectory(archiveDir);
                    File.Copy(fileName, archiveFileName);
                }
                catch (Exception ex)
                {
                    // A failed archive copy is only logged, and opening continues.
                    s_log.Error($"Ixdevik-document '{fileName}' kon niet worden opgeslagen als '{archiveFileName}'", ex);
                }
            }
            // Only a document from a newer version can stop the open; an older one opens without a
            // prompt.
            if (VersionComparer.CompareVersions(docVersion, ixdevikVersion) > 0)
            {
                // When AppState is initialized, the warning is only logged and the file opens.
                // Otherwise the user must answer Yes, and any other answer cancels the open.
                if (AppState.IsInitialized())
                {
                    s_log.WarnFormat("Ixdevik-document '{0}' is opgeslagen met versie {1}: Je moet Ixdevik aktualiseren. Versie {2} wordt nu geopend", fileName, docVersion, ixdevikVersion);
                }
                else
                {
                    MessageResult result = await MessageDialogService.ShowMessageAsync("C8zCBtRrwC", new string[] { docVersion, ixdevikVersion }, "8OqJZmwxOk", MessageButtons.YesNo, MessageIcon.Warning);
                    if (result != MessageResult.Yes)
                    {
                        return false;
                    }
                    s_log.WarnFormat("Ixdevik-document '{0}' is opgeslagen met versie '{1}', Ixdevik-versie '{2}' is ouder. Je moet Ixdevik aktualiseren. Dit document wordt nu geopend", fileName, docVersion, ixdevikVersion);
                }
            }

            // From here on the current document is replaced; the early returns above leave it
            // untouched.
            DisposeDocumentEmbeddedFiles(Document);
            this.Document = newDocument;
            CollectReleasedDocumentMemory();
            // One specific stored installation place is replaced by the default text. The dirty
            // flag is then cleared again so that this change alone does not prompt a save.
            if (Document.Klant.PlaatsInstallatie == "Hestia Nijmegen")
            {
                Document.Klant.PlaatsInstallatie = ResourceStore.GetString(ResourceKeysDocument.DefaultPlaatsInstallatie);
                Document.ClearDirty();
            }
            if (AuthorizationCenter != null && AuthorizationCenter.EducationOnly && Document != null && Document.Installateur != null)
            {
                // Under an education-only license, each opened document marks its installer as the
                // licensee.
                Document.Installateur.IsLicentienemer = true;
            }
            Document.PropertyChanged += m_document_PropertyChanged;
            // A file whose name ends with the backup label is opened without a file name, so the
            // next save asks for a path instead of overwriting the backup. Its details come from
            // the backup scheduler's history query.
            if (fileName.EndsWith(BackupScheduler.GetLabel()))
            {
                FileName = null;
                var documentUserSelection = BackupScheduler.QueryHistoricChangesWithDocument(fileName, ResourceStore.GetString(ResourceKeysDocument.SaveCurrentDocumentVersionBeforeChoosing));
                DocumentDetails = documentUserSelection;
            }
            else
            {
                FileName = fileName;
                var details = new LabelPair();
                details.SetFirst(Path.GetFileNameWithoutExtension(FileName));
                DocumentDetails = details;
            }

            // Loading must not be undoable, so the history is cleared after the swap.
            UndoEngine.ClearAll();
            UpdateWindowTitle();
            DistributeDocument();

            DocumentChanged?.Invoke(this, EventArgs.Empty);

            return true;
        }

        /// <summary>
        /// Example: document version 1.2 opened by application 1.3 gives a last folder named
        /// ConvertedFrom1.2ToBe1.3 under InconsistentVersions in the data directory.
        /// </summary>
        internal static string BuildOtherVersionBackupDirectory(string documentVersion, string applicationVersion)
        {
            return Path.Combine(AppUtilities.GetDataDirectoryPath(), "InconsistentVersions", ResourceStrings.GetString(-1795076023), $"ConvertedFrom{documentVersion}ToBe{applicationVersion}");
        }

        /// <summary>
        /// Returns true when the caller may drop the current document. That is the case with no
        /// document, with no unsaved changes, when the user chose No (discard), or when the user
        /// chose Yes and the save succeeded. Cancel, a dismissed dialog or a failed save give
        /// false.
        /// </summary>
        public async Task<bool> CloseDocumentAsync()
        {
            if (Document == null)
            {
                // Undo history is cleared even when there is nothing to close.
                UndoEngine.ClearAll();
                return true;
            }
            if (!Document.Dirty)
            {
                return true;
            }
            // A backup is written before the prompt, so the unsaved state survives even if the
            // user then discards it.
            Backup.SaveBackup();
            switch (await MessageDialogService.ShowMessageAsync("925zjBKn1I", "Let op: Wijzigingen die nog niet zijn opgeslagen gaan verloren.\n\nDeze wijzingen opslaan?", MessageButtons.YesNoCancel, MessageIcon.Warning))
            {
                case MessageResult.No:
                    return true;
                case MessageResult.Yes:
                    return await SaveDocument();
            }
            return false;
        }

        public async Task<bool> SaveDocumentWithLockAsync()
        {
            // A zero timeout never waits: if another save holds the lock, this call logs and
            // returns false at once.
            if (!await m_saveLock.WaitAsync(0))
            {
                s_log.Info("Skipped concurrent save attempt.");
                return false;
            }
            try
            {
                return await this.SaveDocument();
            }
            finally
            {
                m_saveLock.Release();
            }
        }

        private async Task<bool> SaveDocument()
        {
            // A document that was never saved, or that was opened from a backup, has no FileName
            // and goes through the save-as dialog.
            if (FileName == null)
            {
                return await SaveDocumentAs();
            }
            else
            {
                return SaveDocumentDirect(FileName);
            }
        }

        public async Task<bool> SaveDocumentAs()
        {
            // Shares the busy flag with OpenDocument, so a save-as while the open dialog is
            // showing returns false without saving.
            if (m_busy_filedialog)
            {
                return false;
            }
            m_busy_filedialog = true;
            try
            {
                // The suggested file name is the current document name from DocumentDetails.
                var (dialogResult, fileName, filterIndex) = await this.FileDialogService.SaveFileDialogAsync(GroupEntry.ParseGroups(this.ResourceStore.GetString(ResourceKeysDocument.DocumentFilesFileTypeExtension)), DocumentDetails.GetFirst(), 0);
                if (dialogResult != MessageResult.Ok)
                {
                    return false;
                }
                return SaveDocumentDirect(fileName);
            }
            finally
            {
                m_busy_filedialog = false;
            }
        }

        public async Task ExportDocument()
        {
            // The export dialog opens with filter index 2. The file dialog service then gives the
            // export format (it asks for it); a cancelled choice exports nothing.
            var (dialogResult, fileName, filterIndex) = await FileDialogService.SaveFileDialogAsync(GroupEntry.ParseGroups(ResourceStore.GetString(ResourceKeysDocument.ExportFilesFileTypeExtension)), DocumentDetails.GetFirst(), 2);
            // The export runs only when the dialog was confirmed and the filter index maps to an
            // ExportFormat; otherwise nothing happens.
            if (dialogResult == MessageResult.Ok && await FileDialogService.MapFileFilterIndexToAssetFileTypeAsync(filterIndex) is ExportFormat exportType)
            {
                var exporter = ServiceHost.GetServiceLocator().GetRequiredService<IDocumentExporter>();
                await BackgroundTask.RunAsync("Exporterbaar", "Even geduld aub...", () => exporter.ExportDocument(DocumentDetails.GetFirst(), Document, fileName, exportType));
            }
        }

        /// <summary>
        /// Writes the document as XML to a temporary file that then replaces the target, and
        /// FileShare.None keeps other handles out during the write. Any exception is logged and
        /// shown, leaves the document dirty and returns false.
        /// </summary>
        private bool SaveDocumentDirect(string fileName)
        {
            s_log.DebugFormat("Document opslaan '{0}'", (object)fileName);
            try
            {
                PathGuard.ValidateFileName(fileName, "fileName");

                // Example: C:\Docs\Huis.trkr is first written as C:\Docs\Huis.trkr.tmp, so a write
                // that throws leaves the existing file as it was.
                string tempFileName = fileName + ".tmp";
                using (var stream = new FileStream(tempFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    var serializer = new XmlSerializer(typeof(Document));
                    // Stamped with the running version before serializing, so reopening the file
                    // in this same version skips the version-mismatch archive copy.
                    Document.Version = VersionComparer.GetEntryVersion();
                    if (Instellingen != null)
                    {
                        // When settings exist, their user overwrites the document's user on every
                        // save.
                        Document.Gebruiker = Instellingen.Gebruiker;
                    }
                    s_log.DebugFormat("Document wordt geserialiseerd '{0}'", (object)fileName);
                    serializer.Serialize(stream, Document);
                    // Flush(true) also pushes operating-system buffers to disk before the swap.
                    stream.Flush(true);
                    // The temp file must be closed before File.Replace or File.Move can use it,
                    // since FileShare.None would block them. The later dispose by the using block
                    // then does nothing.
                    stream.Dispose();
                    // File.Replace needs an existing destination, so a first save moves the temp
                    // file instead.
                    if (File.Exists(fileName)) File.Replace(tempFileName, fileName, null);
                    else File.Move(tempFileName, fileName);
                    FileName = fileName;
                    var details = new LabelPair();
                    details.SetFirst(Path.GetFileNameWithoutExtension(fileName));
                    this.DocumentDetails = details;
                    Backup.SaveBackup();
                    // Cleared only after the file and backup are written, and before the title
                    // update, so the title loses its dirty mark.
                    Document.ClearDirty();
                    UpdateWindowTitle();
                    s_log.DebugFormat("Document opslaan '{0}' SUCCESS", (object)fileName);
                    return true;
                }
            }
            catch (Exception ex)
            {
                s_log.Error("Fout bij het opslaan bestand '" + fileName + "'\n" + ex.ToString());
                MessageDialogService.ShowMessage("bM5Oj_3pmb", "Fout bij het opslaan van het document.", MessageButtons.OK, MessageIcon.Error);
                return false;
            }
        }

        [RelayCommand]
        private void ShowLicenseScreen()
        {
            // Command+6 reaches the license screen through this same index.
            SelectedTabIndex = 5;
        }

        /// <summary>
        /// Maps command-key shortcuts to saving, tab selection and screen commands. Each check is a
        /// separate if, so every matching rule runs. textEditingWins, taken from the context's
        /// read-only flag, blocks the select-all, copy, paste, cut, arrow, undo and redo shortcuts.
        /// It does not block the save, tab, draw-mode, find or manual shortcuts.
        /// </summary>
        [RelayCommand(AllowConcurrentExecutions = true)]
        private async Task KeyDownAsync(RenderContext arg)
        {
            var keyCodeProvider = arg.GetDocument();
            var modifierKeyProvider = arg.GetRenderer();
            bool textEditingWins = arg.GetIsReadOnly();

            if (modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsLetterCaseInvariant('S'))
            {
                // Only the save and tab shortcuts call SetIsDirty(true) on the context.
                arg.SetIsDirty(true);
                await SaveDocumentWithLockAsync();
            }

            if (modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsTopRowNumeric(1))
            {
                arg.SetIsDirty(true);
                SelectedTabIndex = 0;
            }

            if (modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsTopRowNumeric(2))
            {
                arg.SetIsDirty(true);
                SelectedTabIndex = 1;
            }

            if (modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsTopRowNumeric(3))
            {
                arg.SetIsDirty(true);
                SelectedTabIndex = 2;
            }

            if (modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsTopRowNumeric(4))
            {
                arg.SetIsDirty(true);
                SelectedTabIndex = 3;
            }

            // Command+5 and Command+P both select index 4, which is PrintTabIndex.
            if (modifierKeyProvider.ModifierIsCommandKey
                && (keyCodeProvider.IsTopRowNumeric(5) || keyCodeProvider.IsLetterCaseInvariant('P')))
            {
                arg.SetIsDirty(true);
                SelectedTabIndex = 4;
            }

            if (modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsTopRowNumeric(6))
            {
                arg.SetIsDirty(true);
                ShowLicenseScreen();
            }

            if (!textEditingWins && modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsLetterCaseInvariant('A')
                && _selectedTabId == SituationPlanId)
            {
                GrondplanScreen.SelectAll();
            }

            if (!textEditingWins && modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsLetterCaseInvariant('C'))
            {
                if (_selectedTabId == SituationPlanId && GrondplanScreen.CanCopyElements)
                {
                    GrondplanScreen.CopySelectedCommand.Execute(null);
                }
                else if (_selectedTabId == WireschemeId && EendraadschemaScreen.CanCopyElements)
                {
                    EendraadschemaScreen.CopySelectedCommand.Execute(null);
                }
            }

            if (modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsLetterCaseInvariant('D'))
            {
                if (_selectedTabId == SituationPlanId)
                {
                    GrondplanScreen.SetDrawModeAddCommand.Execute(null);
                }
                else if (_selectedTabId == WireschemeId)
                {
                    EendraadschemaScreen.SetDrawModeAddCommand.Execute(null);
                }
            }

            if (modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsLetterCaseInvariant('E'))
            {
                if (_selectedTabId == SituationPlanId)
                {
                    GrondplanScreen.SetDrawModeSelectCommand.Execute(null);
                }
                else if (_selectedTabId == WireschemeId)
                {
                    EendraadschemaScreen.SetDrawModeSelectCommand.Execute(null);
                }
            }

            if (modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsLetterCaseInvariant('L')
                && _selectedTabId == SituationPlanId)
            {
                GrondplanScreen.SetDrawModeLooseSymbolsCommand.Execute(null);
            }

            if (modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsLetterCaseInvariant('F'))
            {
                if (_selectedTabId == WireschemeId)
                {
                    var command = EendraadschemaScreen.FindOnFloorplanCommand;
                    if (command.CanExecute(null)) command.Execute(null);
                }
                else if (_selectedTabId == SituationPlanId)
                {
                    var command = GrondplanScreen.FindOnWireDiagramCommand;
                    if (command.CanExecute(null)) command.Execute(null);
                }
            }

            if (!textEditingWins && modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsLetterCaseInvariant('V')
                && _selectedTabId == SituationPlanId)
            {
                GrondplanScreen.PasteAtCursor();
            }

            if (!textEditingWins && modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsLetterCaseInvariant('X')
                && _selectedTabId == WireschemeId)
            {
                EendraadschemaScreen.Cut();
            }

            if (!textEditingWins && modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsRight
                && _selectedTabId == WireschemeId)
            {
                EendraadschemaScreen.IncrementChildIndexCommand.Execute(null);
            }

            if (!textEditingWins && modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsLeft
                && _selectedTabId == WireschemeId)
            {
                EendraadschemaScreen.DecrementChildIndexCommand.Execute(null);
            }

            if (!textEditingWins && modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsLetterCaseInvariant('Y')
                && this.UndoEngine.CanRedo)
            {
                UndoEngine.Redo();
            }
            // Redo also answers Command+Shift+Z. These checks use ModifierHasCommandKey and
            // ModifierHasShiftKey, not ModifierIsCommandKey.
            if (!textEditingWins && modifierKeyProvider.ModifierHasCommandKey && modifierKeyProvider.ModifierHasShiftKey
                && keyCodeProvider.IsLetterCaseInvariant('Z') && this.UndoEngine.CanRedo)
            {
                UndoEngine.Redo();
            }

            if (!textEditingWins && modifierKeyProvider.ModifierIsCommandKey && keyCodeProvider.IsLetterCaseInvariant('Z')
                && this.UndoEngine.CanUndo)
            {
                UndoEngine.Undo();
            }

            // F1 or Command+Shift+slash opens the manual.
            if (keyCodeProvider.IsFunctionKey(1)
                || modifierKeyProvider.ModifierHasCommandKey && modifierKeyProvider.ModifierHasShiftKey
                && keyCodeProvider.IsSlash)
            {
                OpenManualAsync();
            }
        }

        private async Task OpenManualAsync()
        {
            var adminCenterWebsiteNavigator = new AdminCenterWebsiteNavigator();
            await adminCenterWebsiteNavigator.NavigateToManualAsync();
        }

        public bool CanUndo => this.UndoEngine.CanUndo;
        public bool CanRedo => this.UndoEngine.CanRedo;

        [RelayCommand(CanExecute = nameof(CanUndo))]
        private void Undo() => this.UndoEngine.Undo();

        [RelayCommand(CanExecute = nameof(CanRedo))]
        private void Redo() => this.UndoEngine.Redo();

        /// <summary>
        /// Forwards the undo engine's CanUndo and CanRedo change notifications to the Undo and Redo
        /// commands, so that bound buttons enable and disable. If the engine does not implement
        /// INotifyPropertyChanged, nothing is subscribed and the commands are not re-evaluated
        /// here.
        /// </summary>
        internal void InitUndoRedoNotifications()
        {
            if (this.UndoEngine is INotifyPropertyChanged invpc)
            {
                invpc.PropertyChanged += delegate (object _, PropertyChangedEventArgs e)
                {
                    if (e.PropertyName == nameof(CanUndo))
                    {
                        this.UndoCommand.NotifyCanExecuteChanged();
                    }
                    if (e.PropertyName == nameof(CanRedo))
                    {
                        this.RedoCommand.NotifyCanExecuteChanged();
                    }
                };
            }
        }

        /// <summary>
        /// Any document property change refreshes the title, so the unsaved-changes mark follows
        /// the edits.
        /// </summary>
        private void m_document_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateWindowTitle();
        }

        /// <summary>
        /// The title names the document, marks unsaved changes with the dirty indication of the
        /// settings and ends with the program's title.
        /// </summary>
        private void UpdateWindowTitle()
        {
            // Example: with the name Huis, the title is Huis, then the dirty text when unsaved,
            // then " - " and TitleText. Without a name it is TitleText alone.
            var title = new System.Text.StringBuilder();
            string documentName = DocumentDetails?.GetFirst();
            if (!string.IsNullOrEmpty(documentName))
            {
                title.Append(documentName);
                if (Document != null && Document.Dirty)
                {
                    title.Append(ServiceHost.GetServiceLocator().GetRequiredService<IFileInfo>().GetFilePath());
                }
                title.Append(" - ");
            }
            title.Append(ResourceStore.GetString("TitleText"));
            Title = title.ToString();
        }

        /// <summary>
        /// Accepts null. It is called on the outgoing document before a new one replaces it.
        /// </summary>
        private static void DisposeDocumentEmbeddedFiles(Valdator.Ixdevik.Model.Document doc)
        {
            if (doc == null)
            {
                return;
            }
            if (doc.Grondplan?.Pages != null)
            {
                foreach (GrondplanPage page in doc.Grondplan.Pages)
                {
                    foreach (GrondplanElement element in page.GrondplanElementen)
                    {
                        element.Dispose();
                    }
                }
            }
            foreach (var embeddedFileContent in doc.EmbeddedFileContents)
            {
                embeddedFileContent.ReleaseCachedResources();
            }
        }

        /// <summary>
        /// Forced blocking collection, then a wait for finalizers, then a second collection. The
        /// second pass reclaims objects that became unreachable only once their finalizers ran.
        /// </summary>
        private static void CollectReleasedDocumentMemory()
        {
            GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced, true);
            GC.WaitForPendingFinalizers();
            GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced, true);
        }
    }
}
