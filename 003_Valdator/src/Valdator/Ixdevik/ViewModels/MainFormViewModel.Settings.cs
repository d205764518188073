using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.ViewModels
{
    public partial class MainFormViewModel
    {
        /// <summary>
        /// Follows the settings: a new language relabels the main view; a changed installer gives an open
        /// document whose installer is the licensee a copy of the installer's signature.
        /// </summary>
        private void m_instellingen_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Instellingen.Taal))
            {
                RaiseLocalizedLabelChanges();
            }

            if (e.PropertyName == nameof(Instellingen.Installateur)
                && Document?.Installateur?.IsLicentienemer == true
                && instellingen?.Installateur != null)
            {
                Document.HandtekeningInstallateur = CopyOf(instellingen.Installateur.Handtekening);
            }
        }

        /// <summary>A copy of a signature through its XML form (the form documents and settings keep it in); null for null.</summary>
        private static Handtekening CopyOf(Handtekening handtekening)
        {
            if (handtekening == null)
            {
                return null;
            }

            var serializer = new XmlSerializer(typeof(Handtekening));
            using var buffer = new MemoryStream();
            serializer.Serialize(buffer, handtekening);
            buffer.Position = 0;
            return (Handtekening)serializer.Deserialize(buffer);
        }
    }
}
