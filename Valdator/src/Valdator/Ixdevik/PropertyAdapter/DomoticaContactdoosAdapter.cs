/*
 * Adds the Contactdoos-specific properties to the domotica adapter. The phase settings and the
 * socket settings are read from and written to the wrapped Contactdoos unchanged, while the
 * inherited properties keep going to the CombiNode and the DomoticaSturing. The DefaultValue
 * attributes describe defaults for display and set nothing.
 */
using System.ComponentModel;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyAdapter;

public class DomoticaContactdoosAdapter
    : DomoticaAdapter<Contactdoos>
{
    public DomoticaContactdoosAdapter(CombiNode combiNode, DomoticaSturing sturing, Contactdoos contactdoos)
        : base(combiNode, sturing, contactdoos)
    { }

    [LocalizedCategory("Text.Model.Fasen")]
    [TranslatedDisplayName("Text.Model.Beschermingsgeleider")]
    [global::System.ComponentModel.DefaultValue(JaNee.Ja)]
    public JaNee Beschermingsgeleider
    {
        // Beschermingsgeleider, Nulgeleider and AantalFasen are grouped under the Fasen category
        // and all act on the Contactdoos itself.
        get => m_node.Beschermingsgeleider;
        set => m_node.Beschermingsgeleider = value;
    }

    [LocalizedCategory("Text.Model.Fasen")]
    [TranslatedDisplayName("Text.Model.Nulgeleider")]
    [global::System.ComponentModel.DefaultValue(JaNee.Nee)]
    public JaNee Nulgeleider
    {
        get => m_node.Nulgeleider;
        set => m_node.Nulgeleider = value;
    }

    [LocalizedCategory("Text.Model.Fasen")]
    [TranslatedDisplayName("Text.Model.AantalFasen")]
    [global::System.ComponentModel.DefaultValue(AantalFasen.NietGespecifieerd)]
    public AantalFasen AantalFasen
    {
        get => m_node.AantalFasen;
        set => m_node.AantalFasen = value;
    }

    [LocalizedCategory("Text.Model.Contactdoos")]
    [TranslatedDisplayName("Text.Model.Kinderbescherming")]
    [global::System.ComponentModel.DefaultValue(JaNee.Ja)]
    public JaNee Kinderbescherming
    {
        get => m_node.Kinderbescherming;
        set => m_node.Kinderbescherming = value;
    }

    [LocalizedCategory("Text.Model.Contactdoos")]
    [TranslatedDisplayName("Text.Model.IngebouwdeSchakelaar")]
    [global::System.ComponentModel.DefaultValue(Polen.NietGespecifieerd)]
    public Polen IngebouwdeSchakelaar
    {
        // Polen has its own NietGespecifieerd value, which is marked as the default.
        get => m_node.IngebouwdeSchakelaar;
        set => m_node.IngebouwdeSchakelaar = value;
    }

    [LocalizedCategory("Text.Model.Contactdoos")]
    [TranslatedDisplayName("Text.Model.IngebouwdeTransformator")]
    [global::System.ComponentModel.DefaultValue(JaNee.Nee)]
    public JaNee IngebouwdeTransformator
    {
        get => m_node.IngebouwdeTransformator;
        set => m_node.IngebouwdeTransformator = value;
    }

    [LocalizedCategory("Text.Model.Contactdoos")]
    [TranslatedDisplayName("Text.Model.Aantal")]
    [global::System.ComponentModel.DefaultValue(global::Valdator.Ixdevik.Model.Aantal.Een)]
    public Aantal ContactdoosAantal
    {
        get => m_node.Aantal;
        set => m_node.Aantal = value;
    }
}
