/*
 * Models the Vlak node, a rectangle area with a fill colour and a transparency. The colour is
 * stored as a Color but is serialized through KleurAsInt as a packed ARGB integer. The
 * transparency is clamped to 0..90. Both setters go through UndoEngine.TrySetValue and raise
 * PropertyChanged only when the value actually changed. The node renders on one fixed layer and
 * reports itself as lockable.
 */
using System.Collections.Generic;
using Valdator.Drawing;

namespace Valdator.Ixdevik.Model;

[global::System.Serializable]
[global::ProtoBuf.ProtoContract]
public class Vlak
    : RechthoekBase
    , IKleur
{
    /// <summary>
    /// This starting colour, packed as ARGB, equals the DefaultValue declared on KleurAsInt.
    /// </summary>
    private Color m_color = Color.FromArgb(0xFF, 0x80, 0xFF, 0x80);
    private int m_transparantie;

    public Vlak()
    { }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public Color Kleur
    {
        get => m_color;
        set
        {
            // TrySetValue reports whether the stored value changed; PropertyChanged is raised only
            // then, so assigning the same colour again stays silent.
            if (UndoEngine.TrySetValue(this, ref m_color, value, (t, p) => t.Kleur = p))
            {
                OnPropertyChanged("Kleur");
            }
        }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.ComponentModel.DefaultValue(unchecked((int)0xFF80FF80))]
    [global::ProtoBuf.ProtoMember(40004001)]
    public int KleurAsInt
    {
        // Routes both directions through Kleur, so a deserialized integer passes through the undo
        // and notification path of the Kleur setter.
        get => Kleur.ToArgb();
        set => Kleur = Color.FromArgb(value);
    }

    [LocalizedCategory("Text.Model.Vlak")]
    [TranslatedDisplayName("Text.Model.Transparantie")]
    [global::System.Xml.Serialization.XmlAttribute]
    [global::ProtoBuf.ProtoMember(40004002)]
    public int Transparantie
    {
        get => m_transparantie;
        set
        {
            // Clamps before storing, for example 120 becomes 90 and -5 becomes 0; the clamped
            // value is what gets compared and recorded.
            value = global::System.Math.Max(0, value);
            value = global::System.Math.Min(90, value);
            if (UndoEngine.TrySetValue(this, ref m_transparantie, value, (t, p) => t.Transparantie = p))
            {
                OnPropertyChanged("Transparantie");
            }
        }
    }

    [global::System.ComponentModel.Browsable(false)]
    public override IEnumerable<int> RenderLayers
    {
        get
        {
            // The only layer yielded is Definitions.LAYER, which is 3.
            yield return Definitions.LAYER;
        }
    }

    public override JaNee Vergrendelbaar => JaNee.Ja;

    public static class Definitions
    {
        public const int LAYER = 3;
    }
}
