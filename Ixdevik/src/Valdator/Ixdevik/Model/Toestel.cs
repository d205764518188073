/*
 * A 9 by 9 node with a type, an address and a DomoticaFunctie that defaults to Output, each
 * changed through SetPropertyAndRecord. ToonOpBom starts at JaNee.Nee and its default is also
 * JaNee.Nee; IsSameThing matches on type plus address.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using Valdator;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik.Serializers;
using Valdator.Ixdevik.Rendering;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class Toestel : Node, IDomotica
    {
        /// <summary>
        /// Starts at the enum's zero value.
        /// </summary>
        private ToestelType m_type;
        /// <summary>
        /// Null by default; IsSameThing treats null and empty as a wildcard only when they are on
        /// the other node.
        /// </summary>
        private string m_adres = null;
        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

        public Toestel()
        {
            Width = 9;
            Height = 9;
            // Matches DefaultForToonOpBom below, so a new instance holds its default value.
            ToonOpBom = JaNee.Nee;
        }

        #region Properties

        [XmlAttribute]
        [GlobalDisplayName("Text.Model.Type")]
        [GlobalCategory("Text.Model.Toestel")]
        [DefaultValue(ToestelType.NietGespecifierd)]
        [ProtoBuf.ProtoMember(46001)]
        public ToestelType Type
        {
            get => m_type;
            set => SetPropertyAndRecord(this, ref m_type, value, (i, v) => i.Type = v, ResourceStringLoader.GetString(12663698));
		}


        [XmlAttribute]
        [GlobalDisplayName("Text.Model.Adres")]
        [GlobalCategory("Text.Model.Toestel")]
        [ProtoBuf.ProtoMember(46002)]
        public string Adres
        {
            get => m_adres;
            set => SetPropertyAndRecord(this, ref m_adres, value, (i, v) => i.Adres = v, ResourceStringLoader.GetString(12663005));
		}

        [XmlAttribute]
        [GlobalDisplayName("Text.Model.DomoticaFunctie")]
        [GlobalCategory("Text.Model.Toestel")]
        [DefaultValue(DomoticaFunctie.Output)]
        [ProtoBuf.ProtoMember(46003)]
        public DomoticaFunctie DomoticaFunctie
        {
            get => m_domoticaFunctie;
            set => SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (i,v) => i.DomoticaFunctie = v, ResourceStringLoader.GetString(12662945));
        }
        #endregion

        [XmlIgnore]
        [Browsable(false)]
        protected override JaNee DefaultForToonOpBom => JaNee.Nee;

        public override bool IsSameThing(Node other)
        {
            if (!(other is Toestel otherToestel))
            {
                return false;
            }

            // The address check is one-sided: with matching types, this "A" and other null gives
            // true, but this null and other "A" gives false.
            return (string.IsNullOrEmpty(otherToestel.m_adres) || m_adres == otherToestel.m_adres) && m_type == otherToestel.m_type;
        }
    }
}
