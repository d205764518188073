/*
 * Adds the Drukknop-specific settings to the domotica adapter: the number of buttons and three
 * Ja/Nee options. Each is forwarded unchanged to the wrapped Drukknop, and the inherited
 * properties keep going to the CombiNode and the DomoticaSturing.
 */
using System.ComponentModel;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyAdapter;

public class DomoticaDrukknopAdapter
    : DomoticaAdapter<Drukknop>
{
    public DomoticaDrukknopAdapter(CombiNode combiNode, DomoticaSturing sturing, Drukknop drukknop)
        : base(combiNode, sturing, drukknop)
    { }

    [LocalizedCategory("Text.Model.Drukknop")]
    [TranslatedDisplayName("Text.Model.AantalKnoppen")]
    [global::System.ComponentModel.DefaultValue(1)]
    public int AantalKnoppen
    {
        // The adapter passes the value on without checks, so any limit on the number of buttons
        // comes from the Drukknop setter.
        get => m_node.AantalKnoppen;
        set => m_node.AantalKnoppen = value;
    }

    [LocalizedCategory("Text.Model.Drukknop")]
    [TranslatedDisplayName("Text.Model.Rolluikdrukknop")]
    [global::System.ComponentModel.DefaultValue(JaNee.Nee)]
    public JaNee Rolluikdrukknop
    {
        // Rolluikdrukknop, Dimmer and Verklikkerlamp are independent Ja/Nee flags, each stored on
        // the Drukknop with Nee as the declared default.
        get => m_node.Rolluikdrukknop;
        set => m_node.Rolluikdrukknop = value;
    }

    [LocalizedCategory("Text.Model.Drukknop")]
    [TranslatedDisplayName("Text.Model.Dimmer")]
    [global::System.ComponentModel.DefaultValue(JaNee.Nee)]
    public JaNee Dimmer
    {
        get => m_node.Dimmer;
        set => m_node.Dimmer = value;
    }

    [LocalizedCategory("Text.Model.Drukknop")]
    [TranslatedDisplayName("Text.Model.Verklikkerlamp")]
    [global::System.ComponentModel.DefaultValue(JaNee.Nee)]
    public JaNee Verklikkerlamp
    {
        get => m_node.Verklikkerlamp;
        set => m_node.Verklikkerlamp = value;
    }
}
