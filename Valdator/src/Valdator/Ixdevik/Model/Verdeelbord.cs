/*
 * Models the Verdeelbord node, identified by its Nummer and kept off the BOM by default. It never
 * starts a new sub-circuit and offers a single outgoing connection point at its local origin.
 */
using System.Collections.ObjectModel;

namespace Valdator.Ixdevik.Model;

[global::System.Serializable]
[global::ProtoBuf.ProtoContract]
public class Verdeelbord
    : Node
{
    private string m_nummer;

    public Verdeelbord()
    {
        Width = 10;
        Height = 15;
        // Sets ToonOpBom to Nee, the same value that DefaultForToonOpBom reports.
        ToonOpBom = JaNee.Nee;
    }

    [LocalizedCategory("Text.Model.Verdeelbord")]
    [TranslatedDisplayName("Text.Model.Nummer")]
    [global::System.Xml.Serialization.XmlAttribute]
    [global::ProtoBuf.ProtoMember(52001)]
    public string Nummer
    {
        get => m_nummer;
        set => SetPropertyAndRecord(this, ref m_nummer, value, (t, p) => t.Nummer = p, @"Nummer");
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    protected override JaNee DefaultForToonOpBom => JaNee.Nee;

    [global::System.ComponentModel.Browsable(false)]
    public override bool IsStartOfNewSubKring => false;

    [global::System.ComponentModel.Browsable(false)]
    protected override ReadOnlyCollection<ConnectionPoint> OutPointsLocalSpace
    {
        get
        {
            // A new one-element collection is built on every read, holding one point at (0, 0, 0)
            // in local space.
            var connectionPoint = new ConnectionPoint(0, 0, 0);
            return new ReadOnlyCollection<ConnectionPoint>(
            [
                connectionPoint
            ]);
        }
    }

    public override bool IsSameThing(Node other)
    {
        if (other is not Verdeelbord verdeelbord)
        {
            return false;
        }

        // Only the number decides a match; two boards with null numbers also match.
        return m_nummer == verdeelbord.m_nummer;
    }
}
