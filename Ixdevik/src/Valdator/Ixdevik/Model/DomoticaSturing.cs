/*
 * Models a domotica control node whose four yes/no options each add one icon, so its drawn width
 * follows how many are set. Each option setter changes its field through
 * UndoEngine.SetPropertyAndRecord and, only when that returns true, invalidates the world area and
 * raises the property change, so the width recomputed from CountIcons takes effect.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using Valdator.Globalization;
using Valdator.Ixdevik.Renderers;
using Valdator.Ixdevik.Localization;
using Valdator.UndoRedo;
using Valdator.Math;

namespace Valdator.Ixdevik.Model
{
    [ProtoContract]
    [Serializable]
    public class DomoticaSturing : Node
    {
        [GlobalCategory("Text.Model.DomoticaSturing")]
        [GlobalDisplayName("Text.Model.DomoticaSturingDrukknop")]
        [XmlAttribute]
        [ProtoMember(21001)]
        public JaNee Drukknop
        {
            get
            {
                return m_drukknop;
            }
            set
            {
                // The world area is invalidated because Width depends on the icon count; the other
                // three setters follow the same pattern.
                if (UndoEngine.SetPropertyAndRecord(this, ref m_drukknop, value, (a, b) => a.Drukknop = b))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(Drukknop));
                }
            }
        }

        [GlobalCategory("Text.Model.DomoticaSturing")]
        [GlobalDisplayName("Text.Model.DomoticaSturingDraadloos")]
        [XmlAttribute]
        [ProtoMember(21002)]
        public JaNee Draadloos
        {
            get
            {
                return m_draadloos;
            }
            set
            {
                if (UndoEngine.SetPropertyAndRecord(this, ref m_draadloos, value, (a, b) => a.Draadloos = b))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(Draadloos));
                }
            }
        }

        [GlobalCategory("Text.Model.DomoticaSturing")]
        [GlobalDisplayName("Text.Model.DomoticaSturingGeprogrammeerd")]
        [XmlAttribute]
        [ProtoMember(21003)]
        public JaNee Geprogrammeerd
        {
            get
            {
                return m_geprogrammeerd;
            }
            set
            {
                if (UndoEngine.SetPropertyAndRecord(this, ref m_geprogrammeerd, value, (a, b) => a.Geprogrammeerd = b))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(Geprogrammeerd));
                }
            }
        }

        [GlobalCategory("Text.Model.DomoticaSturing")]
        [GlobalDisplayName("Text.Model.DomoticaSturingDetectie")]
        [XmlAttribute]
        [ProtoMember(21004)]
        public JaNee Detectie
        {
            get
            {
                return m_detectie;
            }
            set
            {
                if (UndoEngine.SetPropertyAndRecord(this, ref m_detectie, value, (a, b) => a.Detectie = b))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(Detectie));
                }
            }
        }

        /// <summary>
        /// Read by both the property getters and CountIcons; all four start at default(JaNee) since
        /// no initializer is given.
        /// </summary>
        JaNee m_drukknop, m_draadloos, m_geprogrammeerd, m_detectie;

        public DomoticaSturing()
        {
            Width = 5f;
            Height = 3f;
        }

        /// <summary>
        /// The getter ignores the stored width and uses 2.5 per icon with a floor of 5: three icons
        /// give 7.5, while one icon gives 2.5 and is raised to 5.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        [Category("Debug")]
        public override float Width
        {
            get
            {
                return System.Math.Max(5f, CountIcons() * Definitions.WIDTH_ICON);
            }
            set
            {
                // Values set here, including the constructor's 5, go to the base property but are
                // not read back by this getter.
                base.Width = value;
            }
        }

        public static class Definitions
        {
            public const float WIDTH_ICON = 2.5f;
        }

        public int CountIcons()
        {
            // Counts the options set to Ja, giving a value from 0 to 4.
            return new[] { m_detectie, m_draadloos, m_drukknop, m_geprogrammeerd }.Count(a => a == JaNee.Ja);
        }
    }
}
