/*
 * Exposes a domotica switch's pole count, dimmer, shutter-switch and indicator-lamp settings to a
 * property grid. Each property forwards straight to the matching member of the inherited m_node,
 * and all of them fall under the same localized category.
 */
using System.ComponentModel;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyAdapter
{
    public class DomoticaSchakelaarAdapter : DomoticaAdapter<Schakelaar>
    {
        /// <summary>
        /// The constructor only hands its arguments to the base class; every property below depends
        /// on the m_node that base sets up.
        /// </summary>
        public DomoticaSchakelaarAdapter(CombiNode combiNode, DomoticaSturing sturing, Schakelaar schakelaar)
            : base(combiNode, sturing, schakelaar) {
        }

        /// <summary>
        /// Enkelpolig is the declared default, so a switch with any other pole count is shown as
        /// changed from the default in the grid.
        /// </summary>
        [DefaultValue(Polen.Enkelpolig)]
        [LocalizedCategory("Text.Model.Schakelaar")]
        [TranslatedDisplayName("Text.Model.AantalPolen")]
        public Polen Schakelaar_AantalPolen {
            get { return m_node.AantalPolen; }
            set { m_node.AantalPolen = value; }
        }

        /// <summary>
        /// The three yes/no properties below all default to Nee. Setting one to Ja is stored on
        /// m_node without touching the others.
        /// </summary>
        [DefaultValue(JaNee.Nee)]
        [LocalizedCategory("Text.Model.Schakelaar")]
        [TranslatedDisplayName("Text.Model.Dimmer")]
        public JaNee Schakelaar_Dimmer {
            get { return m_node.Dimmer; }
            set { m_node.Dimmer = value; }
        }

        [DefaultValue(JaNee.Nee)]
        [LocalizedCategory("Text.Model.Schakelaar")]
        [TranslatedDisplayName("Text.Model.Rolluikschakelaar")]
        public JaNee Schakelaar_Rolluikschakelaar {
            get { return m_node.Rolluikschakelaar; }
            set { m_node.Rolluikschakelaar = value; }
        }

        [DefaultValue(JaNee.Nee)]
        [LocalizedCategory("Text.Model.Schakelaar")]
        [TranslatedDisplayName("Text.Model.Verklikkerlamp")]
        public JaNee Schakelaar_Verklikkerlamp {
            get { return m_node.Verklikkerlamp; }
            set { m_node.Verklikkerlamp = value; }
        }
    }
}
