/*
 * Defines a camera node whose properties are edited in localized property grids, saved as XML
 * attributes and protobuf members, and matched against other nodes. Each setter hands
 * SetPropertyAndRecord its backing field, the new value and a lambda that assigns through the same
 * property. GetTextOffset reads m_type and m_beweegbaar to size the text margins. IsSameThing
 * compares backing fields directly rather than going through the properties. Field initializers
 * give the JaNee fields, DomoticaFunctie and Aantal the same values their DefaultValue attributes
 * declare.
 */
using System.Xml.Serialization;
using ProtoBuf;
using System.ComponentModel;
using System;
using Valdator.Math;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// A camera symbol; every setter goes through SetPropertyAndRecord so changes are recorded, and
    /// the ProtoMember numbers must stay stable for stored data.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class Camera : Node, IAantal, IDomotica
    {
        /// <summary>
        /// Left at the enum's zero value until set; GetTextOffset switches on it to choose a margin
        /// layout.
        /// </summary>
        CameraType m_type;
        /// <summary>
        /// Read by GetTextOffset: when it is Ja, the top margin grows for InBehuizing and the
        /// fallback layout.
        /// </summary>
        JaNee m_beweegbaar = JaNee.Nee;
        JaNee m_beweegdetectie = JaNee.Nee;
        JaNee m_discreet = JaNee.Nee;

        /// <summary>
        /// Null until set; IsSameThing accepts a null or empty address on the other camera as
        /// matching any address.
        /// </summary>
        string m_adres;

        DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;

        /// <summary>
        /// Starts at 1, the same lower bound the Aantal setter enforces.
        /// </summary>
        int m_aantal = 1;

        /// <summary>
        /// Symbol size in the Node's drawing units.
        /// </summary>
        public Camera()
        {
            Width = 11;
            Height = 12;
        }

        [DefaultValue(CameraType.NietGespecifieerd)]
        [XmlAttribute]
        [ProtoMember(16001)]
        [LocalizedCategory("Text.Model.Camera")]
        [TranslatedDisplayName("Text.Model.Type")]
        public CameraType Type
        {
            get
            {
                return m_type;
            }
            set
            {
                // The lambda takes the camera as a parameter instead of capturing this, so the
                // assignment it wraps can be applied to any Camera instance it is given.
                SetPropertyAndRecord(this, ref m_type, value, (Camera t, CameraType p) => t.Type = p);
            }
        }

        [XmlAttribute]
        [ProtoMember(16002)]
        [LocalizedCategory("Text.Model.Camera")]
        [TranslatedDisplayName("Text.Model.Adres")]
        public string Adres
        {
            get
            {
                return m_adres;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_adres, value, (Camera t, string p) => t.Adres = p);
            }
        }

        [DefaultValue(DomoticaFunctie.Input)]
        [XmlAttribute]
        [ProtoMember(16003)]
        [LocalizedCategory("Text.Model.Camera")]
        [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        public DomoticaFunctie DomoticaFunctie
        {
            get
            {
                return m_domoticaFunctie;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (Camera t, DomoticaFunctie p) => t.DomoticaFunctie = p);
            }
        }

        [DefaultValue(1)]
        [XmlAttribute]
        [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
        [ProtoMember(16004)]
        [LocalizedCategory("Text.Model.Camera")]
        [TranslatedDisplayName("Text.Model.Aantal")]
        public int Aantal
        {
            get
            {
                return m_aantal;
            }
            set
            {
                // Values below 1 are silently ignored, keeping Aantal at least 1 and not recording
                // any change.
                if (value < 1)
                {
                    return;
                }
                SetPropertyAndRecord(this, ref m_aantal, value, (Camera t, int p) => t.Aantal = p);
            }
        }

        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(16005)]
        [LocalizedCategory("Text.Model.Camera")]
        [TranslatedDisplayName("Text.Model.Discreet")]
        public JaNee Discreet
        {
            get
            {
                return m_discreet;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_discreet, value, (Camera t, JaNee p) => t.Discreet = p);
            }
        }

        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(16006)]
        [LocalizedCategory("Text.Model.Camera")]
        [TranslatedDisplayName("Text.Model.Beweegbaar")]
        public JaNee Beweegbaar
        {
            get
            {
                return m_beweegbaar;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_beweegbaar, value, (Camera t, JaNee p) => t.Beweegbaar = p);
            }
        }

        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(16007)]
        [LocalizedCategory("Text.Model.Camera")]
        [TranslatedDisplayName("Text.Model.Beweegdetectie")]
        public JaNee Beweegdetectie
        {
            get
            {
                return m_beweegdetectie;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_beweegdetectie, value, (Camera t, JaNee p) => t.Beweegdetectie = p);
            }
        }

        /// <summary>
        /// Overridden so that mirroring this symbol uses FlipParallel.
        /// </summary>
        public override FlipMode FlipWhenMirrored { get { return FlipMode.FlipParallel; } }

        /// <summary>
        /// Text margins depend on the symbol shape; a movable camera needs more room on top, except
        /// for the dome type.
        /// </summary>
        public override Offset GetTextOffset(float? rotation)
        {
            float right, left, top, bottom;
            // Every branch assigns all four margins before break, which the definite-assignment
            // rule requires before they are passed to Offset.
            switch (m_type)
            {
                case CameraType.InBehuizing:
                    right = 6;
                    // The chained assignment gives left and bottom the same 3.5 margin.
                    left = bottom = 3.5f;
                    // For example, a movable InBehuizing camera yields Offset(6, 3.5, 6, 3.5), and
                    // a fixed one yields Offset(6, 3.5, 5, 3.5).
                    if (m_beweegbaar == JaNee.Ja)
                    {
                        top = 6;
                    }
                    else
                    {
                        top = 5;
                    }
                    break;
                // The dome layout ignores m_beweegbaar, so top is 5.5 whether or not the camera is
                // movable.
                case CameraType.DomeCamera:
                    right = 5.5f;
                    left = 3.5f;
                    top = 5.5f;
                    bottom = 3;
                    break;
                case CameraType.NietGespecifieerd:
                // Unknown types fall back to the unspecified layout.
                default:
                    right = 5.5f;
                    left = bottom = 2;
                    // A fixed camera here yields Offset(5.5, 2, 4, 2); a movable one raises only
                    // top, to 6.
                    if (m_beweegbaar == JaNee.Ja)
                    {
                        top = 6;
                    }
                    else
                    {
                        top = 4;
                    }
                    break;
            }
            // The rotation argument is not read, so the margins depend only on m_type and
            // m_beweegbaar.
            return new Offset(right, left, top, bottom);
        }
        
        /// <summary>
        /// An empty address on the other camera matches any address, so an unaddressed camera
        /// counts as the same as an addressed one but not the other way round; DomoticaFunctie and
        /// Aantal are not compared.
        /// </summary>
        public override bool IsSameThing(Node other)
        {
            // The as cast yields null both for a node that is not a Camera and for a null
            // argument, and both cases return false.
            Camera otherAsCamera = other as Camera;
            if (otherAsCamera == null)
            {
                return false;
            }
            // C# lets this code read the other camera's private fields because it is in the same
            // class. Trace: this.m_adres "A1" against a null other address matches; this.m_adres
            // null against "A1" fails because null does not equal "A1".
            return ((string.IsNullOrEmpty(otherAsCamera.m_adres) || m_adres == otherAsCamera.m_adres) &&
                m_beweegbaar == otherAsCamera.m_beweegbaar &&
                m_beweegdetectie == otherAsCamera.m_beweegdetectie &&
                m_discreet == otherAsCamera.m_discreet &&
                m_type == otherAsCamera.m_type);
        }

    }
}
