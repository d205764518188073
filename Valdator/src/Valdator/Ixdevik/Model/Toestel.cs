/*
 * Device node of 9 by 9, carrying a type, an address and a DomoticaFunctie that defaults to
 * Output. Each setter goes through SetPropertyAndRecord. ToonOpBom is set to Nee in the
 * constructor, and DefaultForToonOpBom also reports Nee. IsSameThing matches two devices by type,
 * and treats an empty address on the other device as matching any address.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Toestel : Node, IDomotica
    {
        #region members

        private ToestelType m_type;
        private string m_adres;
        /// <summary>
        /// Starts at Output, the same value as the property's DefaultValue attribute, so XML
        /// serialization leaves out an unchanged function.
        /// </summary>
        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

        #endregion

        #region constructors

        public Toestel()
        {
            Width = 9;
            Height = 9;
            // Sets the BOM flag to Nee. This is the same value the DefaultForToonOpBom override
            // reports.
            ToonOpBom = JaNee.Nee;
        }

        #endregion

        #region properties

        [DefaultValue(ToestelType.NietGespecifierd)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Toestel")]
        [TranslatedDisplayName("Text.Model.Type")]
        [ProtoMember(46001)]
        public ToestelType Type
        {
            get { return m_type; }
            set
            {
                this.SetPropertyAndRecord(this, ref m_type, value,
                        (t, p) => t.Type = p, nameof(Type)
                );
            }
        }
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Toestel")]
        [TranslatedDisplayName("Text.Model.Adres")]
        [ProtoMember(46002)]
        public string Adres
        {
            get { return m_adres; }
            set
            {
                this.SetPropertyAndRecord(this, ref m_adres, value,
                        (t, p) => t.Adres = p, nameof(Adres)
                );
            }
        }
        [DefaultValue(DomoticaFunctie.Output)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Toestel")]
        [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        [ProtoMember(46003)]
        public DomoticaFunctie DomoticaFunctie
        {
            get { return m_domoticaFunctie; }
            set
            {
                this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value,
                        (t, p) => t.DomoticaFunctie = p, nameof(DomoticaFunctie)
                );
            }
        }

        /// <summary>
        /// Hidden from both XML and the property grid. It only supplies the default ToonOpBom value
        /// for this node kind.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        protected override JaNee DefaultForToonOpBom => JaNee.Nee;

        #endregion
        #region IsSameThing

        /// <summary>
        /// Any node that is not a Toestel, including null, gives false.
        /// </summary>
        public override bool IsSameThing(Node other)
        {
          var toestel = other as Toestel;
            if (toestel == null) { return false; }
            // The check is not symmetric. A device with address "A1" matches one with an empty
            // address, but the reverse call compares its own null or empty address against "A1"
            // and gives false.
            return
                (string.IsNullOrEmpty(toestel.m_adres) || m_adres == toestel.m_adres)  &&
                m_type == toestel.m_type;

        }

        #endregion
    }
}
