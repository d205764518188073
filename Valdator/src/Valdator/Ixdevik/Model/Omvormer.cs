using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Converter (for example AC to DC) in a circuit, with a symbol for its input and its output
    /// and a count shown above it when more than one.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class Omvormer : Node, IAantal
    {
        #region Variables

        private int m_aantal = 1;
        private DomoticaModuleSymbool m_symboolIngang;
        private DomoticaModuleSymbool m_symboolUitgang;
        private JaNee m_compactSymbool;

        #endregion
        #region Constructors

        public Omvormer()
        {
            Width = 10;
            Height = 10;
        }

        #endregion
        #region Properties

        [XmlAttribute]
        [DefaultValue(1)]
        [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
        [LocalizedCategory("Text.Model.Omvormer")]
        [TranslatedDisplayName("Text.Model.Aantal")]
        [ProtoMember(37001)]
        public int Aantal
        {
            get => m_aantal;
            set
            {
                if (value < 1)
                {
                    return;
                }

                this.SetPropertyAndRecord(this, ref m_aantal, value, (t, p) => t.Aantal = p, nameof(Aantal));
            }
        }

        [XmlAttribute]
        [DefaultValue(DomoticaModuleSymbool.Geen)]
        [LocalizedCategory("Text.Model.Omvormer")]
        [TranslatedDisplayName("Text.Model.SymboolIngang")]
        [ProtoMember(37002)]
        public DomoticaModuleSymbool SymboolIngang
        {
            get => m_symboolIngang;
            set => this.SetPropertyAndRecord(this, ref m_symboolIngang, value, (t, p) => t.SymboolIngang = p, nameof(SymboolIngang));
        }

        [XmlAttribute]
        [DefaultValue(DomoticaModuleSymbool.Geen)]
        [LocalizedCategory("Text.Model.Omvormer")]
        [TranslatedDisplayName("Text.Model.SymboolUitgang")]
        [ProtoMember(37003)]
        public DomoticaModuleSymbool SymboolUitgang
        {
            get => m_symboolUitgang;
            set => this.SetPropertyAndRecord(this, ref m_symboolUitgang, value, (t, p) => t.SymboolUitgang = p, nameof(SymboolUitgang));
        }

        [XmlAttribute]
        [DefaultValue(JaNee.Nee)]
        [LocalizedCategory("Text.Model.Omvormer")]
        [TranslatedDisplayName("Text.Model.CompactSymbool")]
        [ProtoMember(37004)]
        public JaNee CompactSymbool
        {
            get => m_compactSymbool;
            set => this.SetPropertyAndRecord(this, ref m_compactSymbool, value, (t, p) => t.CompactSymbool = p, nameof(CompactSymbool));
        }

        #endregion
        #region Functions

        public override bool IsSameThing(Node other)
        {
            if (!(other is Omvormer omvormer)) return false;
            return m_aantal == omvormer.m_aantal
                && m_symboolIngang == omvormer.m_symboolIngang
                && m_symboolUitgang == omvormer.m_symboolUitgang
                && m_compactSymbool == omvormer.m_compactSymbool;
        }

        #endregion
    }
}
