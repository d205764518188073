/*
 * Models the Ventiel node: a diagram symbol with a domotica address, a count, a domotica function
 * and a short label text. Each value lives in a private field and is exposed through a property
 * whose setter goes through SetPropertyAndRecord, so that changes are recorded and announced. XML
 * attributes and the protobuf members 51001 to 51004 carry the values when the node is serialized.
 * IsSameThing decides whether another node counts as the same item by comparing address and label.
 */
namespace Valdator.Ixdevik.Model;

[global::System.Serializable]
[global::ProtoBuf.ProtoContract]
public class Ventiel
    : Node
    , IDomotica
    , IAantal
{
    private string m_adres;
    /// <summary>
    /// Starts at 1 to match the DefaultValue(1) on Aantal; the setter never lets it drop below 1.
    /// </summary>
    private int m_aantal = 1;
    private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;
    private string m_tekst = "M";

    public Ventiel()
    {
        Width = 8;
        Height = 10;
    }

    [LocalizedCategory("Text.Model.Ventiel")]
    [TranslatedDisplayName("Text.Model.Adres")]
    [global::System.Xml.Serialization.XmlAttribute]
    [global::ProtoBuf.ProtoMember(51001)]
    public string Adres
    {
        get => m_adres;
        set => SetPropertyAndRecord(this, ref m_adres, value, (t, p) => t.Adres = p, @"Adres");
    }

    [LocalizedCategory("Text.Model.Ventiel")]
    [TranslatedDisplayName("Text.Model.Aantal")]
    [global::System.ComponentModel.DefaultValue(1)]
    [global::System.Xml.Serialization.XmlAttribute]
    [global::System.ComponentModel.TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
    [global::ProtoBuf.ProtoMember(51002)]
    public int Aantal
    {
        get => m_aantal;
        set
        {
            // Values below 1, such as 0 or -3, are dropped silently: the old count stays and
            // nothing is recorded or announced.
            if (value < 1)
            {
                return;
            }

            SetPropertyAndRecord(this, ref m_aantal, value, (t, p) => t.Aantal = p, @"Aantal");
        }
    }

    [LocalizedCategory("Text.Model.Ventiel")]
    [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
    [global::System.ComponentModel.DefaultValue(DomoticaFunctie.Output)]
    [global::System.Xml.Serialization.XmlAttribute]
    [global::ProtoBuf.ProtoMember(51003)]
    public DomoticaFunctie DomoticaFunctie
    {
        get => m_domoticaFunctie;
        set => SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p, "DomoticaFunctie");
    }

    [LocalizedCategory("Text.Model.Ventiel")]
    [TranslatedDisplayName("Text.Model.Tekst")]
    [global::System.Xml.Serialization.XmlAttribute]
    [global::System.ComponentModel.DefaultValue("M")]
    [global::ProtoBuf.ProtoMember(51004)]
    public string Tekst
    {
        get => m_tekst;
        set => SetPropertyAndRecord(this, ref m_tekst, value, (t, p) => t.Tekst = p, @"Tekst");
    }

    public override bool IsSameThing(Node other)
    {
        if (other is not Ventiel ventiel)
        {
            return false;
        }

        // An empty or null address on the other node matches any address here, while the labels
        // must always be equal. The test is one-sided: this node with "A1" against another with no
        // address gives true, but the reverse call gives false. Count and domotica function are
        // not compared.
        return (string.IsNullOrEmpty(ventiel.m_adres)
            || m_adres == ventiel.m_adres) && m_tekst == ventiel.m_tekst;
    }

    public override Offset GetTextOffset(float? rotation)
    {
        // The same offsets are returned for every rotation, including null.
        return new Offset(4.5f, 2.5f, 4.5f, 5.5f);
    }
}
