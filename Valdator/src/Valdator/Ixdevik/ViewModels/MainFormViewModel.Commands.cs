/*
 * Exposes the main window's toolbar actions as relay commands that forward to the document
 * routines of this class. Opening from an external path and closing the application both run
 * CloseDocumentAsync first, and they stop when it refuses. TabItemChanged stores the chosen tab id
 * in _selectedTabId and switches which screens are active. The key handling reads that id to route
 * shortcuts.
 */
using System;
using System.Diagnostics.CodeAnalysis;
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
        /// Null until the first tab change, and also when the holder yields no value.
        /// </summary>
        private string _selectedTabId;

        [RelayCommand]
        private async Task NewDocumentAsync()
        {
            await this.CreateNewDocumentAsync();
            this.DistributeDocument();
        }

        [RelayCommand]
        private async Task OpenDocumentAsync()
        {
            await OpenDocument();
        }

        [RelayCommand]
        private async Task SaveDocumentAsync()
        {
            await SaveDocumentWithLockAsync();
        }

        public async Task LoadDocumentForCatalogAsync(string fileName)
        {
            await OpenDocumentAsync(fileName, false);
        }

        public async Task<bool> OpenDocumentFromExternalPathAsync(string fileName)
        {
            PathGuard.ValidateFileName(fileName, "fileName");

            // A cancelled unsaved-changes prompt or a failed save gives false, and the current
            // document stays open.
            if (!await CloseDocumentAsync()) return false;
            await this.AuthorizationCenter.RefreshLicenseAsync();
            return await OpenDocumentAsync(fileName, true);
        }

        [RelayCommand]
        private async Task SaveDocumentAsAsync()
        {
            await SaveDocumentAs();
        }

        [RelayCommand]
        private async Task ExportDocumentAsync()
        {
            await ExportDocument();
        }

        [RelayCommand]
        private async Task CloseApplicationAsync()
        {
            if (await CloseDocumentAsync())
            {
                ApplicationCloseRequested?.Invoke(this, EventArgs.Empty);
            }
        }

        [RelayCommand]
        private void TabItemChanged(ObjectHolder e)
        {
            // Cleared on every switch, so an undo never reaches steps taken on another tab.
            this.UndoEngine.ClearAll();
            _selectedTabId = e.GetValue()?.ToString();
            // Any other tab id leaves both of these flags unchanged.
            if (_selectedTabId == WireschemeId)
            {
                EendraadschemaScreen.IsActive = true;
                GrondplanScreen.IsActive = false;
            }
            else if (_selectedTabId == SituationPlanId)
            {
                GrondplanScreen.IsActive = true;
                EendraadschemaScreen.IsActive = false;
            }
            // The print screen, by contrast, follows the selection exactly.
            PrintScreen.IsActive = _selectedTabId == PrintId;
            if (_selectedTabId != SituationPlanId)
            {
                GrondplanScreen.IsTransparencyMode = false;
            }
            GrondplanScreen.GrondplanToolboxViewModel.Initialize();

            GrondplanScreen.EendraadschemaToolboxViewModel.SetDefaultSelection();
            EendraadschemaScreen.ToolboxViewModel.SetDefaultSelection();

            if (_selectedTabId == BillOfMaterialsId)
            {
                // Rebuilt each time its tab is shown, so it reflects edits made on the other tabs.
                BomScreen.RefreshBomCommand.Execute(null);
            }
        }
    }
}
