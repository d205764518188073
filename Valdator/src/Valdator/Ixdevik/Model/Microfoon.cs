/*
 * A microphone node with an address, a domotica role that defaults to input, a count of at least
 * one and a selective flag. Each is written through SetPropertyAndRecord, so edits are undoable
 * and announced. The selective flag also widens the text offsets, and IsSameThing decides whether
 * two microphones count as the same.
 */
using Valdator.Drawing;
using Valdator.Math;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
	[ProtoContract]
	[Serializable]
	public class Microfoon : Node, IAantal, IDomotica
	{
        public Microfoon() { Width = 6; Height = 10; }

        private string m_adres;
        [ProtoMember(31004)]
        [LocalizedCategory("Text.Model.Microfoon")       , TranslatedDisplayName("Text.Model.Adres")                     ]
        public string Adres
        {
            get => m_adres;
            set
            {
                this.SetPropertyAndRecord(this, ref m_adres, value, (t, p) => t.Adres = p, nameof(Adres));
            }
        }

        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;
        [XmlAttribute]
        [DefaultValue(DomoticaFunctie.Input)]               [ProtoMember(31001)]
        [LocalizedCategory("Text.Model.Microfoon")       , TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        public DomoticaFunctie DomoticaFunctie
        {
            get => m_domoticaFunctie;
            set
            {
                this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p, nameof(DomoticaFunctie));
            }
        }

        private int m_aantal = 1;
        [XmlAttribute]
        [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
        [DefaultValue(1)]                                   [ProtoMember(31002)]
        [LocalizedCategory("Text.Model.Microfoon")       , TranslatedDisplayName("Text.Model.Aantal")]
        public int Aantal
        {
            get => m_aantal;
            set
            {
                // Values below 1 are ignored without recording, so the count keeps its last valid
                // value.
                if (value < 1) return;
                this.SetPropertyAndRecord(this, ref m_aantal, value, (t, p) => t.Aantal = p, nameof(Aantal));
            }
        }

        private JaNee m_selectief;
        [XmlAttribute]
        [DefaultValue(JaNee.Nee)]                           [ProtoMember(31003)]
        [LocalizedCategory("Text.Model.Microfoon")       , TranslatedDisplayName("Text.Model.Selectief")]
        public JaNee Selectief
        {
            get => m_selectief;
            set
            {
                this.SetPropertyAndRecord(this, ref m_selectief, value, (t, p) => t.Selectief = p, nameof(Selectief));
            }
        }

        public override FlipMode FlipWhenMirrored => FlipMode.FlipParallel;

        public override Offset GetTextOffset(float? rotation)
        {
            // Default offsets; a selective microphone swaps in 3.5 and 3.25 for the two row
            // offsets, while the overlap and text-end values stay fixed.
            float textOffsetRij1 = 1.5f;
            float textOffsetRij2 = 2.5f;
            float rij2OverlapVanRij1Yas = 2.5f;
            float rij2TekstUiteinde = 3.5f;

            // Any Selectief value other than Ja keeps the defaults.
            if(m_selectief == JaNee.Ja)
            {
                textOffsetRij1 = 3.5f;
                textOffsetRij2 = 3.25f;
            }

            return new Offset(rij2TekstUiteinde, rij2OverlapVanRij1Yas, textOffsetRij1, textOffsetRij2);
        }

        public override bool IsSameThing(Node other)
        {
            var od = other as Microfoon;
            // A node that is not a Microfoon never matches.
            if (od == null) return false;

            // Only the other node's address is checked for emptiness: a microphone with address A
            // matches one with no address, but one with no address does not match one with address
            // A.
            if (!string.IsNullOrEmpty(od.m_adres) && m_adres != od.m_adres) return false;

            return true;
        }
    }
}
