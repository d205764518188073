/*
 * Holds up to two optional colours plus a colour text and a function text, serialized with
 * protobuf as fields 1 to 4. Colours are stored as nullable ARGB integers. Kleur1 and Kleur2 are
 * typed views over those integers that XML serialization skips. Their setters go through the
 * integer setters, so change notification happens only in the integer setters. ToString joins the
 * text and the function for display.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
public class GeleiderKleur : INotifyPropertyChanged
{
    #region members

    int? m_kleur1Int;
    int? m_kleur2Int;
    string m_kleurTekst;
    string m_functie;
    string m_id = Guid.NewGuid().ToString();

    #endregion

    #region construction and destruction

    public GeleiderKleur()
    {
    }

    #endregion

    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        if (this.PropertyChanged != null)
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion

    #region public properties

    [ProtoMember(1)]
    public int? Kleur1Int
    {
        get
        {
            return m_kleur1Int;
        }
        set
        {
            if (m_kleur1Int == value) { return; }
            m_kleur1Int = value;
            // Each colour change raises two notifications, using names looked up in
            // ResourceStrings.
            OnPropertyChanged(ResourceStrings.GetString(-1794921444));
            OnPropertyChanged(ResourceStrings.GetString(-1794921428));
        }
    }

    [ProtoMember(2)]
    public int? Kleur2Int
    {
        get
        {
            return m_kleur2Int;
        }
        set
        {
            if (m_kleur2Int == value) { return; }
            m_kleur2Int = value;
            OnPropertyChanged(ResourceStrings.GetString(-1794921409));
            OnPropertyChanged(ResourceStrings.GetString(-1794921265));
        }
    }

    [XmlIgnore]
    public Valdator.Drawing.Color? Kleur1
    {
        get
        {
            if (!Kleur1Int.HasValue) { return null; }
            return Valdator.Drawing.Color.FromArgb(Kleur1Int.Value);
        }
        set
        {
            // A null colour clears the stored integer, so the getter returns null again.
            if (!value.HasValue)
            {
                Kleur1Int = null;
                return;
            }
            // ToArgb packs alpha and RGB into one int, and FromArgb in the getter rebuilds the
            // same colour, so the value survives protobuf as an int.
            Kleur1Int = value.Value.ToArgb();
        }
    }

    [XmlIgnore]
    public Valdator.Drawing.Color? Kleur2
    {
        get
        {
            if (!Kleur2Int.HasValue) { return null; }
            return Valdator.Drawing.Color.FromArgb(Kleur2Int.Value);
        }
        set
        {
            if (!value.HasValue)
            {
                Kleur2Int = null;
                return;
            }
            Kleur2Int = value.Value.ToArgb();
        }
    }

    [ProtoMember(3)]
    public string KleurTekst
    {
        get
        {
            return m_kleurTekst;
        }
        set
        {
            if (m_kleurTekst == value) { return; }
            m_kleurTekst = value;
            OnPropertyChanged(ResourceStrings.GetString(-1794921262));
        }
    }

    [ProtoMember(4)]
    public string Functie
    {
        get
        {
            return m_functie;
        }
        set
        {
            if (m_functie == value) { return; }
            m_functie = value;
            OnPropertyChanged(ResourceStrings.GetString(-1794921247));
        }
    }

    #endregion

    public override string ToString()
    {
        var sb = new System.Text.StringBuilder();
        sb.Append(m_kleurTekst);
        // The separator is added only after a non-empty text. Text empty and function "X" gives
        // "X". Text "rood" with a null function gives "rood" followed by the separator.
        if (sb.Length > 0) sb.Append(ResourceStrings.GetString(-1794985271));
        sb.Append(m_functie);
        return sb.ToString();
    }
}
