/*
 * Wraps a domotica relay so that its type can be edited in a property grid, through a single
 * property that forwards to the inherited m_node.
 */
using System.ComponentModel;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyAdapter
{
    public class DomoticaRelaisAdapter : DomoticaAdapter<Relais>
    {
        public DomoticaRelaisAdapter(CombiNode combiNode, DomoticaSturing sturing, Relais relais)
            : base(combiNode, sturing, relais) {
        }

        [DefaultValue(RelaisType.NietGespecifieerd)]
        [LocalizedCategory("Text.Model.Relais")]
        [TranslatedDisplayName("Text.Model.Type")]
        public RelaisType Type {
            get { return m_node.Type; }
            set { m_node.Type = value; }
        }
    }
}
