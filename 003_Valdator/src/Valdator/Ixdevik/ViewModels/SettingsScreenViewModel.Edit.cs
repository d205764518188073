using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.Settings;

namespace Valdator.Ixdevik.ViewModels
{
	public partial class SettingsScreenViewModel
	{
		/// <summary>
		/// Starts (or restarts) an edit: the draft becomes a copy of the live settings as they would be
		/// saved, every tab's view model is made anew over the draft, the validation message is cleared and
		/// the labels are set in the draft's language. The live settings change only in ApplyAndSave.
		/// </summary>
		public void BeginEdit()
		{
			if (User != null)
			{
				User.PropertyChanged -= OnDraftPropertyChanged;
			}

			Draft = CopyOf(_liveInstellingen);

			var licenseContent = _ixdevikFileService?.LicenseContent;
			IReadOnlyList<string> namedUsers = licenseContent?.NamedUsers ?? new List<string>();

			Language = new LanguageSettingsViewModel(Draft);
			User = new UserSettingsViewModel(Draft.Gebruiker, namedUsers, _fileDialogService, _drawingResourceFactory, _resourceStore);
			User.PropertyChanged += OnDraftPropertyChanged;
			Installer = new InstallerSettingsViewModel(Draft.Installateur, licenseContent?.Installateur, Draft,
				_fileDialogService, _applicationDialogService, _drawingResourceFactory, _resourceStore);
			SingleLineDiagram = new SingleLineDiagramSettingsViewModel(Draft.Tablet);
			SituationPlan = new SituationPlanSettingsViewModel(Draft);
			Backup = new BackupSettingsViewModel(Draft.Backup, _fileDialogService, _messageDialogService, _resourceStore);
			Library = new LibrarySettingsViewModel(Draft.Bib);
			ControleOrganisme = new ControleOrganismeSettingsViewModel(Draft.StandaardControleOrganisme, _applicationDialogService, _resourceStore);
			Privacy = new PrivacySettingsViewModel(Draft, _applicationDialogService, _disclaimerDocumentProvider);

			ValidationError = null;
			SetLabels();
		}

		/// <summary>
		/// A copy of the settings through the same XML form Instellingen.Save writes, so the draft holds
		/// exactly what saving would keep (the logo and signatures through their Base64 forms).
		/// </summary>
		private static Instellingen CopyOf(Instellingen source)
		{
			if (source == null)
			{
				return new Instellingen();
			}

			var serializer = new XmlSerializer(typeof(Instellingen));
			using var buffer = new MemoryStream();
			serializer.Serialize(buffer, source);
			buffer.Position = 0;
			return (Instellingen)serializer.Deserialize(buffer);
		}
	}
}
