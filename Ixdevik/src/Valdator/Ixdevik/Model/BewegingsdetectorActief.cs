/*
 * Models a placeable node that starts at 15 by 6 and carries an Adres, a DomoticaFunctie
 * defaulting to Input and a count Aantal that stays at one or more. Each setter passes the change
 * to SetPropertyAndRecord with a lambda that writes the value back through the same property, so
 * the change can be reapplied to any instance. IsSameThing compares another node by type and
 * Adres, and GetTextOffset places the label from the current size.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator;
using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Converters;
using Valdator.UndoRedo;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable, ProtoContract]
    public class BewegingsdetectorActief : Node, IAantal, IDomotica
    {
        public BewegingsdetectorActief()
        {
            Width = 15;
            Height = 6;
        }

        private string m_adres;
        [GlobalCategory("Text.Model.BewegingsdetectorActief"), GlobalDisplayName("Text.Model.Adres"), XmlAttribute, ProtoMember(13001)]
        public string Adres
        {
            get { return m_adres; }
            set { this.SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b); }
        }

        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;
        [GlobalCategory("Text.Model.BewegingsdetectorActief"), GlobalDisplayName("Text.Model.DomoticaFunctie"), DefaultValue(DomoticaFunctie.Input), XmlAttribute, ProtoMember(13002)]
        public DomoticaFunctie DomoticaFunctie
        {
            get { return m_domoticaFunctie; }
            set { this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b); }
        }

        private int m_aantal = 1;
        [GlobalCategory("Text.Model.BewegingsdetectorActief"), GlobalDisplayName("Text.Model.Aantal"), DefaultValue(1), XmlAttribute, TypeConverter(typeof(EmptyIs1IntConverter)), ProtoMember(13003)]
        public int Aantal
        {
            get { return m_aantal; }
            set
            {
                // Values below one are dropped without error and the current count stays as it
                // was, so m_aantal stays at one or higher.
                if (value < 1)
                {
                    return;
                }
                this.SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b);
            }
        }

        public override Offset GetTextOffset(float? rotation)
        {
            // With the constructor's 15 by 6 size this gives x = 7.5 + 0.5 = 8 and y = 3 - 2 = 1,
            // and both offset pairs get the same values.
            float xOffset = Width / 2.0f + 0.5f;
            float yOffset = Height / 2.0f - 2;
            return new Offset(xOffset, yOffset, xOffset, yOffset);
        }

        public override FlipMode FlipWhenMirrored
        {
            get { return FlipMode.FlipParallel; }
        }

        public override bool IsSameThing(Node other)
        {
            var a = other as BewegingsdetectorActief;
            if (a == null)
            {
                return false;
            }
            // Only the other node's Adres is tested for being null or empty, so swapping the nodes
            // can change the result: a node with Adres "x" compared to one with none gives true,
            // but the reverse gives false.
            return (string.IsNullOrEmpty(a.m_adres) || m_adres == a.m_adres);
        }
    }
}
