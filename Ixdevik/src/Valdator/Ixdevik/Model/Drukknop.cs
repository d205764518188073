/*
 * Models a push-button symbol whose options are stored through protobuf and XML attributes and
 * edited as properties. Most setters record the change in the undo engine, then redraw its area
 * and raise a change notification, but only when the value actually changed. Every notification
 * passes through the OnPropertyChanged override, which also drops the cached node for the
 * situatieschema. Width, Height and the text offset are not stored values: they are computed from
 * the button count and the Ja/Nee flags, with the compact symbol using smaller sizes.
 */
namespace Valdator.Ixdevik.Model {
	[ProtoBuf.ProtoContract, System.Serializable]
	public class Drukknop: Node, IAantal, IDomotica {
		private string m_adres;
		private JaNee m_afgeschermd;
		private JaNee m_halfWaterdicht;
		private JaNee m_rolluikdrukknop;
		private JaNee m_dimmer;
		private JaNee m_verklikkerlamp;
		private JaNee m_compactSymbool;
		/// <summary>
		/// Starts at 1, and the Aantal setter ignores anything below 1.
		/// </summary>
		private int m_aantal = 1;
		private int m_aantalKnoppen = 1;
		private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;

		/// <summary>
		/// These assignments reach the base storage, but the overridden Width and Height getters
		/// below compute their values from the flags instead.
		/// </summary>
		public Drukknop() {
			Width = 6;
			Height = 12;
		}

		/// <summary>
		/// The factory builds the node drawn in the situatieschema: a copy of this push button with
		/// Aantal reset to 1.
		/// </summary>
		public override void InitNodeforSituatieSchemaField() {
			InitNodeforSituatieSchemaFieldWithFactory(() => {
				var c = (Drukknop)Clone(false);
				c.m_aantal = 1;  //Only schakelaar node needs to be drawn for the situatieschema
				return c;
			});
		}

