/*
 * A camera node whose properties are stored as XML attributes and under protobuf member numbers
 * 16001 to 16007, and are shown in a property grid with localized names. Every setter hands the
 * field, the new value, a lambda that sets the property again, and a label to
 * SetPropertyAndRecord. The node also supplies a text offset that depends on its type and on
 * Beweegbaar, and a matching test used to compare it with another node.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Valdator.Math;
using Valdator.Ixdevik.Converters;
using Valdator.Globalization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable, ProtoContract]
    public class Camera : Node, IAantal, IDomotica
    {
        private CameraType m_type;
        /// <summary>
        /// The DefaultValue attribute on the property does not set the field, so this initializer
        /// must stay equal to it (Input), just as m_aantal must stay 1.
        /// </summary>
        private DomoticaFunctie m_domoticaFunctie = Model.DomoticaFunctie.Input;
        private int m_aantal = 1;
        private JaNee m_discreet;
        private JaNee m_beweegbaar;
        private JaNee m_beweegdetectie;
        private string m_adres;

        /// <summary>
        /// Sets the base node size of 11 by 12.
        /// </summary>
        public Camera()
        {
            Width = 11;
            Height = 12;
        }

        [GlobalCategory("Text.Model.Camera"), GlobalDisplayName("Text.Model.Type"), DefaultValue(CameraType.NietGespecifieerd)]
        [XmlAttribute, ProtoMember(16001)]
        public CameraType Type 
        {
            get { return m_type; }
            set { SetPropertyAndRecord(this, ref m_type, value, (a, b) => a.Type = b, "Camera Type"); }
        }

        [GlobalCategory("Text.Model.Camera"), GlobalDisplayName("Text.Model.Adres")]
        [XmlAttribute, ProtoMember(16002)]
        public string Adres
        {
            get { return m_adres; }
            set { SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b, "Adres"); }
        }

        [GlobalCategory("Text.Model.Camera"), GlobalDisplayName("Text.Model.DomoticaFunctie"), DefaultValue(DomoticaFunctie.Input)]
        [XmlAttribute, ProtoMember(16003)]
        public DomoticaFunctie DomoticaFunctie
        {
            get { return m_domoticaFunctie; }
            set { SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b, "Domotica Functie"); }
        }

        [GlobalCategory("Text.Model.Camera"), GlobalDisplayName("Text.Model.Aantal"), DefaultValue(1), 
            XmlAttribute, TypeConverter(typeof(EmptyIs1IntConverter)), ProtoMember(16004)]
        public int Aantal
        {
            get { return m_aantal; }
            // Values below 1 are dropped silently, without an exception and without reaching
            // SetPropertyAndRecord; setting 0 keeps the old count.
            set { if (value < 1) return; SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b, "Aantal"); }
        }

        [GlobalCategory("Text.Model.Camera"), GlobalDisplayName("Text.Model.Discreet"), DefaultValue(JaNee.Nee)]
        [XmlAttribute, ProtoMember(16005)]
        public JaNee Discreet 
        {
            get { return m_discreet; }
            set { SetPropertyAndRecord(this, ref m_discreet, value, (a, b) => a.Discreet = b, "Discreet"); }
        }

        [GlobalCategory("Text.Model.Camera"), GlobalDisplayName("Text.Model.Beweegbaar"), DefaultValue(JaNee.Nee)]
        [XmlAttribute, ProtoMember(16006)]
        public JaNee Beweegbaar 
        {
            get { return m_beweegbaar; }
            set { SetPropertyAndRecord(this, ref m_beweegbaar, value, (a, b) => a.Beweegbaar = b, "Beweegbaar"); }
        }

        [GlobalCategory("Text.Model.Camera"), GlobalDisplayName("Text.Model.Beweegdetectie"), DefaultValue(JaNee.Nee)]
        [XmlAttribute, ProtoMember(16007)]
        public JaNee Beweegdetectie 
        {
            get { return m_beweegdetectie; }
            set { SetPropertyAndRecord(this, ref m_beweegdetectie, value, (a, b) => a.Beweegdetectie = b, "Beweegdetectie"); }
        }

        public override FlipMode FlipWhenMirrored
        {
            get { return FlipMode.FlipParallel; }
        }

        public override Offset GetTextOffset(float? rotation)
        {
            switch (m_type)
            {
                // An unspecified type and any enum value not listed share this offset; its third
                // value becomes 6 when Beweegbaar is Ja and 4 otherwise.
                case CameraType.NietGespecifieerd:
                default:
                    {
                        // clear the icon: 4 for a fixed camera, 6 for beweegbaar camera
                        return new Offset(
                            5.5f,
                            2.0f,
                            m_beweegbaar == JaNee.Ja ? 6 : 4,
                            2.0f);
                    }
                case CameraType.InBehuizing:
                    {
                        // clear the icon: 5 for a fixed camera, 6 for beweegbaar camera
                        return new Offset(
                            6,
                            3.5f,
                            m_beweegbaar == JaNee.Ja ? 6 : 5,
                            3.5f);
                    }
                // A dome camera's offset is fixed and does not change with Beweegbaar.
                case CameraType.DomeCamera:
                    {
                        return new Offset(5.5f, 3.5f, 5.5f, 3.0f);
                    }
            }
        }

        /// <summary>
        /// The result can depend on direction: a camera without an address matches one with address
        /// "A" only in one direction, since only the other camera's address is checked. Aantal and
        /// DomoticaFunctie are not compared, so cameras that differ only in those still match. A
        /// null node or a node that is not a Camera gives false.
        /// </summary>
        public override bool IsSameThing(Node other)
        {
            Camera o = other as Camera;
            if (o == null) return false;
            if (!string.IsNullOrEmpty(o.m_adres) && m_adres != o.m_adres) return false; // addresses only count when the other camera has one
            return m_beweegbaar == o.m_beweegbaar && m_beweegdetectie == o.m_beweegdetectie && m_discreet == o.m_discreet && m_type == o.m_type;
        }
    }
}
