/*
 * Exposes a node's circuit fields, layout options and bill-of-materials flag to a property grid
 * under localized categories. Every property reads or writes the wrapped node directly, and change
 * notifications are forwarded from that node.
 */
using System.ComponentModel;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyAdapter
{
    public class NodeAdapter : INotifyPropertyChanged
    {
        private readonly Node m_node;

        /// <summary>
        /// The argument is not checked for null. A null node fails only when a property is first
        /// read or written, or when a PropertyChanged handler is added.
        /// </summary>
        public NodeAdapter(Node node) {
            m_node = node;
        }

        /// <summary>
        /// Kring has no setter, so the grid shows it as read-only. The derived SubKring is
        /// read-only in the same way.
        /// </summary>
        [LocalizedCategory("Text.Model.Kring")]
        [TranslatedDisplayName("Text.Model.Kring")]
        public string Kring {
            get { return m_node.Kring; }
        }

        /// <summary>
        /// Virtual, so a derived adapter can replace how the sub-circuit is shown. The base version
        /// only reads m_node.SubKring.
        /// </summary>
        [LocalizedCategory("Text.Model.Kring")]
        [TranslatedDisplayName("Text.Model.SubKring")]
        public virtual string SubKring {
            get { return m_node.SubKring; }
        }

        /// <summary>
        /// Together with VasteLetter below, the circuit name is one of the editable fields in the
        /// Kring category. Writes go straight to the node.
        /// </summary>
        [LocalizedCategory("Text.Model.Kring")]
        [TranslatedDisplayName("Text.Model.NaamKring")]
        [PropertyMarker]
        public string NaamKring {
            get { return m_node.NaamKring; }
            set { m_node.NaamKring = value; }
        }

        [LocalizedCategory("Text.Model.Kring")]
        [TranslatedDisplayName("Text.Model.VasteLetter")]
        public string VasteLetter {
            get { return m_node.VasteLetter; }
            set { m_node.VasteLetter = value; }
        }

        /// <summary>
        /// The DefaultValue attributes in this group tell the grid which value counts as unchanged.
        /// For example, AdresPlaatsing set to Evenwijdig shows as changed, while Haaks does not.
        /// </summary>
        [DefaultValue(PlaatsingOpLeiding.Automatisch)]
        [LocalizedCategory("Text.Model.Layout")]
        [TranslatedDisplayName("Text.Model.PlaatsingOpLeiding")]
        public PlaatsingOpLeiding PlaatsingOpLeiding {
            get { return m_node.PlaatsingOpLeiding; }
            set { m_node.PlaatsingOpLeiding = value; }
        }

        [DefaultValue(JaNee.Nee)]
        [LocalizedCategory("Text.Model.Layout")]
        [TranslatedDisplayName("Text.Model.StartNieuwePagina")]
        public JaNee StartNieuwePagina {
            get { return m_node.StartNieuwePagina; }
            set { m_node.StartNieuwePagina = value; }
        }

        [DefaultValue(HaaksEvenwijdig.Haaks)]
        [LocalizedCategory("Text.Model.Layout")]
        [TranslatedDisplayName("Text.Model.AdresPlaatsing")]
        public HaaksEvenwijdig AdresPlaatsing {
            get { return m_node.AdresPlaatsing; }
            set { m_node.AdresPlaatsing = value; }
        }

        [DefaultValue(HorizontaalVerticaal.Horizontaal)]
        [LocalizedCategory("Text.Model.Layout")]
        [TranslatedDisplayName("Text.Model.KringLetterPlaatsing")]
        public HorizontaalVerticaal KringLetterPlaatsing {
            get { return m_node.KringLetterPlaatsing; }
            set { m_node.KringLetterPlaatsing = value; }
        }

        /// <summary>
        /// Unlike the Nee defaults elsewhere, this one defaults to Ja. It is virtual, so a derived
        /// adapter may change how the flag is read or stored.
        /// </summary>
        [DefaultValue(JaNee.Ja)]
        [LocalizedCategory("Text.Model.Materiaallijst")]
        [TranslatedDisplayName("Text.Model.ToonOpBom")]
        public virtual JaNee ToonOpBom {
            get { return m_node.ToonOpBom; }
            set { m_node.ToonOpBom = value; }
        }

        /// <summary>
        /// Handlers are attached to the node itself, so the event sender is the node, not this
        /// adapter.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged {
            add { m_node.PropertyChanged += value; }
            remove { m_node.PropertyChanged -= value; }
        }
    }
}
