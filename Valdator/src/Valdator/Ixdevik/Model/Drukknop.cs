/*
 * Models a push-button node with a count, a number of buttons, an address, a domotica function and
 * several yes/no options. Width, height and text offsets are computed from these options rather
 * than taken from stored sizes. The compact symbol scales the width by 0.6 and uses its own
 * heights and offsets. Setters that affect the drawing redraw the node's area after a successful
 * TrySetValue. Every property change, and every rebuild of the address text, discards the cached
 * situatieschema node.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class Drukknop : Node, IAantal, IDomotica
	{
		private string m_adres;
		private JaNee m_afgeschermd;
		private JaNee m_halfWaterdicht;
		private JaNee m_rolluikdrukknop;
		private JaNee m_dimmer;
		private JaNee m_verklikkerlamp;
		private JaNee m_compactSymbool;
		/// <summary>
		/// Both counts start at 1. Their setters ignore any value below 1, so they never drop under
		/// 1 through the properties.
		/// </summary>
		private int m_aantal = 1;
		private int m_aantalKnoppen = 1;
		private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;

		public Drukknop()
		{
			Width = 6F;
			Height = 12F;
		}

		#region Properties
		/// <summary>
		/// The situatieschema copy always shows a single push button: Aantal is written to the
		/// field directly, bypassing undo and change notification.
		/// </summary>
		public override void InitNodeforSituatieSchemaField()
		{
			InitNodeforSituatieSchemaFieldWithFactory(() =>
			{
				var drukknop = Clone(false) as Drukknop;
				drukknop.m_aantal = 1;
				return drukknop;
			});
		}

		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[XmlAttribute]
		[ProtoBuf.ProtoMember(22001)] [LocalizedCategory("Text.Model.Drukknop")] [TranslatedDisplayName("Text.Model.HalfWaterdicht")]
        public JaNee HalfWaterdicht
        {
        	get { return m_halfWaterdicht; }
        	set
        	{
        		if (UndoEngine.TrySetValue(this, ref m_halfWaterdicht, value, (t, p) => t.HalfWaterdicht = p))
        		{
        			InvalidateWorldArea();
        			OnPropertyChanged("HalfWaterdicht");
        		}
        	}
        }

		[System.ComponentModel.DefaultValue(1)]
		[XmlAttribute]
		[TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
		[ProtoBuf.ProtoMember(22002)] [LocalizedCategory("Text.Model.Drukknop")] [TranslatedDisplayName("Text.Model.Aantal")]
        public int Aantal
        {
        	get { return m_aantal; }
            set 
			{
				// A value below 1 is silently ignored. The old value stays, and no undo entry or
				// notification is produced.
				if (value < 1)
					return;

        		if (UndoEngine.TrySetValue(this, ref m_aantal, value, (t, p) => t.Aantal = p))
        		{
        			InvalidateWorldArea();
        			OnPropertyChanged("Aantal");
        		}
        	}
        }

		[System.ComponentModel.DefaultValue(1)]
		[XmlAttribute]
		[ProtoBuf.ProtoMember(22003)] [LocalizedCategory("Text.Model.Drukknop")] [TranslatedDisplayName("Text.Model.AantalKnoppen")]
        public int AantalKnoppen
        {
        	get { return m_aantalKnoppen; }
            set 
			{
				if (value < 1)
					return;

        		if (UndoEngine.TrySetValue(this, ref m_aantalKnoppen, value, (t, p) => t.AantalKnoppen = p))
        		{
        			InvalidateWorldArea();
        			OnPropertyChanged("AantalKnoppen");
        		}
        	}
        }

		[XmlAttribute]
		[ProtoBuf.ProtoMember(22004)] [LocalizedCategory("Text.Model.Drukknop")] [TranslatedDisplayName("Text.Model.Adres")]
        public string Adres
        {
        	get { return m_adres; }
			// Unlike the yes/no setters in this class, this setter does not call
			// InvalidateWorldArea itself.
			set { this.SetPropertyAndRecord(this, ref m_adres, value, (t, p) => t.Adres = p); }
		}

		[System.ComponentModel.DefaultValue(DomoticaFunctie.Input)]
		[XmlAttribute]
		[ProtoBuf.ProtoMember(22005)] [LocalizedCategory("Text.Model.Drukknop")] [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        public DomoticaFunctie DomoticaFunctie
        {
        	get { return m_domoticaFunctie; }
        	set { this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p); }
        }
		
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[XmlAttribute]
		[ProtoBuf.ProtoMember(22006)] [LocalizedCategory("Text.Model.Drukknop")] [TranslatedDisplayName("Text.Model.Rolluikdrukknop")]
        public JaNee Rolluikdrukknop
        {
        	get { return m_rolluikdrukknop; }
        	set
        	{
        		if (UndoEngine.TrySetValue(this, ref m_rolluikdrukknop, value, (t, p) => t.Rolluikdrukknop = p))
        		{
        			InvalidateWorldArea();
        			OnPropertyChanged("Rolluikdrukknop");
        		}
        	}
        }

		[DefaultValue(JaNee.Nee)]
		[XmlAttribute]
		[ProtoBuf.ProtoMember(22007)] [LocalizedCategory("Text.Model.Drukknop")] [TranslatedDisplayName("Text.Model.Dimmer")]
		public JaNee Dimmer
		{
			get { return m_dimmer; }
			set
			{
				if (UndoEngine.TrySetValue(this, ref m_dimmer, value, (x, v) => x.Dimmer = v))
				{
					InvalidateWorldArea();
					OnPropertyChanged("Dimmer");
				}
			}
		}

        [System.ComponentModel.DefaultValue(JaNee.Nee)]
		[XmlAttribute]
		[ProtoBuf.ProtoMember(22008)] [LocalizedCategory("Text.Model.Drukknop")] [TranslatedDisplayName("Text.Model.Verklikkerlamp")]
        public JaNee Verklikkerlamp
        {
        	get { return m_verklikkerlamp; }
			set { this.SetPropertyAndRecord(this, ref m_verklikkerlamp, value, (t, p) => t.Verklikkerlamp = p); }
		}
		
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[XmlAttribute]
		[ProtoBuf.ProtoMember(22009)] [LocalizedCategory("Text.Model.Drukknop")] [TranslatedDisplayName("Text.Model.Afgeschermd")]
        public JaNee Afgeschermd
        {
        	get { return m_afgeschermd; }
        	set
        	{
        		if (UndoEngine.TrySetValue(this, ref m_afgeschermd, value, (t, p) => t.Afgeschermd = p))
        		{
        			InvalidateWorldArea();
        			OnPropertyChanged("Afgeschermd");
        		}
        	}
        }

		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[XmlAttribute]
		[ProtoBuf.ProtoMember(22010)] [LocalizedCategory("Text.Model.Drukknop")] [TranslatedDisplayName("Text.Model.CompactSymbool")]
		public JaNee CompactSymbool
		{
			get { return m_compactSymbool; }
			set 
			{
				if (UndoEngine.TrySetValue(this, ref m_compactSymbool, value, (t, p) => t.CompactSymbool = p))
				{
					InvalidateWorldArea();
					OnPropertyChanged("CompactSymbool");
				}
			}
		}
		
		/// <summary>
		/// Returns the offset as (x2, y2, x1, y1), with r telling whether the rotation points left.
		/// With several buttons, the extra width goes to x1 when not pointing left and to x2 when
		/// pointing left. For example, two buttons not pointing left, with no other options set,
		/// gives (3.5, 3.5, 5, 3.5).
		/// </summary>
		public override Offset GetTextOffset(float? rotation)
		{
			var r = AppUtilities.IsPointingLeft(rotation);

			if (m_compactSymbool == JaNee.Nee)
			{
				var x1 = m_aantalKnoppen > 1 && !r ? 5 : 3.5f;
				float x2;

				if (m_aantalKnoppen > 1 && r)
					x2 = 5;
				else if (m_dimmer == JaNee.Ja || m_rolluikdrukknop == JaNee.Ja)
					x2 = 4.5F;
				else
					x2 = 3.5F;

				var y1 = 3.5f;
				// Half-watertight adds 3 on the side that depends on direction: y1 when pointing
				// left, y2 otherwise.
				if (m_halfWaterdicht == JaNee.Ja && r)
					y1 += 3;

				var y2 = 3.5f;
				if (m_halfWaterdicht == JaNee.Ja && !r)
					y2 += 3;
				else if (m_afgeschermd == JaNee.Ja)
					y2 += 0.5f;
				
				return new Offset(x2, y2, x1, y1);
			}

			// The compact symbol uses smaller distances, and shielding has no effect on its
			// offsets.
			var x3 = m_aantalKnoppen > 1 && !r ? 2.5f : 2f;
			float x4;

			if (m_aantalKnoppen > 1 && r)
				x4 = 2.5f;
			else if (m_dimmer == JaNee.Ja || m_rolluikdrukknop == JaNee.Ja)
				x4 = 2.5f;
			else
				x4 = 2f;

			var y3 = 2f;
			if (m_halfWaterdicht == JaNee.Ja && r)
				y3 += 2;

			var y4 = 2f;
			if (m_halfWaterdicht == JaNee.Ja && !r)
				y4 += 2;
			
			return new Offset(x4, y4, x3, y3);
		}

		[Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		[XmlIgnore]
		public override float Width
		{
			get
			{
				// The width is 8.5 for several buttons, a roller-shutter button or a dimmer, and 6
				// otherwise, both multiplied by Schaal. For example, a compact dimmer is 8.5 × 0.6
				// = 5.1 wide.
				if (m_aantalKnoppen > 1 || m_rolluikdrukknop == JaNee.Ja || m_dimmer == JaNee.Ja)
					return 8.5f * Schaal;

				return 6f * Schaal;
			}
			set
			{
				base.Width = value;
			}
		}

		[Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		[XmlIgnore]
		public override float Height
		{
			get
			{
				// The non-compact height is always 12. For the compact symbol the first matching
				// case wins, in this order: Aantal above 1 or half-watertight gives 8, shielded
				// gives 4.5, several buttons gives 5, and otherwise 3.6. Unlike the width, the
				// height is not multiplied by Schaal.
				if (m_compactSymbool == JaNee.Nee)
				{
					return 12;
				}

				if (m_aantal > 1 || m_halfWaterdicht == JaNee.Ja)
					return 8;

				if (m_afgeschermd == JaNee.Ja)
					return 4.5F;

				if (m_aantalKnoppen > 1)
					return 5;

				return 3.6F;
			}
			set
			{
				base.Height = value;
			}
		}
        #endregion

		[Browsable(false)]
		public float Schaal
		{
			get 
			{
				if (m_compactSymbool == JaNee.Ja)
					return .6f;
				
				return 1;
			}
		}


		/// <summary>
		/// An empty or null address on the other node matches any address on this one. The counts
		/// and options listed are compared exactly, while Aantal, CompactSymbool and
		/// DomoticaFunctie are not compared.
		/// </summary>
		public override bool IsSameThing(Node other)
		{
			var otherd = other as Drukknop;

			if (otherd == null)
				return false;

			return (string.IsNullOrEmpty(otherd.m_adres) || m_adres == otherd.m_adres)
				&& m_aantalKnoppen == otherd.m_aantalKnoppen
				&& m_afgeschermd == otherd.m_afgeschermd
				&& m_dimmer == otherd.m_dimmer
				&& m_halfWaterdicht == otherd.m_halfWaterdicht
				&& m_rolluikdrukknop == otherd.m_rolluikdrukknop
				&& m_verklikkerlamp == otherd.m_verklikkerlamp;
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			InvalidateNodeforSituatieSchema();
			base.OnPropertyChanged(propertyName);
		}

		/// <summary>
		/// A rebuilt address text also changes the situatieschema copy, so the cached copy is
		/// discarded as well.
		/// </summary>
		protected override void BuildAdresText()
		{
			base.BuildAdresText();
			InvalidateNodeforSituatieSchema();
		}
    }
}
