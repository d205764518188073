/*
 * Models a node carrying an address text, a domotica function and a compact-symbol flag,
 * serialised as XML attributes and as protobuf members 7001 to 7004. Its drawn size depends on the
 * flag, so changing CompactSymbool invalidates the world area before raising the change
 * notification. IsSameThing matches another Aftakkast by address.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.UndoRedo;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    [ProtoContract]
    [Serializable]
    public class Aftakkast : Node, IDomotica
    {
        private string m_adres;
        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;
        private JaNee m_compactSymbool = JaNee.Nee;

        public Aftakkast()
        {
        }

        [Browsable(false)]
        [Category("Debug")]
        [XmlIgnore]
        public override float Width
        {
            // Size comes from CompactSymbool alone: 7 by 7 normally and 4 by 4 when compact; the
            // setter still stores to base, but this getter ignores that value.
            get => m_compactSymbool == JaNee.Nee ? 7f : 4f;
            set { base.Width = value; }
        }

        [Browsable(false)]
        [Category("Debug")]
        [XmlIgnore]
        public override float Height
        {
            get => m_compactSymbool == JaNee.Nee ? 7f : 4f;
            set { base.Height = value; }
        }

        [XmlAttribute]
        [ProtoMember(7001)]
        [LocalizedCategory("Text.Model.Aftakkast")]
        [TranslatedDisplayName("Text.Model.Adres")]
        public string Adres
        {
            get => m_adres;
            // Adres goes through SetPropertyAndRecord with no extra side effect, since it does not
            // affect the drawn size.
            set => this.SetPropertyAndRecord(this, ref m_adres, value, (x, v) => x.Adres = v, nameof(Adres));
        }

        [DefaultValue(DomoticaFunctie.Output)]
        [XmlAttribute]
        [ProtoMember(7002)]
        [LocalizedCategory("Text.Model.Aftakkast")]
        [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        public DomoticaFunctie DomoticaFunctie
        {
            get => m_domoticaFunctie;
            set => this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p, nameof(DomoticaFunctie));
        }

        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(7003)]
        [LocalizedCategory("Text.Model.Aftakkast")]
        [TranslatedDisplayName("Text.Model.CompactSymbool")]
        public JaNee CompactSymbool
        {
            get => m_compactSymbool;
            set
            {
                // The side effects run only when TrySetValue returns true; the area is invalidated
                // because Width and Height both follow this flag.
                if (UndoEngine.TrySetValue(this, ref m_compactSymbool, value, (t, p) => t.CompactSymbool = p))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(CompactSymbool));
                }
            }
        }

        /// <summary>
        /// The override only makes StartSubkring browsable and maps it to an XML attribute and
        /// protobuf member 7004; the value still lives in the base class.
        /// </summary>
        [Browsable(true)]
        [XmlAttribute]
        [ProtoMember(7004)]
        public override AutomatischNee StartSubkring
        {
            get => base.StartSubkring;
            set => base.StartSubkring = value;
        }

        public override bool CanBeAddedAsSatelliteByDefault => true;

        public override bool IsSameThing(Node other)
        {
            Aftakkast item = other as Aftakkast;
            if (item == null) return false;
            // An Aftakkast with a null or empty address matches any Aftakkast; otherwise the
            // addresses must be equal, so "A1" matches "A1" but not "A2". Nodes of any other type
            // never match.
            return string.IsNullOrEmpty(item.m_adres) || m_adres == item.m_adres;
        }
    }
}
