/*
 * Defines what a party-details screen binds to: ResourceKey-tagged section titles, field labels,
 * radio and checkbox texts and tooltips, and settable address and contact strings. It also covers
 * read-only licensee data, a choice between licensee and someone else, and a logo with three
 * display modes and an asynchronous pick command. Change notification comes from
 * INotifyPropertyChanged.
 */
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface IInstallateurDetailScreenBindeable : INotifyPropertyChanged
    {
        /// <summary>
        /// Section titles, each tagged with its Controls group resource key.
        /// </summary>
        [ResourceKey("Controls.m_grpDocument.Text")]
        string TitleDocument { get; }

        [ResourceKey("Controls.m_grpKlant.Text")]
        string TitleKlant { get; }

        [ResourceKey("Controls.m_grpInstallateur.Text")]
        string TitleInstallateur { get; }

        [ResourceKey("Controls.m_grpControleorganisme.Text")]
        string TitleControleorganisme { get; }

        [ResourceKey("Controls.m_grpLogo.Text")]
        string TitleLogo { get; }

        [ResourceKey("Controls.m_lblLaatstGewijzigdDoor.Text")]
        string LabelGebruiker { get; }

        [ResourceKey("Controls.m_lblTaal.Text")]
        string LabelTaal { get; }

        [ResourceKey("Controls.m_lblNaam.Text")]
        string LabelNaam { get; }

        [ResourceKey("Controls.m_lblOndernemingsnummer.Text")]
        string LabelOndernemingsnummer { get; }

        [ResourceKey("Controls.m_lblStraat.Text")]
        string LabelStraat { get; }

        [ResourceKey("Controls.m_lblNummer.Text")]
        string LabelNummer { get; }

        [ResourceKey("Controls.m_lblBus.Text")]
        string LabelBus { get; }

        [ResourceKey("Controls.m_lblPostcode.Text")]
        string LabelPostcode { get; }

        [ResourceKey("Controls.m_lblGemeente.Text")]
        string LabelGemeente { get; }

        [ResourceKey("Controls.m_lblLand.Text")]
        string LabelLand { get; }

        [ResourceKey("Controls.m_lblTelefoon.Text")]
        string LabelTelefoon { get; }

        [ResourceKey("Controls.m_lblGsm.Text")]
        string LabelGsm { get; }

        [ResourceKey("Controls.m_lblEmail.Text")]
        string LabelEmail { get; }

        /// <summary>
        /// Tagged with the bare Text_Label key rather than a Controls.* key.
        /// </summary>
        [ResourceKey("Text_Label")]
        string LabelBijschrift { get; }

        /// <summary>
        /// The only label in this interface without a ResourceKey attribute.
        /// </summary>
        string LabelEan { get; }

        [ResourceKey("Controls.m_radInstallateurIemandAnders.Text")]
        string RadioIemandAnders { get; }

        [ResourceKey("Controls.m_radioLogoGeen.Text")]
        string RadioLogoGeen { get; }

        [ResourceKey("Controls.m_radioLogoNaastGegevens.Text")]
        string RadioLogoNaastGegevens { get; }

        [ResourceKey("Controls.m_radioLogoPrintEnkelLogo.Text")]
        string RadioLogoPrintEnkelLogo { get; }

        [ResourceKey("Controls.m_chkSameAddress.Text")]
        string CheckSameAddress { get; }

        [ResourceKey("Controls.m_btnLogoOpen.Text")]
        string ButtonLogoOpen { get; }

        [ResourceKey("Controls.m_btnSearch.ToolTip")]
        string TooltipSearch { get; }

        [ResourceKey("Controls.m_btnControleorganismeClear.ToolTip")]
        string TooltipClear { get; }

        [ResourceKey("Controls.m_lblEmptyLogo.Text")]
        string EmptyLogoPlaceholder { get; }

        /// <summary>
        /// All editable fields are plain strings, including number and postcode, so formatting and
        /// validation fall to the implementation.
        /// </summary>
        string Naam { get; set; }
        string Ondernemingsnummer { get; set; }
        string AdresStraat { get; set; }
        string AdresNummer { get; set; }
        string AdresBus { get; set; }
        string AdresPostcode { get; set; }
        string AdresGemeente { get; set; }
        string AdresLand { get; set; }
        string Telefoon { get; set; }
        string Gsm { get; set; }
        string Email { get; set; }
        string Bijschrift { get; set; }

        /// <summary>
        /// Read-only licensee data, offered as the name alone or as the name with the
        /// Ondernemingsnummer.
        /// </summary>
        string LicenseeNaam { get; }
        string LicenseeNaamEnOndernemingsnummer { get; }
        bool IsNotEducationalLicense { get; }

        /// <summary>
        /// Two separate settable flags; nothing in the interface keeps them mutually exclusive.
        /// </summary>
        bool IsLicentienemer { get; set; }
        bool IsIemandAnders { get; set; }

        /// <summary>
        /// The logo is Base64 text next to a HasLogo flag, so a view can choose between the image
        /// and EmptyLogoPlaceholder.
        /// </summary>
        bool HasLogo { get; }
        string LogoBase64 { get; }

        /// <summary>
        /// Three settable flags matching the three logo radio labels; nothing here enforces that
        /// only one is true.
        /// </summary>
        bool IsLogoModeNone { get; set; }
        bool IsLogoModeAsideData { get; set; }
        bool IsLogoModeOnlyLogo { get; set; }

        IAsyncRelayCommand PickLogoCommand { get; }
    }
}
