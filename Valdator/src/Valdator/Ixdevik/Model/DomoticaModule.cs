/*
 * Models a domotica module node with a module name, a list of output names, a numbering flag and
 * two symbol choices. Each setter records its change for undo through SetPropertyAndRecord. The
 * output names are stored as a single space-separated attribute through NamenUitgangenXml, which
 * encodes spaces inside a name and empty names as tokens. Height follows the bounds of the
 * children through CalculateHeight. Every property change discards the cached situatieschema node,
 * so the next one is rebuilt through the factory given in InitNodeforSituatieSchemaField.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoBuf.ProtoContract]
	public class DomoticaModule : Node
	{
		private string m_naamModule;
		private string[] m_namenUitgangen;
		/// <summary>
		/// A space inside a name becomes this token, so the space between names stays the only
		/// separator. An empty name becomes the empty token, so it survives the split as its own
		/// entry.
		/// </summary>
		private const string c_spaceToken = "[*SPC*]";
		private const string c_emptyToken = "[*EMP*]";
		private DomoticaModuleSymbool m_symboolIngang;
		private DomoticaModuleSymbool m_symboolUitgangen;
		private JaNee m_nummeren = JaNee.Ja;

		public DomoticaModule() : base()
		{
			Width = 10F;
			Height = 20F;
		}

		#region Properties

		/// <summary>
		/// The factory recomputes the clone's height from the clone's own Children, so the copy
		/// does not keep the height of the source module.
		/// </summary>
		public override void InitNodeforSituatieSchemaField()
		{
			// Mag geen DomoticaModule.Children hebben gekopieer worden nu
			InitNodeforSituatieSchemaFieldWithFactory(() =>
			{
				var module = Clone(false) as DomoticaModule;
				module.CalculateHeight();
				return module;
			});
		}

		[XmlAttribute]
		[System.ComponentModel.DefaultValue(null)]
		[ProtoBuf.ProtoMember(20001)] [LocalizedCategory("Text.Model.DomoticaModule")] [TranslatedDisplayName("Text.Model.NaamModule")]
		public string NaamModule
		{
			get { return m_naamModule; }
			set { this.SetPropertyAndRecord(this, ref m_naamModule, value, (t, p) => t.NaamModule = p); }
		}

		[XmlIgnore]
		[System.ComponentModel.DefaultValue(null)]
		[LocalizedCategory("Text.Model.DomoticaModule")] [TranslatedDisplayName("Text.Model.NamenUitgangen")]
		public string[] NamenUitgangen
		{
			get { return m_namenUitgangen; }
			set { this.SetPropertyAndRecord(this, ref m_namenUitgangen, value, (t, p) => t.NamenUitgangen = p); }
		}

		/// <summary>
		/// Serialization proxy for NamenUitgangen in both XML and protobuf. For example, the names
		/// "Licht keuken", "" and "Poort" encode to "Licht[*SPC*]keuken [*EMP*] Poort" and decode
		/// back to the same three names. A null list stays null.
		/// </summary>
		[XmlAttribute("NamenUitgangen")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Browsable(false)]
		[ProtoBuf.ProtoMember(20002)]
		public string NamenUitgangenXml
		{
			get { return this.EncodeNamenUitgangen(this.NamenUitgangen); }
			set { this.NamenUitgangen = this.DecodeNamenUitgangen(value); }
		}

		[XmlAttribute]
		[System.ComponentModel.DefaultValue(JaNee.Ja)]
		[ProtoBuf.ProtoMember(20003)] [LocalizedCategory("Text.Model.DomoticaModule")] [TranslatedDisplayName("Text.Model.Nummeren")]
		public JaNee Nummeren
		{
			get { return m_nummeren; }
			set { this.SetPropertyAndRecord(this, ref m_nummeren, value, (t, p) => t.Nummeren = p); }
		}

		[XmlAttribute]
		[System.ComponentModel.DefaultValue(DomoticaModuleSymbool.Geen)]
		[ProtoBuf.ProtoMember(20004)] [LocalizedCategory("Text.Model.DomoticaModule")] [TranslatedDisplayName("Text.Model.SymboolIngang")]
        public DomoticaModuleSymbool SymboolIngang
        {
        	get { return m_symboolIngang; }
            set { this.SetPropertyAndRecord(this, ref m_symboolIngang, value, (t, p) => t.SymboolIngang = p); }
        }
		
		[XmlAttribute]
		[System.ComponentModel.DefaultValue(DomoticaModuleSymbool.Geen)]
		[ProtoBuf.ProtoMember(20005)] [LocalizedCategory("Text.Model.DomoticaModule")] [TranslatedDisplayName("Text.Model.SymboolUitgangen")]
        public DomoticaModuleSymbool SymboolUitgangen
        {
        	get { return m_symboolUitgangen; }
        	set { this.SetPropertyAndRecord(this, ref m_symboolUitgangen, value, (t, p) => t.SymboolUitgangen = p); }
        }

        #endregion


		[System.ComponentModel.Browsable(false)]
		public override ConnectionPoint InPointLocalSpace
		{
			get 
			{
				// Both connection points sit 10 units in from the -Height/2 edge. With the default
				// height of 20 that puts them at y = 0, on the left edge for input and on the
				// right edge for output.
				return new ConnectionPoint(-Width / 2, -Height/2 + 10, 0);
			}
		}

		[System.ComponentModel.Browsable(false)]
		protected override System.Collections.ObjectModel.ReadOnlyCollection<ConnectionPoint> OutPointsLocalSpace
		{
			get 
			{
				var outp = new ConnectionPoint(Width / 2, -Height / 2 + 10, 0);
				return new System.Collections.ObjectModel.ReadOnlyCollection<ConnectionPoint>(new[] { outp });
			}
		}

		[System.ComponentModel.Browsable(false)]
        [XmlIgnore]
		public override bool IsStartOfNewSubKring
		{
			get 
			{
				// When numbering is on (Ja), the module starts a new sub-circuit.
				return Nummeren == JaNee.Ja;
			}
		}



		/// <summary>
		/// Returns true only when the height actually changed. The first child's rotation chooses
		/// the box side: if |sin| is below 0.2, the child lies roughly along the axis and the box
		/// height is used, otherwise the box width. For example, a children box 30 high gives 10 +
		/// 30 = 40, while a box 5 high gives max(20, 15) = 20. With no children or no bounds, the
		/// height falls back to 20.
		/// </summary>
		internal bool CalculateHeight()
		{
			var box = NodeLayout.GetBounds(Children);
			float height;
			if (box == null || Children.Count < 1)
			{
				height = 20;
			}
			else
			{
				var ofs = (float)System.Math.Abs(System.Math.Sin(Children[0].Rotation)) < 0.2 ? box.Height : box.Width;
				height = System.Math.Max(20, 10 + ofs);
			}
			if (height == Height)
				return false;
			Height = height;

			return true;
		}


		/// <summary>
		/// Output names match element by element. Two null lists are equal, and a null list never
		/// equals a non-null one.
		/// </summary>
		public override bool IsSameThing(Node other)
		{
			var othercp = other as DomoticaModule;

			if (othercp == null)
				return false;

			bool namenUitgangen;
			if (m_namenUitgangen == null)
				namenUitgangen = (othercp.m_namenUitgangen == null);
			else namenUitgangen = (othercp.m_namenUitgangen != null && m_namenUitgangen.SequenceEqual(othercp.m_namenUitgangen));

			return  m_naamModule == othercp.m_naamModule 
				&& namenUitgangen
				&& m_nummeren == othercp.m_nummeren
				&& m_symboolIngang == othercp.SymboolIngang
				&& m_symboolUitgangen == othercp.SymboolUitgangen;
		}

		private string EncodeNamenUitgangen(IEnumerable<string> namen)
		{
			if (namen == null)
				return null;

			var xmlBuilder = new StringBuilder();

			foreach (var naam in namen)
			{
				if (xmlBuilder.Length > 0)
					xmlBuilder.Append(' ');

				var naamEncoded = this.EncodeNaamUitgang(naam);

				if (naamEncoded != null)
					xmlBuilder.Append(naamEncoded);
			}

			return xmlBuilder.ToString();
		}

		private string[] DecodeNamenUitgangen(string namen)
		{
			if (namen == null)
				return null;

			var decodedNamen = new List<string>();

			// StringSplitOptions.None keeps empty parts, so consecutive separators yield empty
			// strings rather than being dropped.
			foreach (var naam in namen.Split(' ', StringSplitOptions.None))
				decodedNamen.Add(this.DecodeNaamUitgang(naam));

			return decodedNamen.ToArray();
		}

		private string EncodeNaamUitgang(string naam)
		{
			if (naam == null)
				return null;

			if (naam == string.Empty)
				return DomoticaModule.c_emptyToken;

			return naam.Replace(" ", DomoticaModule.c_spaceToken);
		}

		private string DecodeNaamUitgang(string naam)
		{
			if (naam == null)
				return null;

			if (naam == DomoticaModule.c_emptyToken)
				return string.Empty;

			return naam.Replace(DomoticaModule.c_spaceToken, " ");
		}

		/// <summary>
		/// Every property change discards the cached situatieschema node before the change
		/// notification is raised.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			InvalidateNodeforSituatieSchema();
			base.OnPropertyChanged(propertyName);
		}

		public override Offset GetTextOffset(float? rotation)
		{
			// The text offset ignores rotation and puts text at half the width and two units short
			// of half the height, the same on both sides.
			return new Offset(Width / 2, Height / 2 - 2, Width / 2, Height / 2 - 2);
		}
    }
}
