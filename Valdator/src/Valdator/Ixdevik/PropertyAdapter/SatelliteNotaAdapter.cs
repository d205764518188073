using System;
using System.ComponentModel;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyAdapter
{
    /// <summary>
    /// Extends the satellite adapter with a note's text, text size and colour. These read and write
    /// the wrapped note, while the base class handles the angle and change events.
    /// </summary>
    public class SatelliteNotaAdapter : SatelliteAdapter
    {
        private readonly Nota m_nota;

        /// <summary>
        /// The base constructor runs first. A null nota therefore throws from the base, with the
        /// parameter name satellite, before the check below is reached.
        /// </summary>
        public SatelliteNotaAdapter(Nota nota) : base(nota) {
            if (nota == null)
                throw new ArgumentNullException(nameof(nota));

            m_nota = nota;
        }

        /// <summary>
        /// An empty string counts as the default. A null Tekst does not equal the empty string, so
        /// it is not shown as the default.
        /// </summary>
        [DefaultValue("")]
        [LocalizedCategory("Text.Model.Nota")]
        [TranslatedDisplayName("Text.Model.Tekst")]
        [PropertyMarker]
        public string Tekst {
            get { return m_nota.Tekst; }
            set { m_nota.Tekst = value; }
        }

        /// <summary>
        /// A size of 2 is treated as unchanged. Kleur below has no DefaultValue, so the grid has no
        /// default to compare it against.
        /// </summary>
        [DefaultValue(2)]
        [LocalizedCategory("Text.Model.Nota")]
        [TranslatedDisplayName("Text.Model.TekstGrootte")]
        public int TekstGrootte {
            get { return m_nota.TekstGrootte; }
            set { m_nota.TekstGrootte = value; }
        }

        [LocalizedCategory("Text.Model.Nota")]
        [TranslatedDisplayName("Text.Model.Kleur")]
        public Drawing.Color Kleur {
            get { return m_nota.Kleur; }
            set { m_nota.Kleur = value; }
        }
    }
}
