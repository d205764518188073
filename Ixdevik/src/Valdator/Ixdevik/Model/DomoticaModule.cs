/*
 * Models a domotica module node whose output names, numbering flag and input and output symbols
 * are edited as properties and persisted as XML attributes and protobuf members. The output-name
 * array travels as one space-separated attribute through FromStringArray and ToStringArray, which
 * encode spaces and empty names. The box has one in point on the left and one out point on the
 * right, and FitHeightToChildren grows it to its children when the situatieschema copy is built.
 */
using System.Text;

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Globalization;
using Valdator.Ixdevik.Renderers;
using Valdator.UndoRedo;
using Valdator.Math;

using ProtoBuf;
using System.Collections.Generic;
using System.Linq;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Model
{
    [ProtoContract]
    [Serializable]
    public class DomoticaModule : Node
    {
        private string m_naamModule;
        private string[] m_namenUitgangen;
        private DomoticaModuleSymbool m_symboolIngang;
        private DomoticaModuleSymbool m_symboolUitgangen;
        private JaNee m_nummeren = JaNee.Ja;

        [GlobalCategory("Text.Model.DomoticaModule")]
        [GlobalDisplayName("Text.Model.NaamModule")]
        [XmlAttribute]
        [DefaultValue(null)]
        [ProtoMember(20001)]
        public string NaamModule
        {
            get
            {
                return m_naamModule;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_naamModule, value, (o, a) => o.NaamModule = a);
            }
        }

        /// <summary>
        /// Not written to XML directly; NamenUitgangenXml carries this array for both XML and
        /// protobuf.
        /// </summary>
        [GlobalCategory("Text.Model.DomoticaModule")]
        [GlobalDisplayName("Text.Model.NamenUitgangen")]
        [XmlIgnore]
        [DefaultValue(null)]
        public string[]? NamenUitgangen
        {
            get
            {
                return m_namenUitgangen;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_namenUitgangen, value, (o, a) => o.NamenUitgangen = a);
            }
        }

        /// <summary>
        /// Entries are escaped and joined with single spaces, e.g. { "Lamp 1", "", "Hal" } becomes
        /// "Lamp&amp;nbsp;1 **empty** Hal", and reading splits that back into the same three names.
        /// </summary>
        [XmlAttribute(AttributeName="NamenUitgangen")]
        [DefaultValue(null)]
        [Browsable(false)]
        [ProtoMember(20002)]
        public string? NamenUitgangenXml
        {
            get { return FromStringArray(NamenUitgangen); }
            set { NamenUitgangen = ToStringArray(value); }
        }

        [GlobalCategory("Text.Model.DomoticaModule")]
        [GlobalDisplayName("Text.Model.Nummeren")]
        [XmlAttribute]
        [DefaultValue(JaNee.Ja)]
        [ProtoMember(20003)]
        public JaNee Nummeren
        {
            get
            {
                return m_nummeren;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_nummeren, value, (o, a) => o.Nummeren = a);
            }
        }

        [GlobalCategory("Text.Model.DomoticaModule")]
        [GlobalDisplayName("Text.Model.SymboolIngang")]
        [XmlAttribute]
        [DefaultValue(DomoticaModuleSymbool.Geen)]
        [ProtoMember(20004)]
        public DomoticaModuleSymbool SymboolIngang
        {
            get
            {
                return m_symboolIngang;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_symboolIngang, value, (o, a) => o.SymboolIngang = a);
            }
        }

        [GlobalCategory("Text.Model.DomoticaModule")]
        [GlobalDisplayName("Text.Model.SymboolUitgangen")]
        [XmlAttribute]
        [DefaultValue(DomoticaModuleSymbool.Geen)]
        [ProtoMember(20005)]
        public DomoticaModuleSymbool SymboolUitgangen
        {
            get
            {
                return m_symboolUitgangen;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_symboolUitgangen, value, (o, a) => o.SymboolUitgangen = a);
            }
        }

        public DomoticaModule()
        {
            Width = 10f;
            Height = 20f;
        }

        /// <summary>
        /// The factory clones this module and fits the clone's height to the clone's children
        /// before handing it back.
        /// </summary>
        public override void InitNodeforSituatieSchemaField()
        {
            InitNodeforSituatieSchemaFieldWithFactory(() =>
            {
                DomoticaModule newNode = Clone(false) as DomoticaModule;
                newNode.FitHeightToChildren();
                return newNode;
            });
        }

        /// <summary>
        /// Null gives null and an empty sequence gives an empty string; a null entry adds no text,
        /// only the separator that precedes it when the builder is not yet empty.
        /// </summary>
        private string? FromStringArray(IEnumerable<string>? a)
        {
            if (a == null)
                return null;

            StringBuilder sb = new StringBuilder();
            foreach (string s in a)
            {
                if (sb.Length > 0)
                    sb.Append(' ');
                string? escaped = Escape(s);
                if (escaped != null)
                    sb.Append(escaped);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Splits on every single space without trimming, so an empty string yields one empty name
        /// and two adjacent spaces yield an empty name between them.
        /// </summary>
        private string[]? ToStringArray(string? a)
        {
            if (a == null)
                return null;

            List<string> result = new List<string>();
            foreach (string s in a.Split(' '))
            {
                result.Add(Unescape(s));
            }

            return result.ToArray();
        }

        private const string EMPTY_STRING_ESCAPED = "**empty**";
        string Escape(string? a)
        {
            if (a == null)
                return null;

            // Empty names are written as the marker; in turn, a name that is literally "**empty**"
            // reads back as an empty string.
            if (a == string.Empty)
            {
                return EMPTY_STRING_ESCAPED;
            }
        
            // Spaces are the separator, so literal spaces are encoded; a name already containing
            // "&nbsp;" comes back with a space instead.
            return a.Replace(" ", "&nbsp;");
        }

        string Unescape(string? a)
        {
            if (a == null)
                return null;

            if (a == EMPTY_STRING_ESCAPED)
                return string.Empty;
            return a.Replace("&nbsp;", " ");
        }

        [Browsable(false)]
        public override ConnectionPoint InPointLocalSpace { get { return new ConnectionPoint(-Width / 2, -Height / 2 + 10f, 0); } }

        [Browsable(false)]
        protected override ReadOnlyCollection<ConnectionPoint> OutPointsLocalSpace
        {
            get
            {
                // Mirrors the in point on the right edge at the same height, giving the module a
                // single out point.
                ConnectionPoint cp1 = new ConnectionPoint(Width / 2, -Height / 2 + 10f, 0);
                return new ReadOnlyCollection<ConnectionPoint>(new ConnectionPoint[] { cp1 });
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public override bool IsStartOfNewSubKring
        {
            get
            {
                return Nummeren == JaNee.Ja;
            }
        }

        internal bool FitHeightToChildren()
        {
            float newHeight;

            Rectangle2D worldArea = NodeRendererBase.GetWorldAreaExcludingSatellites(Children);
            // Without children or a world area the height falls back to the 20 minimum.
            if (worldArea == null || Children.Count < 1)
                newHeight = 20f;
            else
            {
                // Only the first child's rotation picks the axis: |sin| below 0.2 uses the area's
                // height, otherwise its width. E.g. rotation 0 with an area height of 25 gives
                // max(20, 10 + 25) = 35.
                var buttonHeight = (float)System.Math.Abs(System.Math.Sin(Children[0].Rotation)) < 0.2
                    ? worldArea.Height
                    : worldArea.Width;

                newHeight = System.Math.Max(20f, 10f + buttonHeight);
            }

            // Returns false without assigning when the height is unchanged; the result reports
            // whether Height was reassigned.
            if (newHeight == Height)
                return false;

            Height = newHeight;
            return true;
        }

        /// <summary>
        /// Compares only the module's own settings, not geometry or children: two null name arrays
        /// match, null against an empty array does not, and non-null arrays must match element by
        /// element in order.
        /// </summary>
        public override bool IsSameThing(Node other)
        {
            if (other is not DomoticaModule opponent)
                return false;
            bool namenMatch = false;
            if (m_namenUitgangen == null)
            {
                namenMatch = opponent.m_namenUitgangen == null;
            }
            else
            {
                namenMatch = opponent.m_namenUitgangen != null
                    && m_namenUitgangen.SequenceEqual(opponent.m_namenUitgangen);
            }

            return m_naamModule == opponent.m_naamModule
                && namenMatch
                && m_nummeren == opponent.m_nummeren
                && m_symboolIngang == opponent.SymboolIngang
                && m_symboolUitgangen == opponent.SymboolUitgangen;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // The situatieschema copy is invalidated on every property change, before the base
            // class is notified.
            InvalidateNodeforSituatieSchema();
            base.OnPropertyChanged(propertyName);
        }

        public override Offset GetTextOffset(float? rotation)
        {
            // Rotation is ignored; for the default 10 by 20 box both offset pairs are (5, 8).
            return new Offset(Width / 2f, Height / 2f - 2, Width / 2f, Height / 2f - 2);
        }
    }
}
