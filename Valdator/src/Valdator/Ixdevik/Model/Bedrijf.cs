/*
 * Holds a company's contact details, logo and address as undoable properties. Each setter records
 * through SetPropertyAndRecordInTransaction together with NaamEnOndernemingsnummer. Change events
 * from the address object are forwarded as a change of Adres. The logo travels as Base64 text
 * because the matrix itself is excluded from XML and JSON. FillFrom copies another company inside
 * one undo group.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Valdator.Ixdevik.Rendering.Model;
using ProtoBuf;
using System.Xml.Serialization;
using System.Text.Json.Serialization;

namespace Valdator.Ixdevik.Model
{
    public class Bedrijf : RecordablePropertiesBase
    {
        #region Variables
        private string m_naam;
        private string m_ondernemingsnummer;
        private string m_telefoon;
        private string m_fax;
        private string m_gsm;
        private string m_email;
        private IMatrix m_logo;
        /// <summary>
        /// Created at construction so the constructor can subscribe to it; the Adres setter rejects
        /// null, so it never becomes null.
        /// </summary>
        private Adres m_adres = new Adres();
        #endregion

        #region Constructors
        public Bedrijf()
        {
            m_adres.PropertyChanged += m_adres_PropertyChanged;
        }
        #endregion

        #region Properties

        public String Ondernemingsnummer
        {
            get => m_ondernemingsnummer;
            // Name and number make up the combined property, so a successful change also raises
            // NaamEnOndernemingsnummer.
            set { if (this.SetPropertyAndRecordInTransaction(this, ref m_ondernemingsnummer, value, (x, v) => x.Ondernemingsnummer = v, nameof(Ondernemingsnummer), nameof(NaamEnOndernemingsnummer))) OnPropertyChanged(nameof(NaamEnOndernemingsnummer)); }
        }
        /// <summary>
        /// De naam en het ondernemingsnummer van het bedrijf
        /// </summary>
        public string NaamEnOndernemingsnummer
        {
            get
            {
                // The name comes first, and the number is appended after " / " only when it is
                // non-empty. For example, "X" with "123" gives "X / 123", and a null name with
                // "123" gives " / 123".
                var builder = new StringBuilder();
                builder.Append(m_naam);
                if (!string.IsNullOrEmpty(m_ondernemingsnummer))
                {
					builder.Append(" / ");
					builder.Append(m_ondernemingsnummer);
				}
                return builder.ToString();
            }
        }

        [XmlIgnore]
        [JsonIgnore]
		public IMatrix Logo
        {
            get => m_logo;
            set { this.SetPropertyAndRecordInTransaction(this, ref m_logo, value, (x, v) => x.Logo = v, nameof(Logo), nameof(NaamEnOndernemingsnummer)); }
        }
        /// <summary>
        /// Text form of Logo for the serializers: reading converts the matrix to Base64, and
        /// writing decodes it and goes through the Logo setter, so the change is recorded.
        /// </summary>
        public string LogoAsBase64
        {
            get => AppUtilities.SerializeToBase64(Logo);
            set => Logo = AppUtilities.DeserializeFromBase64(value);
        }
        /// <summary>
        /// Het adres van het bedrijf.
        /// </summary>
        public Adres Adres
        {
            get => m_adres;
            set
            {
                if (value == null)
                    throw new ArgumentNullException("Adres");
                // The handler moves from the old address to the new one so that only the current
                // instance forwards changes; a null value throws before anything is unhooked.
                m_adres.PropertyChanged -= m_adres_PropertyChanged;
                m_adres = value;
                m_adres.PropertyChanged += m_adres_PropertyChanged;
                OnPropertyChanged("Adres");
            }
        }
        /// <summary>
        /// De naam van het bedrijf.
        /// </summary>
        public string Naam
        {
            get => m_naam;
            set { if (this.SetPropertyAndRecordInTransaction(this, ref m_naam, value, (x, v) => x.Naam = v, nameof(Naam), nameof(NaamEnOndernemingsnummer))) OnPropertyChanged(nameof(NaamEnOndernemingsnummer)); }
        }

        /// <summary>
        /// Het e-mailadres van het bedrijf.
        /// </summary>
        public string Email
        {
            get => m_email;
            set => this.SetPropertyAndRecordInTransaction(this, ref m_email, value, (x, v) => x.Email = v, nameof(Email), nameof(NaamEnOndernemingsnummer));
        }

        /// <summary>
        /// Het GSM-nummer van het bedrijf.
        /// </summary>
        public string Gsm
        {
            get => m_gsm;
            set => this.SetPropertyAndRecordInTransaction(this, ref m_gsm, value, (x, v) => x.Gsm = v, nameof(Gsm), nameof(NaamEnOndernemingsnummer));
        }

        /// <summary>
        /// Het faxnummer van het bedrijf.
        /// </summary>
        public string Fax
        {
            get => m_fax;
            set => this.SetPropertyAndRecordInTransaction(this, ref m_fax, value, (x, v) => x.Fax = v, nameof(Fax), nameof(NaamEnOndernemingsnummer));
        }

        /// <summary>
        /// Het telefoonnummer van het bedrijf
        /// </summary>
        public string Telefoon
        {
            get => m_telefoon;
            set => this.SetPropertyAndRecordInTransaction(this, ref m_telefoon, value, (x, v) => x.Telefoon = v, nameof(Telefoon), nameof(NaamEnOndernemingsnummer));
        }

        #endregion
        #region Methods

        public virtual void FillFrom(Bedrijf other)
        {
            // All assignments belong to one undo group that is committed at the end, so the whole
            // copy undoes as a single step.
            using (var undoGroup = UndoEngine.BeginGroup())
            {
                Naam = other.Naam;
                Ondernemingsnummer = other.Ondernemingsnummer;
                Telefoon = other.Telefoon;
                Fax = other.Fax;
                Gsm = other.Gsm;
                Email = other.Email;
                Logo = other.Logo;
                // The address is copied into the existing instance rather than replaced, which
                // keeps the change subscription in place.
                Adres.FillFrom(other.Adres);
                undoGroup.Commit();
            }
        }

        /// <summary>
        /// Any change inside the address, whatever the property, surfaces as a change of Adres.
        /// </summary>
        private void m_adres_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(Adres));
        }
        #endregion
    }
}
