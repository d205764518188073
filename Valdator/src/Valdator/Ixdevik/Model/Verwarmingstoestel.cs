/*
 * Models the Verwarmingstoestel node, which has a domotica address, a domotica function and two
 * Ja/Nee flags, Accumulatie and Ventilator. Every setter goes through SetPropertyAndRecord so that
 * changes are recorded and announced. XML attributes and the protobuf members 54001 to 54004 carry
 * these values. The node flips parallel when mirrored, and IsSameThing compares address and flags
 * to decide whether two of them are the same item.
 */
namespace Valdator.Ixdevik.Model;

[global::System.Serializable]
[global::ProtoBuf.ProtoContract]
public class Verwarmingstoestel
    : Node
    , IDomotica
{
    private string m_adres;
    /// <summary>
    /// Both Ja/Nee fields start at the enum default, which the DefaultValue(JaNee.Nee) attributes
    /// on their properties describe.
    /// </summary>
    private JaNee m_accumulatie;
    private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;
    private JaNee m_ventilator;

    public Verwarmingstoestel()
    {
        Width = 15;
        Height = 9;
    }

    [LocalizedCategory("Text.Model.Verwarmingstoestel")]
    [TranslatedDisplayName("Text.Model.Adres")]
    [global::System.Xml.Serialization.XmlAttribute]
    [global::ProtoBuf.ProtoMember(54001)]
    public string Adres
    {
        get => m_adres;
        set => SetPropertyAndRecord(this, ref m_adres, value, (t, p) => t.Adres = p, @"Adres");
    }

    [LocalizedCategory("Text.Model.Verwarmingstoestel")]
    [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
    [global::System.ComponentModel.DefaultValue(DomoticaFunctie.Output)]
    [global::System.Xml.Serialization.XmlAttribute]
    [global::ProtoBuf.ProtoMember(54002)]
    public DomoticaFunctie DomoticaFunctie
    {
        get => m_domoticaFunctie;
        set => SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p, "DomoticaFunctie");
    }

    [LocalizedCategory("Text.Model.Verwarmingstoestel")]
    [TranslatedDisplayName("Text.Model.Accumulatie")]
    [global::System.Xml.Serialization.XmlAttribute]
    [global::System.ComponentModel.DefaultValue(JaNee.Nee)]
    [global::ProtoBuf.ProtoMember(54003)]
    public JaNee Accumulatie
    {
        get => m_accumulatie;
        set => SetPropertyAndRecord(this, ref m_accumulatie, value, (t, p) => t.Accumulatie = p, @"Accumulatie");
    }

    [LocalizedCategory("Text.Model.Verwarmingstoestel")]
    [TranslatedDisplayName("Text.Model.Ventilator")]
    [global::System.Xml.Serialization.XmlAttribute]
    [global::System.ComponentModel.DefaultValue(JaNee.Nee)]
    [global::ProtoBuf.ProtoMember(54004)]
    public JaNee Ventilator
    {
        get => m_ventilator;
        set => SetPropertyAndRecord(this, ref m_ventilator, value, (t, p) => t.Ventilator = p, @"Ventilator");
    }

    /// <summary>
    /// When the drawing is mirrored, this symbol uses FlipMode.FlipParallel.
    /// </summary>
    public override FlipMode FlipWhenMirrored => FlipMode.FlipParallel;

    public override bool IsSameThing(Node other)
    {
        if (other is not Verwarmingstoestel verwarmingstoestel)
        {
            return false;
        }

        // An empty or null address on the other node matches any address, and both flags must be
        // equal; DomoticaFunctie is not compared. As in the other nodes, the address test is
        // one-sided, so swapping the two nodes can change the result.
        return (string.IsNullOrEmpty(verwarmingstoestel.m_adres)
            || m_adres == verwarmingstoestel.m_adres)
            && m_accumulatie == verwarmingstoestel.m_accumulatie
            && m_ventilator == verwarmingstoestel.m_ventilator;
    }
}
