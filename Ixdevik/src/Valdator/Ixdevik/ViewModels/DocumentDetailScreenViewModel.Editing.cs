/*
 * View model for a document detail screen, holding the edited Document, a fixed set of language
 * choices and a file service. Whenever the service is assigned, its IsControleOrganisme flag is
 * copied into ControleOrganismeIsLicensee, so bindings see both changes. Every setter goes through
 * SetProperty to raise change notifications.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.WinForms;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Valdator.Ixdevik.ViewModels
{
    public class DocumentDetailScreenViewModel : ObservableObject
    {
        private IIxdevikFileService _authorizationCenter;

        private bool _controleOrganismeIsLicensee;

        /// <summary>
        /// Each entry pairs a resource-string Id with its display text; the array is built once per
        /// instance and LanguageOptions returns this same array.
        /// </summary>
        private readonly ComboEntry[] _languageOptions = new ComboEntry[]
        {
            new ComboEntry() { Id = ResourceStringLoader.GetString(12705219), DisplayText = ResourceStringLoader.GetString(12644890) },
            new ComboEntry() { Id = ResourceStringLoader.GetString(12660324), DisplayText = ResourceStringLoader.GetString(12643781) },
            new ComboEntry() { Id = ResourceStringLoader.GetString(12643749), DisplayText = ResourceStringLoader.GetString(12643754) },
        };

        private Document _document = new Document();

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentDetailScreenViewModel"/> class.
        /// </summary>
        public DocumentDetailScreenViewModel()
        {
        }

        /// <summary>
        /// Gets the language options used by the language selector.
        /// </summary>
        public ComboEntry[] LanguageOptions => _languageOptions;

        /// <summary>
        /// Gets or sets the document.
        /// </summary>
        public Document Document
        {
            get => _document;
            set
            {
                SetProperty(ref _document, value, nameof(Document));
            }
        }

        public IIxdevikFileService AuthorizationCenter
        {
            get => _authorizationCenter;
            set
            {
                SetProperty(ref _authorizationCenter, value, nameof(AuthorizationCenter));
                // Runs after the service is stored, so the flag follows the new service; a null
                // service gives false.
                ControleOrganismeIsLicensee = AuthorizationCenter?.IsControleOrganisme ?? false;
            }
        }

        public bool ControleOrganismeIsLicensee
        { 
            get => _controleOrganismeIsLicensee;
            set
            {
                // This setter is public, so the flag can differ from the service until
                // AuthorizationCenter is set again.
                SetProperty(ref _controleOrganismeIsLicensee, value, nameof(ControleOrganismeIsLicensee));
            }
        }
    }
}
