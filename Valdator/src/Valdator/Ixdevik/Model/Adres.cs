/*
 * Holds a postal address in six string fields whose setters record each change through
 * SetPropertyAndRecordInTransaction, together with a description text. FillFrom copies another
 * address inside one undo group, and ToString formats the fields into a single line.
 */
using Valdator.UndoRedo;
using System.Linq;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    public class Adres : RecordablePropertiesBase
    {
        private string m_straat;
        private string m_nummer;
        private string m_bus;
        private string m_postcode;
        private string m_gemeente;
        /// <summary>
        /// New addresses start with Land set to "Belgie"; the six-argument constructor overwrites
        /// it, even with null.
        /// </summary>
        private string m_land = "Belgie";

        public Adres()
        {
        }

        public Adres(string straat, string nummer, string bus, string postcode, string gemeente, string land)
        {
            // The constructor writes the fields directly, so it bypasses the recording setters and
            // its initial values are not recorded.
            m_straat = straat;
            m_nummer = nummer;
            m_bus = bus;
            m_postcode = postcode;
            m_gemeente = gemeente;
            m_land = land;
        }

        public string Land
        {
            get => m_land;
            // Each setter passes the backing field by reference, a lambda that assigns through the
            // same property, the property name and a description text.
            set => this.SetPropertyAndRecordInTransaction(this, ref m_land, value, (x, v) => x.Land = v, nameof(Land), "Land wijzigen");
        }
        public string Gemeente
        {
            get => m_gemeente;
            set => this.SetPropertyAndRecordInTransaction(this, ref m_gemeente, value, (x, v) => x.Gemeente = v, nameof(Gemeente), "Gemeente wijzigen");
        }
        public string Postcode
        {
            get => m_postcode;
            set => this.SetPropertyAndRecordInTransaction(this, ref m_postcode, value, (x, v) => x.Postcode = v, nameof(Postcode), "Postcode wijzigen");
        }
        public string Bus
        {
            get => m_bus;
            set => this.SetPropertyAndRecordInTransaction(this, ref m_bus, value, (x, v) => x.Bus = v, nameof(Bus), "Bus wijzigen");
        }
        public string Nummer
        {
            get => m_nummer;
            set => this.SetPropertyAndRecordInTransaction(this, ref m_nummer, value, (x, v) => x.Nummer = v, nameof(Nummer), "Nummer wijzigen");
        }
        public string Straat
        {
            get => m_straat;
            set => this.SetPropertyAndRecordInTransaction(this, ref m_straat, value, (x, v) => x.Straat = v, nameof(Straat), "Straat wijzigen");
        }

        public virtual void FillFrom(Adres other)
        {
            // Grouping the six assignments lets them be undone as one step instead of six; other
            // must not be null.
            using (var tx = UndoEngine.BeginGroup())
            {
                Straat = other.Straat;
                Nummer = other.Nummer;
                Bus = other.Bus;
                Postcode = other.Postcode;
                Gemeente = other.Gemeente;
                Land = other.Land;
                tx.Commit();
            }
        }

        /// <summary>
        /// Example: Markt, 12, bus 3, 9000, Gent gives "Markt 12/3, 9000 Gent". An empty nummer or
        /// bus is left out along with its separator, but the comma and the space before gemeente
        /// are always written, and Land is never included.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(m_straat);
            if (!string.IsNullOrEmpty(m_nummer))
            {
                sb.Append(' ');
                sb.Append(m_nummer);
            }
            if (!string.IsNullOrEmpty(m_bus))
            {
                sb.Append("/");
                sb.Append(m_bus);
            }
            sb.Append(", ");
            sb.Append(m_postcode);
            sb.Append(' ');
            sb.Append(m_gemeente);
            return sb.ToString();
        }
    }
}
