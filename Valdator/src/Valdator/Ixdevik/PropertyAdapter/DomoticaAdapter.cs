/*
 * Offers one property surface for a domotica combination of three objects: a CombiNode, a
 * DomoticaSturing and a node of type T. Each property is a plain pass-through with no validation
 * here. Layout, count, address and function go to the CombiNode, and the four control flags go to
 * the DomoticaSturing. Any clamping or rejection, such as a count below 1, is left to the target
 * object's own setter. Subclasses reach node-specific properties through the protected m_node.
 */
using System.ComponentModel;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyAdapter;

public class DomoticaAdapter<T>
    : NodeAdapter
    where T : Node
{
    private readonly CombiNode m_combiNode;
    private readonly DomoticaSturing m_sturing;
    /// <summary>
    /// Protected so that subclasses can forward properties of the concrete T node.
    /// </summary>
    protected readonly T m_node;

    public DomoticaAdapter(CombiNode combiNode, DomoticaSturing sturing, T node)
        : base(combiNode)
    {
        // The same CombiNode is also passed to the NodeAdapter base, which is given no other
        // object.
        m_combiNode = combiNode;
        m_sturing = sturing;
        m_node = node;
    }

    [LocalizedCategory("Text.Model.Layout")]
    [TranslatedDisplayName("Text.Model.CompactSymboolOpSituatieschema")]
    [global::System.ComponentModel.DefaultValue(JaNee.Nee)]
    public JaNee CompactSymboolOpSituatiescema
    {
        get => m_combiNode.CompactSymboolOpSituatieschema;
        set => m_combiNode.CompactSymboolOpSituatieschema = value;
    }

    [LocalizedCategory("Text.Model.DomoticaSturing")]
    [TranslatedDisplayName("Text.Model.DomoticaSturingDrukknop")]
    [global::System.ComponentModel.DefaultValue(JaNee.Nee)]
    public JaNee Bediening_Drukknop
    {
        // The four Bediening_ properties each map one-to-one onto a Ja/Nee flag of the
        // DomoticaSturing.
        get => m_sturing.Drukknop;
        set => m_sturing.Drukknop = value;
    }

    [LocalizedCategory("Text.Model.DomoticaSturing")]
    [TranslatedDisplayName("Text.Model.DomoticaSturingDraadloos")]
    [global::System.ComponentModel.DefaultValue(JaNee.Nee)]
    public JaNee Bediening_Draadloos
    {
        get => m_sturing.Draadloos;
        set => m_sturing.Draadloos = value;
    }

    [LocalizedCategory("Text.Model.DomoticaSturing")]
    [TranslatedDisplayName("Text.Model.DomoticaSturingGeprogrammeerd")]
    [global::System.ComponentModel.DefaultValue(JaNee.Nee)]
    public JaNee Bediening_Geprogrammeerd
    {
        get => m_sturing.Geprogrammeerd;
        set => m_sturing.Geprogrammeerd = value;
    }

    [LocalizedCategory("Text.Model.DomoticaSturing")]
    [TranslatedDisplayName("Text.Model.DomoticaSturingDetectie")]
    [global::System.ComponentModel.DefaultValue(JaNee.Nee)]
    public JaNee Bediening_Detectie
    {
        get => m_sturing.Detectie;
        set => m_sturing.Detectie = value;
    }

    [LocalizedCategory("Text.Model.DomoticaSturing")]
    [TranslatedDisplayName("Text.Model.Aantal")]
    [global::System.ComponentModel.DefaultValue(1)]
    [global::System.ComponentModel.TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
    public int Aantal
    {
        // This count belongs to the CombiNode, not to the wrapped node.
        get => m_combiNode.Aantal;
        set => m_combiNode.Aantal = value;
    }

    [LocalizedCategory("Text.Model.DomoticaSturing")]
    [TranslatedDisplayName("Text.Model.Adres")]
    public string Adres
    {
        get => m_combiNode.Adres;
        set => m_combiNode.Adres = value;
    }

    [LocalizedCategory("Text.Model.DomoticaSturing")]
    [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
    [global::System.ComponentModel.DefaultValue(DomoticaFunctie.Input)]
    public DomoticaFunctie DomoticaFunctie
    {
        get => m_combiNode.DomoticaFunctie;
        set => m_combiNode.DomoticaFunctie = value;
    }
}