		[ProtoBuf.ProtoMember(22001)]
		[Globalization.GlobalCategoryAttribute("Text.Model.Drukknop")]
		[Globalization.GlobalDisplayNameAttribute("Text.Model.HalfWaterdicht")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute]
		public JaNee HalfWaterdicht {
			get { return m_halfWaterdicht; }
			set {
				// The lambda lets the undo engine replay the change through the property. Redraw
				// and notification happen only when the call reports that the value changed.
				if (UndoEngine.SetPropertyAndRecord(this, ref m_halfWaterdicht, value, (i, j) => i.HalfWaterdicht = j)) {
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12653273));
				}
			}
		}

		[ProtoBuf.ProtoMember(22002)]
		[Globalization.GlobalCategoryAttribute("Text.Model.Drukknop")]
		[Globalization.GlobalDisplayNameAttribute("Text.Model.Aantal")]
		[System.ComponentModel.DefaultValue(1)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
		public int Aantal {
			get { return m_aantal; }
			set {
				// Zero and negative counts are dropped silently, with no undo entry and no
				// notification.
				if (value < 1) {
					return;
				}

				if (UndoEngine.SetPropertyAndRecord(this, ref m_aantal, value, (i, j) => i.Aantal = j)) {
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12663623));
				}
			}
		}

		[ProtoBuf.ProtoMember(22003)]
		[Globalization.GlobalCategoryAttribute("Text.Model.Drukknop")]
		[Globalization.GlobalDisplayNameAttribute("Text.Model.AantalKnoppen")]
		[System.ComponentModel.DefaultValue(1)]
		[System.Xml.Serialization.XmlAttribute]
		public int AantalKnoppen {
			get {
				return m_aantalKnoppen;
			}
			set {
				// Same rule as Aantal: fewer than one button is ignored.
				if (value < 1) {
					return;
				}

				if (UndoEngine.SetPropertyAndRecord(this, ref m_aantalKnoppen, value, (i, j) => i.AantalKnoppen = j)) {
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12661653));
				}
			}
		}

		[ProtoBuf.ProtoMember(22004)]
		[Globalization.GlobalCategoryAttribute("Text.Model.Drukknop")]
		[Globalization.GlobalDisplayNameAttribute("Text.Model.Adres")]
		[System.Xml.Serialization.XmlAttribute]
		public string Adres {
			get { return m_adres; }
			// Uses the extension overload that takes the display name. It does not redraw
			// explicitly, unlike the redraw-and-notify setters.
			set { this.SetPropertyAndRecord(ref m_adres, value, (a, b) => a.Adres = b, ResourceStringLoader.GetString(12663005)); }
		}

		[ProtoBuf.ProtoMember(22005)]
		[Globalization.GlobalCategoryAttribute("Text.Model.Drukknop")]
		[Globalization.GlobalDisplayNameAttribute("Text.Model.DomoticaFunctie")]
		[System.ComponentModel.DefaultValue(DomoticaFunctie.Input)]
		[System.Xml.Serialization.XmlAttribute]
		public DomoticaFunctie DomoticaFunctie {
			get { return m_domoticaFunctie; }
			set { this.SetPropertyAndRecord(ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b, ResourceStringLoader.GetString(12662945)); }
		}

		[ProtoBuf.ProtoMember(22006)]
		[Globalization.GlobalCategoryAttribute("Text.Model.Drukknop")]
		[Globalization.GlobalDisplayNameAttribute("Text.Model.Rolluikdrukknop")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute]
		public JaNee Rolluikdrukknop {
			get { return m_rolluikdrukknop; }
			set {
				if (UndoEngine.SetPropertyAndRecord(this, ref m_rolluikdrukknop, value, (i, j) => i.Rolluikdrukknop = j)) {
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12651897));
				}
			}
		}

		[ProtoBuf.ProtoMember(22007)]
		[Globalization.GlobalCategoryAttribute("Text.Model.Drukknop")]
		[Globalization.GlobalDisplayNameAttribute("Text.Model.Dimmer")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute]
		public JaNee Dimmer {
			get { return m_dimmer; }
			set {
				if (UndoEngine.SetPropertyAndRecord(this, ref m_dimmer, value, (i, j) => i.Dimmer = j)) {
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12651835));
				}
			}
		}

		[ProtoBuf.ProtoMember(22008)]
		[Globalization.GlobalCategoryAttribute("Text.Model.Drukknop")]
		[Globalization.GlobalDisplayNameAttribute("Text.Model.Verklikkerlamp")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute]
		public JaNee Verklikkerlamp {
			get { return m_verklikkerlamp; }
			set { this.SetPropertyAndRecord(ref m_verklikkerlamp, value, (a, b) => a.Verklikkerlamp = b, ResourceStringLoader.GetString(12661601)); }
		}

		[ProtoBuf.ProtoMember(22009)]
		[Globalization.GlobalCategoryAttribute("Text.Model.Drukknop")]
		[Globalization.GlobalDisplayNameAttribute("Text.Model.Afgeschermd")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute]
		public JaNee Afgeschermd {
			get { return m_afgeschermd; }
			set {
				if (UndoEngine.SetPropertyAndRecord(this, ref m_afgeschermd, value, (a, b) => a.Afgeschermd = b)) {
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12651788));
				}
			}
		}

		[ProtoBuf.ProtoMember(22010)]
		[Globalization.GlobalCategoryAttribute("Text.Model.Drukknop")]
		[Globalization.GlobalDisplayNameAttribute("Text.Model.CompactSymbool")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute]
		public JaNee CompactSymbool {
			get { return m_compactSymbool; }
			set {
				if (UndoEngine.SetPropertyAndRecord(this, ref m_compactSymbool, value, (a, b) => a.CompactSymbool = b)) {
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12662971));
				}
			}
		}

		/// <summary>
		/// Worked example, standard symbol, two buttons, not flipped, Dimmer Ja, HalfWaterdicht Ja:
		/// right 5, top 4.5, height 3.5, left 6.5. The same settings with CompactSymbool Ja give
		/// right 2.5, top 2.5, height 2, left 4.
		/// </summary>
		public override Offset GetTextOffset(float? rotation) {
			var flipText = Utilities.ShouldFlipText(rotation);
			if (m_compactSymbool == JaNee.Nee) {
				float right;
				// With more than one button the extra margin goes to the right when the text is
				// upright, and to the top when it is flipped.
				if (m_aantalKnoppen > 1 && !flipText) {
					right = 5;
				}
				else { 
					right = 3.5f;
				}

				float top;
				if (m_aantalKnoppen > 1 && flipText) {
					top = 5;
				}
				else if (m_dimmer == JaNee.Ja || m_rolluikdrukknop == JaNee.Ja) {
					top = 4.5f;
				}
				else { 
					top = 3.5f;
				}

				float height = 3.5f;
				// The half-watertight mark adds 3 to the height only when flipped, and to the left
				// only when upright.
				if (m_halfWaterdicht == JaNee.Ja && flipText) {
					height += 3;
				}

				float left = 3.5f;
				if (m_halfWaterdicht == JaNee.Ja && !flipText) {
					left += 3;
				}
				else if (m_afgeschermd == JaNee.Ja) {
					left += 0.5f;
				}

				return new Offset(top, left, right, height);
			}
			else {
				float right;
				if (m_aantalKnoppen > 1 && !flipText) {
					right = 2.5f;
				}
				else { 
					right = 2;
				}

				float top;
				if (m_aantalKnoppen > 1 && flipText) {
					top = 2.5f;
				}
				else if (m_dimmer == JaNee.Ja || m_rolluikdrukknop == JaNee.Ja) {
					top = 2.5f;
				}
				else { 
					top = 2;
				}


				float height = 2;
				if (m_halfWaterdicht == JaNee.Ja && flipText) {
					height += 2;
				}

				float left = 2;
				if (m_halfWaterdicht == JaNee.Ja && !flipText) {
					left += 2;
				}

				return new Offset(top, left, right, height);
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		public override float Width {
			get {
				// Wider frame for multiple buttons, dimmer or roller shutter, scaled by Schaal. A
				// compact multi-button symbol is 8.5 × 0.6 = 5.1 wide, and a plain standard one is
				// 6.
				if (m_aantalKnoppen > 1 || m_rolluikdrukknop == JaNee.Ja || m_dimmer == JaNee.Ja) {
					return 8.5f * Schaal;
				}
				else {
					return 6 * Schaal;
				}
			}
			// Writes go to the base, but the getter above ignores the stored value.
			set { base.Width = value; }
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		public override float Height {
			get {
				// The standard symbol is always 12 high. Only the compact symbol varies, and
				// Height is not multiplied by Schaal.
				if (m_compactSymbool == JaNee.Nee) {
					return 12;
				}

				// The checks run in priority order. For example, compact with Afgeschermd Ja and
				// two buttons gives 4.5, because that check comes before the button-count check.
				if (m_aantal > 1 || m_halfWaterdicht == JaNee.Ja) {
					return 8;
				}
				else if (m_afgeschermd == JaNee.Ja) {
					return 4.5f;
				}
				else if (m_aantalKnoppen > 1) {
					return 5;
				}

				return 3.6f;
			}
			set { base.Height = value; }
		}

		public float Schaal {
			get {
				if (m_compactSymbool == JaNee.Ja)
					return 0.6f;
				return 1;
			}
		}

		public override bool IsSameThing(Node other) {
			var temp = other as Drukknop;
			if (temp == null) {
				return false;
			}
			// A null or empty address on the other node matches any address, so the test is not
			// symmetric. A node with address A1 matches one with no address, but not the other way
			// round.
			if (string.IsNullOrEmpty(temp.m_adres) || m_adres == temp.m_adres) {  //Ignore group
				// Aantal, CompactSymbool and DomoticaFunctie are not compared, so nodes that
				// differ only in those still count as the same thing.
				if (m_aantalKnoppen == temp.m_aantalKnoppen && m_afgeschermd == temp.m_afgeschermd &&
						m_dimmer == temp.m_dimmer && m_halfWaterdicht == temp.m_halfWaterdicht &&
						m_rolluikdrukknop == temp.m_rolluikdrukknop && m_verklikkerlamp == temp.m_verklikkerlamp) {
					return true;
				}
			}
			return false;
		}


		protected override void OnPropertyChanged(string propertyName) {
			// The situatieschema node is invalidated before base listeners are notified. This
			// covers every property raised through this override.
			InvalidateNodeforSituatieSchema();
			base.OnPropertyChanged(propertyName);
		}

		protected override void BuildAdresText() {
			base.BuildAdresText();
			// Rebuilding the address text also changes what the situatieschema node shows, so it
			// is invalidated after the base rebuild.
			InvalidateNodeforSituatieSchema();
		}
	}
}
