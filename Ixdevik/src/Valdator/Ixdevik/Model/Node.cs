/*
 * Models every element of an installation tree as a node that holds ordered children, attached
 * satellites, layout geometry and kring and subkring labels. Structural edits go through AddChild,
 * RemoveChildTree, AddSatellite and their helpers. These record undo commands in UndoEngine and
 * wire each child's or satellite's PropertyChanged and NeedRefresh events to its parent. That
 * wiring lets any change bubble up to the root node. The root's OnPropertyChanged then recomputes
 * kring letters, marks every subkring stale and rebuilds address texts for the whole tree.
 * Geometry is held in lazily computed caches that setters invalidate, and parent links are not
 * serialized, so ReconnectChildrenToParent must run after a tree is loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valdator.Ixdevik.Util;

namespace Valdator.Ixdevik.Model
{
#region Base class: Node
	/// <summary>
	/// Represents a single node in the installation tree.
	/// </summary>
	[ProtoBuf.ProtoContract]
	[ProtoBuf.ProtoInclude(1000, typeof(NullNode))]
	[ProtoBuf.ProtoInclude(2000, typeof(Aansluitklem))]
	[ProtoBuf.ProtoInclude(3000, typeof(Aansluitpunt))]
	[ProtoBuf.ProtoInclude(4000, typeof(Aarding))]
	[ProtoBuf.ProtoInclude(5000, typeof(Aardingsstrip))]
	[ProtoBuf.ProtoInclude(6000, typeof(Aftakkast))]
	[ProtoBuf.ProtoInclude(7000, typeof(AutomatischeSchakelaar))]
	[ProtoBuf.ProtoInclude(8000, typeof(Batterij))]
	[ProtoBuf.ProtoInclude(9000, typeof(Beveiliging))]
	[ProtoBuf.ProtoInclude(10000, typeof(Beveiligingscontact))]
	[ProtoBuf.ProtoInclude(11000, typeof(Bewegingsdetector))]
	[ProtoBuf.ProtoInclude(12000, typeof(BewegingsdetectorActief))]
	[ProtoBuf.ProtoInclude(13000, typeof(Boiler))]
	[ProtoBuf.ProtoInclude(14000, typeof(Branddetector))]
	[ProtoBuf.ProtoInclude(15000, typeof(Camera))]
	[ProtoBuf.ProtoInclude(16000, typeof(CombiNode))]
	[ProtoBuf.ProtoInclude(17000, typeof(Contactdoos))]
	[ProtoBuf.ProtoInclude(18000, typeof(ContactdoosCommunicatie))]
	[ProtoBuf.ProtoInclude(19000, typeof(CustomNode))]
	[ProtoBuf.ProtoInclude(20000, typeof(Deurslot))]
	[ProtoBuf.ProtoInclude(21000, typeof(DomoticaModule))]
	[ProtoBuf.ProtoInclude(22000, typeof(DomoticaSturing))]
	[ProtoBuf.ProtoInclude(23000, typeof(Drukknop))]
	[ProtoBuf.ProtoInclude(24000, typeof(Geluidsbron))]
	[ProtoBuf.ProtoInclude(25000, typeof(Intercom))]
	[ProtoBuf.ProtoInclude(26000, typeof(Ketel))]
	[ProtoBuf.ProtoInclude(27000, typeof(Kiezer))]
	[ProtoBuf.ProtoInclude(28000, typeof(Leiding))]
	[ProtoBuf.ProtoInclude(29000, typeof(Lichtpunt))]
	[ProtoBuf.ProtoInclude(30000, typeof(Luidspreker))]
	[ProtoBuf.ProtoInclude(31000, typeof(LineMark))]
	[ProtoBuf.ProtoInclude(32000, typeof(Mark))]
	[ProtoBuf.ProtoInclude(33000, typeof(Microfoon))]
	[ProtoBuf.ProtoInclude(34000, typeof(Monitor))]
	[ProtoBuf.ProtoInclude(35000, typeof(Motor))]
	[ProtoBuf.ProtoInclude(36000, typeof(Nota))]
	[ProtoBuf.ProtoInclude(37000, typeof(Omvormer))]
	[ProtoBuf.ProtoInclude(38000, typeof(Overspanningsbeveiliging))]
	[ProtoBuf.ProtoInclude(39000, typeof(Pomp))]
	[ProtoBuf.ProtoInclude(40000, typeof(Relais))]
	[ProtoBuf.ProtoInclude(41000, typeof(Schakelaar))]
	[ProtoBuf.ProtoInclude(42000, typeof(Slot))]
	[ProtoBuf.ProtoInclude(43000, typeof(Smeltveiligheid))]
	[ProtoBuf.ProtoInclude(44000, typeof(StartNode))]
	[ProtoBuf.ProtoInclude(45000, typeof(Stekker))]
	[ProtoBuf.ProtoInclude(46000, typeof(Toestel))]
	[ProtoBuf.ProtoInclude(47000, typeof(ToestelKlein))]
	[ProtoBuf.ProtoInclude(48000, typeof(Touchscreen))]
	[ProtoBuf.ProtoInclude(49000, typeof(Trillingsdetector))]
	[ProtoBuf.ProtoInclude(50000, typeof(Teller))]
	[ProtoBuf.ProtoInclude(51000, typeof(Transformator))]
	[ProtoBuf.ProtoInclude(52000, typeof(Ventiel))]
	[ProtoBuf.ProtoInclude(53000, typeof(Verdeelbord))]
	[ProtoBuf.ProtoInclude(54000, typeof(VerdeelbordGrondplan))]
	[ProtoBuf.ProtoInclude(55000, typeof(Verwarmingstoestel))]
	[ProtoBuf.ProtoInclude(56000, typeof(Voorschakelapparaat))]
	[ProtoBuf.ProtoInclude(57000, typeof(Zonnepaneel))]
	[Serializable]
	public abstract class Node : RecordablePropertiesBase
	{
		// Parent link, set when a node is attached as a child or satellite and cleared on removal.
		// It is not serialized, so a loaded tree has null parents until ReconnectChildrenToParent
		// restores them.
		[NonSerialized]
		private Node m_Parent;
		// Scratch value of RecomputeKringen: the deepest Verdeelbord with a non-blank Nummer above
		// this node, or null. It selects the letter prefix and the counter this node's kring uses.
		[NonSerialized]
		private Verdeelbord m_VerdeelbordParent;
		// Snapshot of IsStartOfNewKring taken at the start of RecomputeKringen, so that every
		// later pass of that method sees the same answer.
		[NonSerialized]
		private bool m_isStartVanOfNieuweKring;
		// Zero-based position of this node among the kring starts without a vaste letter under the
		// same Verdeelbord, counted in tree order. It indexes into the generated letter list.
		[NonSerialized]
		private int m_Kringsgelijkvloersindex;
		// Cached text built by BuildAdresText, or null when the node has no address. It is copied
		// explicitly in Clone.
		[NonSerialized]
		private string m_adresText;
		// Lazily computed bounding rectangle. Position, size, rotation and several layout setters
		// invalidate it.
		[NonSerialized]
		private ValueCache<Valdator.Math.Rectangle2D> m_worldArea;
		// Lazily computed value behind NodeForSituatieschema. The factory comes from
		// InitNodeforSituatieSchemaField, which subclasses may override.
		[NonSerialized]
		private ValueCache<Node> m_nodeforsituatieschema;
		
		// Ordered child list. Under StrictChildPositions, indices are fixed slots, and NullNode
		// instances fill the empty ones.
		private List<Node> m_children;
		// Satellites are attached to this node but are not part of Children, so tree iterators and
		// ChildIndex do not see them.
		private List<Node> m_satellites;
		private string m_kring = null;
		private string m_subKring = null;
		private string m_vasteLetter = null;
		// Stays at its default, AutomatischNee.Automatisch, unless set. Only Nee disables the
		// automatic subkring start in IsStartOfNewSubKring.
		private AutomatischNee m_startSubkring;
		private string m_naamKring = null;
		private PlaatsingOpLeiding m_plaatsingOpLeiding;
		private JaNee m_startNieuwePagina;
		private HaaksEvenwijdig m_adresPlaatsing;
		private HorizontaalVerticaal m_kringLetterPlaatsing;
		// Node position in world coordinates. XML writes it only for satellites, as
		// ShouldSerializePosition shows.
		private Valdator.Math.Vector2D m_position;
		// The position last announced by FirePositionChanged. It starts empty, so the first call
		// always raises the event.
		[NonSerialized]
		private Valdator.Math.Vector2D? m_previousPosition;
		private float m_rotation;
		private bool m_isCut;
		[NonSerialized]
		private bool m_isSatellite;
		// Each new instance gets a fresh identifier. Clones keep the copied one until
		// GenerateNewIds runs.
		private Guid m_id = Guid.NewGuid();
		private float m_width = 20f;
		private float m_height = 10f;
		// Starts true so that the first read of SubKring computes the name. The root's
		// OnPropertyChanged sets it again on every node of the tree.
		private bool m_subKringIsDirty = true;
		private JaNee m_toonOpBom = JaNee.Ja;
		// Address-to-nodes lookup. Only the root's instance is filled, by InitLinkedList, and
		// other nodes reach it through RootAdresMap.
		private IDictionary<string, List<IDomotica>> m_adresMap = new Dictionary<string, List<IDomotica>>();
		
		// Events: ----------------------------------
		
		[field: NonSerialized]
		public event System.EventHandler NeedRefresh;
		
		// Constructors: ----------------------------
		
		public Node()
		{
			// Both lists must exist before any child or satellite is added, because the add and
			// remove methods use them without null checks.
			this.m_children = new List<Node>();
			this.m_satellites = new List<Node>();
			
			// Builds the world-area and situatieschema caches. Without this call, WorldArea and
			// NodeForSituatieschema would read a null cache.
			this.InitializeCachedValues();
		}
		
		// Runtime serialization does not run the constructor and skips NonSerialized fields, so
		// the two caches are rebuilt here. Parent links still need ReconnectChildrenToParent.
		[System.Runtime.Serialization.OnDeserialized()]
		private void DeserializingCompleted(System.Runtime.Serialization.StreamingContext context)
		{
			this.InitializeCachedValues();
		}
		
		[Valdator.Globalization.GlobalCategoryAttribute("Text.Model.Kring")]
		[Valdator.Globalization.GlobalDisplayNameAttribute("Text.Model.NaamKring")]
		[System.Xml.Serialization.XmlAttribute]
		[MultiLineAttribute]
		[ProtoBuf.ProtoMember(1)]
		public string NaamKring
		{
			get {
				return this.m_naamKring;
			}
			set {
				// The property-changed notification is raised only when the undo engine reports
				// that the value changed. Because the delegate re-applies the value through the
				// property setter, an undo or redo raises the same notification.
				if (UndoEngine.SetPropertyAndRecord(this, ref this.m_naamKring, value,
					(a, b) => a.NaamKring = b)) {
					this.OnPropertyChanged("NaamKring");
				}
			}
		}
		
		[Valdator.Globalization.GlobalCategoryAttribute("Text.Model.Kring")]
		[Valdator.Globalization.GlobalDisplayNameAttribute("Text.Model.VasteLetter")]
		[System.Xml.Serialization.XmlAttribute]
		[ProtoBuf.ProtoMember(2)]
		public string VasteLetter
		{
			get {
				return this.m_vasteLetter;
			}
			set {
				// The cached world area is invalidated because its margin comes from the renderer
				// for this node, and the vaste letter also changes kring assignment at the next
				// root recompute.
				if (UndoEngine.SetPropertyAndRecord(this, ref this.m_vasteLetter, value,
					(a, b) => a.VasteLetter = b)) {
					this.InvalidateWorldArea();
					this.OnPropertyChanged("VasteLetter");
				}
			}
		}
		
		[Valdator.Globalization.GlobalCategoryAttribute("Text.Model.Kring")]
		[Valdator.Globalization.GlobalDisplayNameAttribute("Text.Model.StartSubkring")]
		[System.ComponentModel.DefaultValue(AutomatischNee.Automatisch)]
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual AutomatischNee StartSubkring
		{
			get {
				return this.m_startSubkring;
			}
			set {
				// Unlike most settable properties here, this one is neither an XML attribute nor a
				// ProtoMember, so only runtime serialization of the field keeps it.
				if (UndoEngine.SetPropertyAndRecord(this, ref this.m_startSubkring, value,
					(a, b) => a.StartSubkring = b)) {
					this.OnPropertyChanged("StartSubkring");
				}
			}
		}
		
		[Valdator.Globalization.GlobalCategoryAttribute("Text.Model.Layout")]
		[Valdator.Globalization.GlobalDisplayNameAttribute("Text.Model.PlaatsingOpLeiding")]
		[System.ComponentModel.DefaultValue(PlaatsingOpLeiding.Automatisch)]
		[System.Xml.Serialization.XmlAttribute]
		[ProtoBuf.ProtoMember(3)]
		public PlaatsingOpLeiding PlaatsingOpLeiding
		{
			get {
				return this.m_plaatsingOpLeiding;
			}
			set {
				if (UndoEngine.SetPropertyAndRecord(this, ref this.m_plaatsingOpLeiding, value,
					(a, b) => a.PlaatsingOpLeiding = b)) {
					this.OnPropertyChanged("PlaatsingOpLeiding");
				}
			}
		}
		
		[Valdator.Globalization.GlobalCategoryAttribute("Text.Model.Layout")]
		[Valdator.Globalization.GlobalDisplayNameAttribute("Text.Model.AdresPlaatsing")]
		[System.ComponentModel.DefaultValue(HaaksEvenwijdig.Haaks)]
		[System.Xml.Serialization.XmlAttribute]
		[ProtoBuf.ProtoMember(4)]
		public HaaksEvenwijdig AdresPlaatsing
		{
			get {
				return this.m_adresPlaatsing;
			}
			set {
				// Address placement can change the renderer margin, so the cached area is dropped
				// before listeners are told.
				if (UndoEngine.SetPropertyAndRecord(this, ref this.m_adresPlaatsing, value,
					(a, b) => a.AdresPlaatsing = b)) {
					this.InvalidateWorldArea();
					this.OnPropertyChanged("AdresPlaatsing");
				}
			}
		}
		
		[Valdator.Globalization.GlobalCategoryAttribute("Text.Model.Layout")]
		[Valdator.Globalization.GlobalDisplayNameAttribute("Text.Model.KringLetterPlaatsing")]
		[System.ComponentModel.DefaultValue(HorizontaalVerticaal.Horizontaal)]
		[System.Xml.Serialization.XmlAttribute]
		[ProtoBuf.ProtoMember(5)]
		public HorizontaalVerticaal KringLetterPlaatsing
		{
			get {
				return this.m_kringLetterPlaatsing;
			}
			set {
				if (UndoEngine.SetPropertyAndRecord(this, ref this.m_kringLetterPlaatsing, value,
					(a, b) => a.KringLetterPlaatsing = b)) {
					this.InvalidateWorldArea();
					this.OnPropertyChanged("KringLetterPlaatsing");
				}
			}
		}
		
		[Valdator.Globalization.GlobalCategoryAttribute("Text.Model.Layout")]
		[Valdator.Globalization.GlobalDisplayNameAttribute("Text.Model.StartNieuwePagina")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute]
		[ProtoBuf.ProtoMember(6)]
		public JaNee StartNieuwePagina
		{
			get {
				return this.m_startNieuwePagina;
			}
			set {
				if (UndoEngine.SetPropertyAndRecord(this, ref this.m_startNieuwePagina, value,
					(a, b) => a.StartNieuwePagina = b)) {
					this.InvalidateWorldArea();
					this.OnPropertyChanged("StartNieuwePagina");
				}
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		[ProtoBuf.ProtoMember(7)]
		public Valdator.Math.Vector2D Position
		{
			get {
				return this.m_position;
			}
			set {
				// Setting an equal position does nothing, so repeated moves to the same spot leave
				// the cached areas in place.
				if (this.m_position == value)
					return;
				
				this.m_position = value;
				// Position changes are not recorded for undo and raise no event. Callers announce
				// them with FirePositionChanged once movement is complete.
				this.m_worldArea.Invalidate();
				
				// Satellite areas are invalidated too, so that they recompute after their host
				// moves.
				foreach (Node satelliet in this.m_satellites) {
					satelliet.InvalidateWorldArea();
				}
			}
		}
		
		// Raises a single "Position" notification for any number of prior Position or Move calls.
		// It stays silent if the position equals the one last announced.
		public void FirePositionChanged()
		{
			if (!this.m_previousPosition.HasValue || this.m_previousPosition.Value != this.m_position) {
				this.m_previousPosition = this.m_position;
				this.OnPropertyChanged("Position");
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		[ProtoBuf.ProtoMember(8)]
		public float Rotation
		{
			get {
				return this.m_rotation;
			}
			set {
				// Only a satellite's rotation is undoable and raises Rotation and Hoek
				// notifications. For a tree node, rotation is set silently, like Position.
				if (this.IsSatellite) {
					if (UndoEngine.SetPropertyAndRecord(this, ref this.m_rotation, value,
						(a, b) => a.Rotation = b)) {
						this.m_worldArea.Invalidate();
						this.OnPropertyChanged("Rotation");
						this.OnPropertyChanged("Hoek");
					}
				} else {
					if (this.m_rotation == value)
						return;
					
					this.m_rotation = value;
					this.m_worldArea.Invalidate();
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		[ProtoBuf.ProtoMember(9)]
		public virtual Guid Id
		{
			get {
				return this.m_id;
			}
			set {
				this.m_id = value;
			}
		}
		
		// Reads an identifier stored as a string element named Id and parses it into Id. A null or
		// absent value leaves the current Id unchanged.
		[System.Xml.Serialization.XmlElement("Id")]
		[System.ComponentModel.Browsable(false)]
		[ProtoBuf.ProtoMember(10)]
		public string OldId
		{
			get {
				return null;
			}
			set {
				// Guid parsing throws a FormatException when the stored text is not a valid GUID,
				// which aborts loading of that node.
				if (value != null) {
					this.Id = new Guid(value);
				}
			}
		}
		
		[Valdator.Globalization.GlobalCategoryAttribute("Text.Model.Materiaallijst")]
		[Valdator.Globalization.GlobalDisplayNameAttribute("Text.Model.ToonOpBom")]
		[System.Xml.Serialization.XmlAttribute]
		[ProtoBuf.ProtoMember(11)]
		public JaNee ToonOpBom {
			get {
				return this.m_toonOpBom;
			}
			set {
				if (UndoEngine.SetPropertyAndRecord(this, ref this.m_toonOpBom, value,
					(a, b) => a.ToonOpBom = b)) {
					this.OnPropertyChanged("ToonOpBom");
				}
			}
		}
		
		// Follows the ShouldSerialize and Reset naming pattern that System.ComponentModel and
		// XmlSerializer look for. The value is written only when it differs from the type's
		// default.
		public bool ShouldSerializeToonOpBom()
		{
			return this.m_toonOpBom != this.DefaultForToonOpBom;
		}
		
		// Restores the type-specific default directly, bypassing the undo engine and change
		// notification.
		public void ResetToonOpBom()
		{
			this.m_toonOpBom = this.DefaultForToonOpBom;
		}
		
		// Read-only properties: --------------------
		
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected virtual JaNee DefaultForToonOpBom
		{
			get {
				return JaNee.Ja;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public virtual JaNee Wisbaar {
			get {
				return JaNee.Ja;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public virtual JaNee Selecteerbaar {
			get {
				return JaNee.Ja;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[ProtoBuf.ProtoMember(12)]
		public virtual ConnectionPoint WallConnection {
			get {
				return null;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual JaNee ToonOpGrondplan {
			get { return JaNee.Ja; }
			set {}
		}
		
		// True when the node has a vaste letter or hangs directly under a Verdeelbord.
		// RecomputeKringen snapshots this value before assigning letters.
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsStartOfNewKring {
			get {
				if (!string.IsNullOrEmpty(m_vasteLetter))
					return true;
				
				if (this.m_Parent is Verdeelbord)
					return true;
				
				return false;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public virtual FlipMode FlipWhenMirrored {
			get { return FlipMode.NeverFlip; }
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoMember(13)]
		public bool IsCut {
			get {
				return m_isCut;
			}
			set {
				m_isCut = value;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public bool IsLastAdded { get; set; }
		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual bool CanBeAddedAsSatelliteOnly {
			get { return false; }
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		public virtual bool IsStartOfNewSubKring
		{
			get {
				// Nee always suppresses a subkring start. Automatisch falls through to the parent
				// checks below.
				if (m_startSubkring == AutomatischNee.Nee)
					return false;
				
				if (this.m_Parent == null)
					return false;
				
				// A node starts a subkring under a Leiding that already has a kring but no
				// subkring of its own. For example, a Leiding with kring "A" and a null subkring
				// makes each of its children a subkring start.
				if (this.m_Parent is Leiding && !string.IsNullOrEmpty(this.m_Parent.Kring) && string.IsNullOrEmpty(this.m_Parent.SubKring))
					return true;
				else if (this.m_Parent is DomoticaModule) {
					IDomotica domotica = this as IDomotica;
					return (domotica == null || domotica.DomoticaFunctie != DomoticaFunctie.Input);
				} else
					return false;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		public virtual ConnectionPoint InPointLocalSpace {
			get {
				// For the default width of 20, the incoming point sits at x = -10 on the node's
				// centre line, in unrotated local coordinates.
				return new ConnectionPoint(-this.Width/2, 0, 0);
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		protected virtual System.Collections.ObjectModel.ReadOnlyCollection<ConnectionPoint> OutPointsLocalSpace {
			get {
				// The base node has a single outgoing point opposite the incoming one, at x = +10
				// for width 20. Subclasses may return more.
				ConnectionPoint outPoint = new ConnectionPoint(+this.Width/2, 0, 0);
				return new List<ConnectionPoint>(new ConnectionPoint[] { outPoint }).AsReadOnly();
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public virtual Offset GetTextOffset(float? rotation)
		{
			// The rotation argument is ignored here. For a 20 by 10 node, the offsets are 10.5
			// horizontally and 5.5 vertically, each given twice.
			float horizontalDistance = this.Width / 2 + 0.5f;
			float verticalDistance = this.Height / 2 + 0.5f;
			return new Offset(horizontalDistance, verticalDistance, horizontalDistance, verticalDistance);
		}
		
		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public System.Collections.ObjectModel.ReadOnlyCollection<Node> Children {
			get {
				// Returns a read-only view over the live list, so callers see later additions but
				// cannot modify the list through it.
				return this.m_children.AsReadOnly();
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public System.Collections.ObjectModel.ReadOnlyCollection<Node> Satellites {
			get {
				return this.m_satellites.AsReadOnly();
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public Node RootNode {
			get
			{
				// Climbs parent links until none remain. A satellite therefore reports its host's
				// root, and an unattached node reports itself.
				Node result = this;
				while (result.Parent != null) {
					result = result.Parent;
				}
				return result;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[ProtoBuf.ProtoMember(14)]
		public Node Parent {
			get {
				return this.m_Parent;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public int ChildIndex {
			get {
				// Returns -1 for a node with no parent and for a satellite, since satellites are
				// not in the parent's Children.
				if (this.Parent == null)
					return -1;
				
				for(int compareTo = 0; compareTo < this.Parent.Children.Count; compareTo++) {
					// Matching is by reference, so two distinct nodes that compare equal still get
					// their own indices.
					if (object.ReferenceEquals(this.Parent.Children[compareTo], this))
						return compareTo;
				}
				
				return -1;
			}
		}
		
		[Valdator.Globalization.GlobalCategoryAttribute("Text.Model.Kring")]
		[Valdator.Globalization.GlobalDisplayNameAttribute("Text.Model.Kring")]
		public string Kring {
			get {
				return this.m_kring;
			}
		}
		
		[Valdator.Globalization.GlobalCategoryAttribute("Text.Model.Kring")]
		[Valdator.Globalization.GlobalDisplayNameAttribute("Text.Model.SubKring")]
		public virtual string SubKring {
			get {
				// The name is computed lazily once per dirty cycle. It reads the parent's
				// SubKring, so names fill in top-down on first access.
				if (this.m_subKringIsDirty) {
					this.m_subKringIsDirty = false;
					this.m_subKring = this.GetSubKringName();
				}
				return this.m_subKring;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public string AdresText {
			get {
				return this.m_adresText;
			}
		}
		
		protected IDictionary<string, List<IDomotica>> RootAdresMap {
			get {
				// Only the root's map is filled by InitLinkedList, so lookups from any node must
				// go through the root.
				Node root = this.RootNode;
				return root.m_adresMap;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		[System.Xml.Serialization.XmlIgnore]
		public int Hoek {
			get {
				int result;
				// Converts radians to whole degrees. C# keeps the remainder's sign, so Rotation =
				// PI/2 gives 90, -PI/2 gives -90, and 2*PI gives 0.
				result = (int)System.Math.Round((180.0 * this.Rotation) / System.Math.PI) % 360;
				return result;
			}
			set {
				// Writes through the Rotation setter, so a satellite's change is undoable. For
				// example, 90 becomes PI/2.
				this.Rotation = (float)(System.Math.PI * value / 180.0);
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		[System.Xml.Serialization.XmlIgnore]
		public virtual float Height {
			get {
				return this.m_height;
			}
			set {
				if (this.m_height == value)
					return;
				
				// The size is part of the cached world area, so a real change invalidates it.
				// Equal values are ignored.
				this.m_height = value;
				this.m_worldArea.Invalidate();
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		[System.Xml.Serialization.XmlIgnore]
		public virtual float Width {
			get {
				return this.m_width;
			}
			set {
				if (this.m_width == value)
					return;
				
				this.m_width = value;
				this.m_worldArea.Invalidate();
			}
		}
		
		/// <summary>
		/// Nodes that carry an address keep room for it beside them in the world area.
		/// </summary>
		internal bool ReserveSpaceToRenderAdres => this is IDomotica;
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		internal virtual WorldAreaMargin WorldAreaMargin {
			get {
				return Renderers.NodeRendererBase.WorldAreaMargin(this);
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		[ProtoBuf.ProtoMember(15)]
		public Valdator.Math.Rectangle2D WorldArea {
			get {
				return this.m_worldArea.Value;
			}
		}
		
		private void InitWorldAreaField()
		{
			// Builds the local rectangle from the size plus renderer margins, then transforms its
			// four corners. It returns the smallest axis-aligned box around them, so a rotated
			// node gets a wider box than its unrotated outline.
			this.m_worldArea = new ValueCache<Valdator.Math.Rectangle2D>(() => {
			                                                             	
			                                                             	WorldAreaMargin margin = this.WorldAreaMargin;
			                                                             	
			                                                             	Valdator.Math.Vector2D topLeft =
			                                                             		new Valdator.Math.Vector2D(-this.Width / 2 - margin.Left, -this.Height / 2 - margin.Top);
			                                                             	
			                                                             	Valdator.Math.Vector2D bottomLeft =
			                                                             		new Valdator.Math.Vector2D(-this.Width / 2 - margin.Left, this.Height / 2 + margin.Bottom);
			                                                             	
			                                                             	Valdator.Math.Vector2D topRight =
			                                                             		new Valdator.Math.Vector2D(this.Width / 2 + margin.Right, -this.Height / 2 - margin.Top);
			                                                             	
			                                                             	Valdator.Math.Vector2D bottomRight =
			                                                             		new Valdator.Math.Vector2D(this.Width / 2 + margin.Right, +this.Height / 2 + margin.Bottom);
			                                                             	
			                                                             	// The corners are local and centred on the node, for
			                                                             	// example x from -10 to 10 and y from -5 to 5 for 20
			                                                             	// by 10 with no margins. NodeLayout maps them into
			                                                             	// world space.
			                                                             	Valdator.Math.Vector2D transformedTopLeft = global::NodeLayout.TransformPoint(this, topLeft);
			                                                             	Valdator.Math.Vector2D transformedBottomLeft = global::NodeLayout.TransformPoint(this, bottomLeft);
			                                                             	Valdator.Math.Vector2D transformedTopRight = global::NodeLayout.TransformPoint(this, topRight);
			                                                             	Valdator.Math.Vector2D transformedBottomRight =global::NodeLayout.TransformPoint(this, bottomRight);
			                                                             	
			                                                             	float? minX = null;
			                                                             	float? minY = null;
			                                                             	float? maxX = null;
			                                                             	float? maxY = null;
			                                                             	
			                                                             	// Running minimum and maximum over the four
			                                                             	// transformed corners. The nullable start values
			                                                             	// make the first corner set all four bounds.
			                                                             	foreach (Valdator.Math.Vector2D p in new Valdator.Math.Vector2D[] { transformedTopLeft, transformedBottomLeft, transformedTopRight, transformedBottomRight }) {
			                                                             		if (minY == null || p.Y < minY.Value)
			                                                             			minY = p.Y;
			                                                             		if (maxY == null || p.Y > maxY.Value)
			                                                             			maxY = p.Y;
			                                                             		if (minX == null || p.X < minX.Value)
			                                                             			minX = p.X;
			                                                             		if (maxX == null || p.X > maxX.Value)
			                                                             			maxX = p.X;
			                                                             	}
			                                                             	
			                                                             	// The rectangle is stored as the origin corner plus
			                                                             	// width and height, not as two corners.
			                                                             	return new Valdator.Math.Rectangle2D(minX.Value, minY.Value, maxX.Value - minX.Value, maxY.Value - minY.Value);
			                                                             	
			                                                             });
		}
		
		// Lets subclasses drop the cached area when their own properties change what the renderer
		// draws.
		protected void InvalidateWorldArea()
		{
			this.m_worldArea.Invalidate();
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Debug")]
		public ConnectionPoint InPoint {
			get {
				return global::NodeLayout.TransformConnectionPoint(this, this.InPointLocalSpace);
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public System.Collections.ObjectModel.ReadOnlyCollection<ConnectionPoint> OutPoints {
			get {
				List<ConnectionPoint> transformedPoints = new List<ConnectionPoint>();
				foreach (ConnectionPoint unTransformedPoint in this.OutPointsLocalSpace) {
					transformedPoints.Add(global::NodeLayout.TransformConnectionPoint(this, unTransformedPoint));
				}
				return transformedPoints.AsReadOnly();
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public IEnumerable<Node> IterateDownExclusive
		{
			get
			{
				// Pre-order walk of the descendants, without this node. Satellites are not
				// visited.
				foreach (Node child in this.m_children) {
					foreach (Node node in child.IterateDownInclusive) {
						yield return node;
					}
				}
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public IEnumerable<Node> IterateDownExclusiveSameKring
		{
			get
			{
				foreach (Node child in this.m_children) {
					// A child that starts a new kring is skipped together with its whole subtree,
					// so only nodes sharing this kring are yielded.
					if (child.IsStartOfNewKring)
						continue;
					
					yield return child;
					
					foreach (Node node in child.IterateDownExclusiveSameKring) {
						yield return node;
					}
				}
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public IEnumerable<Node> IterateUpExclusive
		{
			get
			{
				// Yields the parent, then each ancestor up to the root. A root yields nothing.
				Node crawler = this.Parent;
				while (crawler != null) {
					yield return crawler;
					crawler = crawler.Parent;
				}
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public IEnumerable<Node> IterateUpInclusive
		{
			get
			{
				yield return this;
				
				foreach (Node node in this.IterateUpExclusive) {
					yield return node;
				}
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public IEnumerable<Node> IterateDownInclusive
		{
			get
			{
				// Pre-order: this node first, then each child's subtree in list order.
				// RecomputeKringen relies on parents coming before their children.
				yield return this;
				foreach (Node child in this.m_children) {
					foreach (Node node in child.IterateDownInclusive) {
						yield return node;
					}
				}
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public IEnumerable<Node> IterateSiblingsBefore
		{
			get
			{
				if (this.Parent != null) {
					foreach (Node child in this.Parent.Children) {
						// Stops at this node's own reference, so only earlier siblings are
						// yielded. A node without a parent yields nothing.
						if (object.ReferenceEquals(child, this))
							break;
						
						yield return child;
					}
				}
			}
		}
		
		public IEnumerable<Node> IterateDownInclusiveUntil(Guid until)
		{
			foreach(Node toIterate in this.IterateDownInclusive) {
				yield return toIterate;
				
				// The matching node is itself yielded before iteration stops. If no node matches,
				// the whole subtree is yielded.
				if (toIterate != null && toIterate.Id == until)
					break;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public IEnumerable<Node> IterateFromRoot {
			get {
				return this.RootNode.IterateDownInclusive;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public IEnumerable<Node> IterateThis
		{
			get
			{
				yield return this;
			}
		}
		
		public static IEnumerable<string> IterateDistinctKringen(IEnumerable<Node> nodes)
		{
			if (nodes == null)
				yield break;
			
			// Remembers kringen already returned so that each appears once, in the order first
			// met. Nodes with a null kring are skipped.
			HashSet<string> yieldedKringen = new HashSet<string>();
			foreach (Node node in nodes) {
				foreach (Node n in node.IterateDownInclusive) {
					// Every input node is searched together with its descendants. Overlapping
					// inputs are harmless because duplicates are filtered.
					if (n.Kring != null && !yieldedKringen.Contains(n.Kring)) {
						yieldedKringen.Add(n.Kring);
						yield return n.Kring;
					}
				}
			}
		}
		
		public static IEnumerable<Node> IterateNodesWithKringAndSubkring(IEnumerable<Node> nodes, string kring, string subkring)
		{
			if (nodes == null)
				yield break;
			
			foreach (Node node in nodes) {
				foreach (Node n in node.IterateDownInclusive) {
					// String equality also matches null to null, so passing null for both returns
					// nodes that have no kring and no subkring.
					if (n.Kring == kring && n.SubKring == subkring) {
						yield return n;
					}
				}
			}
		}
		
		public static Node FindNodeById(IEnumerable<Node> nodes, Guid id)
		{
			if (nodes == null)
				return null;
			
			// Returns the first match in pre-order across the given roots, or null. Satellites are
			// not searched.
			foreach (Node parent in nodes) {
				foreach (Node child in parent.IterateDownInclusive) {
					if (child.Id == id)
						return child;
				}
			}
			return null;
		}
		
		public Node FindThisOrChild(Guid id)
		{
			if (this.Id == id)
				return this;
			
			// Depth-first search that returns at the first hit. Like FindNodeById, it ignores
			// satellites.
			foreach (Node child in this.m_children) {
				Node other = child.FindThisOrChild(id);
				if (other != null)
					return other;
			}
			return null;
		}
		
		public virtual bool IsSameThing(Node other)
		{
			return false;
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual bool CanBeAddedAsSatelliteByDefault {
			get { return false; }
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual Node NodeForSituatieschema
		{
			get { return this.m_nodeforsituatieschema.Value; }
		}
		
		public virtual void InitNodeforSituatieSchemaField()
		{
			// By default, the node stands for itself. Subclasses can pass another factory through
			// InitNodeforSituatieSchemaFieldWithFactory.
			this.InitNodeforSituatieSchemaFieldWithFactory(() => this);
		}
		
		// Replaces the cache outright, so any value computed earlier is discarded.
		protected void InitNodeforSituatieSchemaFieldWithFactory(Func<Node> valueFactory)
		{
			this.m_nodeforsituatieschema = new ValueCache<Node>(valueFactory);
		}
		
		protected void InvalidateNodeforSituatieSchema()
		{
			this.m_nodeforsituatieschema.Invalidate();
		}
		
		public void GenerateNewIds()
		{
			// Gives every node in the subtree a new Id, together with each node's satellites, so a
			// cloned tree no longer shares identifiers with its source.
			foreach (Node node in this.IterateDownInclusive) {
				foreach (Node satelliet in node.Satellites) {
					satelliet.Id = Guid.NewGuid();
				}
				node.Id = Guid.NewGuid();
			}
		}
		
		public bool ShouldSerializeChildrenForXmlSerializer()
		{
			// Skips the Children element in XML when there is nothing to write.
			return this.m_children != null && this.m_children.Count > 0;
		}
		
		public bool ShouldSerializeSatellitesForXmlSerializer()
		{
			return this.m_satellites != null && this.m_satellites.Count > 0;
		}
		
		public bool ShouldSerializePosition()
		{
			// Tree nodes get their positions from layout, so only satellites have their positions
			// stored in XML.
			return this.IsSatellite;
		}
		
		public bool ShouldSerializeRotation()
		{
			// A satellite's rotation is stored only when it is non-zero.
			return this.IsSatellite && this.m_rotation != 0;
		}
		
		public List<Node> GetSatellitesFromChildrenRecursive()
		{
			var result = new List<Node>();
			
			// Collects the satellites of every descendant, not those of this node itself.
			foreach (Node child in this.Children) {
				result.AddRange(child.Satellites);
				result.AddRange(child.GetSatellitesFromChildrenRecursive());
			}
			
			return result;
		}
		
		public virtual void ReconnectChildrenToParent()
		{
			// Restores parent links and event wiring that serialization does not keep, recursing
			// through children. C# events keep duplicate handlers, so each call adds another
			// subscription.
			foreach (Node child in this.m_children) {
				child.m_Parent = this;
				child.ReconnectChildrenToParent();
				child.PropertyChanged += this.ChildPropertyChanged
					;
				child.NeedRefresh += this.NeedRefreshRequestReceived;
			}
			// Satellites get their parent link and IsSatellite flag back, but their own children
			// and satellites are not reconnected here.
			foreach (Node mark in this.m_satellites) {
				mark.m_Parent = this;
				mark.IsSatellite = true;
				mark.PropertyChanged += this.SatellitePropertyChanged;
				mark.NeedRefresh += this.SatelliteNeedsRefreshRequestReceived;
			}
		}
		
		public virtual Node Clone(bool includeChildren = true)
		{
			try {
				// Recording is suspended so that building the copy with AddChild and AddSatellite
				// leaves no undo entries. The finally block resumes recording even if cloning
				// throws.
				UndoEngine.SuspendRecord();
				Node result = DIContainer.Instance.Get<Valdator.Util.IObjectCloner>().Clone<Node>(this);
				
				if(result != null) {
					// The cloner's copy of the child and satellite lists is discarded. Fresh
					// clones are then attached through AddChild and AddSatellite so that parent
					// links and events are wired.
					result.m_children.Clear();
					if (includeChildren) {
						foreach (Node child in this.m_children) {
							result.AddChild(child.Clone(includeChildren));
						}
					}
					
					result.m_satellites.Clear();
					foreach (Node mark in this.m_satellites) {
						// Satellites of BaseMark type are not copied, so a clone carries only its
						// other satellites.
						if (mark is BaseMark)
							continue;
						
						result.AddSatellite(mark.Clone(includeChildren: false));
					}
					
					// The address text is not serialized, so it is copied explicitly to keep the
					// clone's label until the next root recompute.
					result.m_adresText = this.m_adresText;
				}
				
				return result;
			} finally {
				UndoEngine.ResumeRecord();
			}
		}
		
		public void InitializeCachedValues()
		{
			// Used by the constructor and after runtime deserialization. Both caches start out
			// empty and compute on first read.
			this.InitWorldAreaField();
			this.InitNodeforSituatieSchemaField();
		}
		
		public void Move(Valdator.Math.Vector2D shift, bool recursive)
		{
			// Satellites are not moved here and no event is raised. Callers follow up with
			// FirePositionChanged.
			this.Position += shift;
			
			if (!recursive) return;
			
			// With recursion, every descendant is shifted by the same vector, which keeps the
			// subtree's relative layout.
			foreach (Node child in this.Children) {
				child.Move(shift, true);
			}
		}
		
		protected virtual void BuildAdresText()
		{
			string t;
			// Only an IDomotica with a non-empty address gets text. All other nodes end up with
			// null.
			if (!(this is IDomotica domOut && !string.IsNullOrEmpty(domOut.Adres))) t = null;
			else {
				var s = new System.Text.StringBuilder();
				string adres = domOut.Adres;
				s.Append(adres);
				// An Input node lists every distinct kring plus subkring of the Output nodes
				// sharing its address. For example, address "12" with outputs A1 and B2 gives
				// "12", a newline and "(klik op A1,B2)".
				if (domOut.DomoticaFunctie == DomoticaFunctie.Input) {
					List<string> kringSubkringMapping = null;
					// Looks up the root's map, which RebuildAdresTexts fills just before calling
					// this, so it is current during a root recompute.
					if (this.RootAdresMap is IDictionary<string, List<IDomotica>> adresMap && adresMap.TryGetValue(adres, out var outputs)) {
						foreach (IDomotica output in outputs) {
							if (output.DomoticaFunctie == DomoticaFunctie.Output && output is Node outputNode) {
								if (!string.IsNullOrEmpty(outputNode.Kring) && !string.IsNullOrEmpty(outputNode.SubKring)) {
									kringSubkringMapping = kringSubkringMapping ?? new List<string>();
									// Outputs without a kring or subkring are left out. Repeated
									// pairs are added once, keeping first-seen order.
									string reactsTo = outputNode.Kring + outputNode.SubKring;
									if (!kringSubkringMapping.Contains(reactsTo))
										kringSubkringMapping.Add(reactsTo);
								}
							}
						}
					}
					
					// With no labelled outputs, the text is the bare address.
					if (kringSubkringMapping != null && kringSubkringMapping.Count > 0) {
						s.Append(Environment.NewLine);
						s.Append("(klik op ");
						bool first = true;
						foreach (string kringSubkring in kringSubkringMapping) {
							if (!first)
								s.Append(',');
							s.Append(kringSubkring);
							first = false;
						}
						s.Append(')');
					}
				}
				
				t = s.ToString();
			}

			// The world area is invalidated only when the text actually changes, since nodes with
			// an address reserve room for it.
			if (this.m_adresText != t)
				this.InvalidateWorldArea();
			this.m_adresText = t;
		}
		
		private void InitLinkedList()
		{
			// Rebuilt from scratch on each call. This runs only from RebuildAdresTexts, which the
			// root invokes on itself.
			this.m_adresMap.Clear();
			foreach (Node node in this.IterateDownInclusive) {
				// Every node's situatieschema cache is dropped here, so it recomputes after each
				// root-level change.
				node.InvalidateNodeforSituatieSchema();
				
				var domo = node as IDomotica;
				// Groups domotica nodes by address in tree order. Several nodes may share an
				// address, and nodes without an address are left out.
				if (domo != null && !string.IsNullOrEmpty(domo.Adres)) {
					List<IDomotica> adresMap;
					if (!this.m_adresMap.TryGetValue(domo.Adres, out adresMap)) {
						adresMap = new List<IDomotica>();
						this.m_adresMap.Add(domo.Adres, adresMap);
					}
					adresMap.Add(domo);
				}
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public virtual bool StrictChildPositions {
			get {
				return false;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public virtual int? MaxChildIndex {
			get {
				return null;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool IsSatellite {
			get {
				return this.m_isSatellite;
			}
			private set {
				this.m_isSatellite = value;
			}
		}
		
		public Node AddChild(Node node)
		{
			// Appends at the end without chaining.
			return this.AddChild(node, this.m_children.Count, chain: false);
		}
		
		public Node AddChild(Node node, int index, bool chain)
		{
			if (node == null)
				throw new ArgumentNullException("node");
			
			// A node must be detached from any other parent first. Satellites also count, since
			// they have a parent too.
			if (node.Parent != null)
				throw new ArgumentException("Exception_Message_AddChild_BelongToOtherParent", "node");
			
			if (object.ReferenceEquals(node, this))
				throw new ArgumentException("Exception_Message_AddChild_AddingSelfInTree", "node");

			// Strict parents place the node in a fixed slot. Other parents insert it into the
			// list.
			if (this.StrictChildPositions)
				this.AddStrictChild(node, index, chain);
			else
				this.AddNonStrictChild(node, index, chain);

			return node;
		}
		
		public void RemoveChildTree(Node node, bool removeSatellites = false)
		{
			if (!this.m_children.Contains(node))
				throw new ArgumentException("Exception_Message_RemoveChild_DoesNotBelongToTree", "node");
			
			int index = node.ChildIndex; //dit word later nogis nodig voor undo van stricte nodes en is niet meer op te halen op het moment dat de undo wordt teruggedraaid
			
			using (var transaction = UndoEngine.StartTransaction()) {
				// The recorded command restores the node at its old index, in strict or insert
				// form to match this parent's mode.
				UndoEngine.Record(new UndoRedo.Command<Node>(this, n => n.ReplaceChild(node, index, this.StrictChildPositions)));
				
				// When requested, satellites of the node and of all its descendants are removed,
				// together with each BaseMark's Buddy wherever that buddy is attached.
				if (removeSatellites) {
					//node for node
					foreach (Node nodeMark in node.Satellites.ToList()) {
						if (nodeMark.Parent != null)
							nodeMark.Parent.RemoveSatellite(nodeMark);
						BaseMark baseMark = nodeMark as BaseMark;
						if (baseMark != null && baseMark.Buddy != null && baseMark.Buddy.Parent != null)
							baseMark.Buddy.Parent.RemoveSatellite(baseMark.Buddy);
					}
					//node for children
					foreach (Node nodeChild in node.GetSatellitesFromChildrenRecursive()) {
						if (nodeChild.Parent != null)
							nodeChild.Parent.RemoveSatellite(nodeChild);
						BaseMark baseMarkChild = nodeChild as BaseMark;
						if (baseMarkChild != null && baseMarkChild.Buddy != null && baseMarkChild.Buddy.Parent != null)
							baseMarkChild.Buddy.Parent.RemoveSatellite(baseMarkChild.Buddy);
					}
				}
				
				// A strict parent keeps its slot count by putting a placeholder in the vacated
				// slot, so the indices of the other children do not shift.
				if (this.StrictChildPositions) {
					this.m_children[index] = new NullNode { m_Parent = this };
				} else {
					this.m_children.Remove(node);
				}
				
				// The handlers added on attach are removed, so the detached subtree no longer
				// bubbles changes into this tree.
				node.PropertyChanged -= this.ChildPropertyChanged;
				node.NeedRefresh -= this.NeedRefreshRequestReceived;
				node.m_Parent = null;
				
				transaction.Complete();
			}
			
			// Raised after the transaction completes, which makes the root recompute kringen and
			// address texts for the new shape.
			this.OnPropertyChanged("Children");
		}
		
		public void MoveChildTree(Node node, int newIndex)
		{
			if (!this.m_children.Contains(node))
				throw new ArgumentException("Exception_Message_RemoveChild_DoesNotBelongToTree", "node");
			
			using (var transaction = UndoEngine.StartTransaction()) {
				
				// Runs inside the same transaction, so one undo step reverts both the removal and
				// the re-insertion.
				this.RemoveChildTree(node);
				
				// The index is clamped against the list after removal. For example, moving A to 5
				// in [A,B,C] gives [B,C] and then index 2, so the result is [B,C,A].
				newIndex = System.Math.Max(0, newIndex);
				newIndex = System.Math.Min(this.m_children.Count, newIndex);
				this.AddChild(node, newIndex, false);
				
				transaction.Complete();
			}
			
			this.OnPropertyChanged("Children");
		}
		
		public void ClearChildTrees()
		{
			// Copied first because RemoveChildTree shrinks or rewrites the live list while it is
			// being walked.
			var list = new List<Node>(this.m_children);
			
			using (var transaction = UndoEngine.StartTransaction()) {
				foreach (Node child in list) {
					this.RemoveChildTree(child);
				}
				transaction.Complete();
			}
		}
		
		public void Detach()
		{
			if (this.m_Parent == null)
				return;
			
			using (var transaction = UndoEngine.StartTransaction()) {
				
				// Captured before any change, because the children are inserted at this position
				// and push this node to the right.
				int indexInParent = this.ChildIndex;
				
				//behoud alle children van this
				var children = new List<Node>(this.m_children);
				// Inserting in reverse at a fixed index keeps the original order. With parent
				// [P0,this,P2] and children [X,Y], the list becomes [P0,X,Y,this,P2] before this
				// node is removed.
				children.Reverse();
				foreach (Node child in children) {
					this.RemoveChildTree(child);
					// Placeholders from a strict parent are dropped rather than handed up.
					if (!(child is NullNode))
						this.m_Parent.AddChild(child, indexInParent, false);
				}
				
				//remove satellites and their buddies
				foreach (Node satellite in this.Satellites.ToList()) {
					// A satellite lists this node as its parent, so each one is removed through
					// this node. BaseMark buddies are removed from whichever node holds them.
					if (satellite.Parent != null)
						satellite.Parent.RemoveSatellite(satellite);
					
					BaseMark baseMark = satellite as BaseMark;
					if (baseMark != null && baseMark.Buddy != null && baseMark.Buddy.Parent != null)
						baseMark.Buddy.Parent.RemoveSatellite(baseMark.Buddy);
				}
				
				// Removes this node last, once its children are already re-parented.
				this.m_Parent.RemoveChildTree(this);
				
				transaction.Complete();
			}
		}
		
		public Node AddSatellite(Node node)
		{
			if (node == null)
				throw new ArgumentNullException("node");
			
			if (node is NullNode)
				throw new ArgumentException("Exception_Message_AddChild_NullNode", "node");
			
			if (node.Parent != null)
				throw new ArgumentException("Exception_Message_AddChild_BelongToOtherParent", "node");
			
			if (object.ReferenceEquals(node, this))
				throw new ArgumentException("Exception_Message_AddChild_AddingSelfInTree_Satellite", "node");
			
			using (var transaction = UndoEngine.StartTransaction()) {
				
				// The undo command removes the satellite again, and it is recorded inside the
				// transaction with the add.
				this.m_satellites.Add(node);
				UndoEngine.Record(new UndoRedo.Command<Node>(this, parent => parent.RemoveSatellite(node)));
				
				node.PropertyChanged += this.SatellitePropertyChanged;
				node.NeedRefresh += this.SatelliteNeedsRefreshRequestReceived;
				
				transaction.Complete();
			}
			
			// These flags are set after the transaction and do not depend on the recorded undo
			// command.
			node.IsSatellite = true;
			node.InvalidateWorldArea();
			node.m_Parent = this;
			this.OnPropertyChanged("Satellites");
			return node;
		}
		
		public void RemoveSatellite(Node node)
		{
			Node toRemove = node;
			
			if (!this.m_satellites.Contains(toRemove))
				throw new ArgumentException("Exception_Message_RemoveChild_DoesNotBelongToTree_Satellite", "node");
			
			// Recorded before removal so that undo re-attaches the same instance through
			// AddSatellite. That works because its parent is cleared below.
			UndoEngine.Record(new UndoRedo.Command<Node>(this, parent => parent.AddSatellite(toRemove)));
			m_satellites.Remove(toRemove);
			
			// Clearing IsSatellite changes how Position and Rotation behave for the node from now
			// on.
			toRemove.IsSatellite = false;
			toRemove.PropertyChanged -= this.SatellitePropertyChanged;
			toRemove.NeedRefresh -= this.SatelliteNeedsRefreshRequestReceived;
			toRemove.m_Parent = null;
			
			this.OnPropertyChanged("Satellites");
		}
		
		private void AddStrictChild(Node node, int index, bool chain)
		{
			// With a slot limit, an index above it throws. A null limit allows any index.
			if (this.MaxChildIndex != null) {
				if (index > this.MaxChildIndex.Value)
					throw new InvalidOperationException("Exception_Message_AddChild_StrictPosition");
			}
			
			using (var transaction = UndoEngine.StartTransaction()) {
				// Pads the list with placeholders up to the target slot. For example, an empty
				// list with index 2 gets three NullNodes.
				while (this.m_children.Count <= index) {
					this.ReplaceChild(new NullNode(), this.m_children.Count, strict: false);
				}
				
				// The slot's current occupant is removed first. In strict mode, this puts a fresh
				// NullNode in the slot, which the next step overwrites.
				var replacedNode = this.m_children[index];
				this.RemoveChildTree(replacedNode);
				
				this.ReplaceChild(node, index, strict: true);
				
				// A real displaced node is not lost. It is appended under the last node in
				// pre-order of the newly placed subtree.
				if (!(replacedNode is NullNode)) {
					Node last = node;
					foreach (Node n in node.IterateDownInclusive) {
						last = n;
					}
					last.AddChild(replacedNode);
				}
				transaction.Complete();
			}
		}
		
		private void AddNonStrictChild(Node node, int index, bool chain)
		{
			if (node is NullNode)
				throw new ArgumentException("Kan een NullNode niet toevoegen als child.", "node");
				
			using (var transaction = UndoEngine.StartTransaction()) {
				
				// Indices past the end become an append. Negative indices are not clamped.
				index = System.Math.Min(this.m_children.Count, index);
				
				// Chaining splices the new node in front of the existing child and moves that
				// child, with its subtree, under the new node's last pre-order descendant.
				if (chain && index < this.m_children.Count) {
					Node chainedNode = this.m_children[index];
					
					this.m_children.Insert(index, node);
					UndoEngine.Record(new UndoRedo.Command<Node>(this, parent => parent.RemoveChildTree(node)));
					
					node.PropertyChanged += this.ChildPropertyChanged;
					node.NeedRefresh += this.NeedRefreshRequestReceived;
					
					// The old child is detached after the insert, so the new node already occupies
					// the index when the old child's removal is recorded.
					this.RemoveChildTree(chainedNode);
					
					// Finds the deepest last node of the new subtree. For a node without children,
					// this is the node itself.
					Node last = node;
					foreach (Node n in node.IterateDownInclusive) {
						last = n;
					}
					last.AddChild(chainedNode);
					
					// The parent link is set only after re-parenting, just before the Children
					// notification goes out.
					node.m_Parent = this;
					this.OnPropertyChanged("Children");
				} else {
					// Without chaining, or at the end of the list, this is a plain insert.
					ReplaceChild(node, index, false);
				}
				
				transaction.Complete();
			}
		}
		
		private void ReplaceChild(Node node, int index, bool strict)
		{
			var child = node;
			
			// Strict mode overwrites the slot. Otherwise the node is inserted and later children
			// shift right.
			if (strict) {
				this.m_children[index] = child;
			} else {
				this.m_children.Insert(index, child);
			}
			
			// Undo of any placement is removal of the same instance.
			UndoEngine.Record(new UndoRedo.Command<Node>(this, parent => parent.RemoveChildTree(child)));
			
			child.PropertyChanged += this.ChildPropertyChanged;
			child.NeedRefresh += this.NeedRefreshRequestReceived;
			// Both the handlers and the parent link are in place before the notification, so the
			// root's recompute sees the new child.
			child.m_Parent = this;
			
			this.OnPropertyChanged("Children");
		}
		
		internal void RebuildAdresTexts() {
			// The map must be rebuilt before the texts, since Input nodes read it to find their
			// outputs.
			this.InitLinkedList();
			foreach(Node node in this.IterateDownInclusive) {
				node.BuildAdresText();
			}
		}
		
		internal void RecomputeKringen()
		{
			// Verdeelbord nodes that have a non-blank Nummer act as kring boundaries and prefixes.
			var kringBorders = new List<Verdeelbord>();
			var vasteLetters = new HashSet<string>();
			
			//reset kring info
			foreach (Node node in this.IterateDownInclusive) {
				// Clears the previous results so that every node is assigned afresh in the passes
				// that follow.
				node.m_isStartVanOfNieuweKring = node.IsStartOfNewKring;
				node.m_VerdeelbordParent = null;
				node.m_kring = null;
				node.m_Kringsgelijkvloersindex = 0;
				if (node.m_isStartVanOfNieuweKring && !string.IsNullOrEmpty(node.m_vasteLetter)) {
					vasteLetters.Add(node.m_vasteLetter);
				}
				Verdeelbord verdeelbord = node as Verdeelbord;
				// A Verdeelbord with a blank Nummer is not a boundary, so its subtree counts under
				// the nearest numbered ancestor board, or under none.
				if (verdeelbord != null && !string.IsNullOrWhiteSpace(verdeelbord.Nummer))
					kringBorders.Add(verdeelbord);
			}
			
			//initial verdeelbordparent
			foreach (Verdeelbord verdeelbord in kringBorders) {
				// Boards are visited in pre-order, so a nested board overwrites its outer board
				// and each node ends up with the innermost one.
				foreach (Node node in verdeelbord.IterateDownExclusive) {
					node.m_VerdeelbordParent = verdeelbord;
				}
			}
			
			// A throwaway key that groups all kring starts that have no board above them into a
			// single counter.
			Guid noBordParentId = Guid.NewGuid();
			var kringsgelijkvloersCount = new Dictionary<Guid, int>();
			int maxKringsgelijkvloers = 0;
			foreach (Node node in this.IterateDownInclusive) {
				if (node.m_isStartVanOfNieuweKring && string.IsNullOrEmpty(node.m_vasteLetter)) {
					var parentId = node.m_VerdeelbordParent == null ? noBordParentId : node.m_VerdeelbordParent.Id;
					int count;
					// A missing key leaves count at 0, so the first kring start under each board
					// gets index 0, the next 1, and so on.
					kringsgelijkvloersCount.TryGetValue(parentId, out count);
					node.m_Kringsgelijkvloersindex = count;
					count++;
					kringsgelijkvloersCount[parentId] = count;
					
					// The largest count over all boards sets the length of every generated letter
					// list.
					maxKringsgelijkvloers = System.Math.Max(maxKringsgelijkvloers, count);
				}
			}
			
			var vasteLettersToKringMapping = new Dictionary<string, List<string>>();
			
			// Pre-order guarantees a parent's kring is set before its children inherit it. The
			// root itself keeps a null kring.
			foreach (Node node in this.IterateDownInclusive) {
				if (node.Parent != null) {
					if (!node.m_isStartVanOfNieuweKring) {
						// Nodes that do not start a kring take the parent's value, so a whole
						// branch shares one kring.
						node.m_kring = node.Parent.m_kring;
					} else if (!string.IsNullOrEmpty(node.m_vasteLetter)) {
						node.m_kring = node.m_vasteLetter;
					} else {
						// The prefix is the board's Nummer, or empty without a board, and each
						// distinct prefix builds its list once. For example, Nummer "1" with vaste
						// letters {"1B"} and three starts gives ["1A","1C","1D","1E"], so the
						// starts get 1A, 1C and 1D.
						var key = node.m_VerdeelbordParent == null ? string.Empty : node.m_VerdeelbordParent.Nummer;
						List<string> vasteLetterMapping;
						if (!vasteLettersToKringMapping.TryGetValue(key, out vasteLetterMapping)) {
							vasteLetterMapping = this.BuildMappingList(vasteLetters, maxKringsgelijkvloers, key);
							vasteLettersToKringMapping.Add(key, vasteLetterMapping);
						}
						// The index is always below the list length, because every list holds
						// maxKringsgelijkvloers + 1 entries.
						node.m_kring = vasteLetterMapping[node.m_Kringsgelijkvloersindex];
					}
				}
			}
		}

		protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{
			// Only the root does the full recompute. Child changes reach it through
			// ChildPropertyChanged, so every edit anywhere updates kringen, subkringen and address
			// texts for the whole tree.
			if (this.Parent == null) {
				foreach (var node in this.IterateDownInclusive) {
					node.MarkSubKringDirty();
				}
				// Kringen must be set before address texts are built, because Input texts read
				// their outputs' Kring and SubKring.
				this.RecomputeKringen();
				this.RebuildAdresTexts();
			}
			
			// The base notification is raised after the recompute, so listeners see updated
			// labels.
			base.OnPropertyChanged(propertyName);
		}

		protected virtual void OnNeedRefresh()
		{
			OnNeedRefresh(this, EventArgs.Empty);
		}
		protected virtual void OnNeedRefresh(object sender, EventArgs e)
		{
			// Without subscribers, the request stops here. Parents subscribe through the handlers
			// wired on attach, so requests climb until they reach a node with no subscriber.
			if (NeedRefresh == null) return;
			NeedRefresh(sender, e);
		}

		private void MarkSubKringDirty()
		{
			this.m_subKringIsDirty = true;
		}
		
		private List<string> BuildMappingList(HashSet<string> vasteLetters, int maxKringsgelijkvloers, string perVerdeelbord)
		{
			// Counts candidate letters separately from accepted ones, so that letters taken by
			// vaste letters are skipped without leaving gaps.
			int i = 0;
			var result = new List<string>(maxKringsgelijkvloers + 1);
			// Ends once maxKringsgelijkvloers + 1 entries exist. A vaste letter that matches a
			// candidate only pushes the search further.
			while (result.Count <= maxKringsgelijkvloers) {
				string newelement = perVerdeelbord + BuildLetter(i);
				i++;
				if (!vasteLetters.Contains(newelement))
					result.Add(newelement);
			}
			return result;
		}
		
		private static string BuildLetter(int nr)
		{
			string result = String.Empty;
			while (true) {
				// Builds base-26 letters with no zero digit, last letter first. 0 gives A, 25
				// gives Z, 26 gives AA, and 27 gives AB.
				result = System.Text.Encoding.ASCII.GetString(new byte[] { (byte)(65 + (nr % 26)) }) + result;
				nr /= 26;
				if (nr == 0)
					break;
				// The decrement makes the next digit one-based, so 26 becomes AA rather than BA.
				nr--;
			}
			return result;
		}
		
		
		// Example with kring start K holding two Leiding children with kring "A", each with one
		// child: the first child counts no earlier subkring start, so it gets "1". The second
		// child passes the first child on the way and gets "2". Children of a DomoticaModule with
		// output names get the name at their index instead.
		private string GetSubKringName()
		{
			//is er geen basis
			if (this.m_Parent == null)
				return null;
			
			//is dit een nieuwe kring
			if (this.IsStartOfNewKring)
				return null;
			
			//ga verder als er geen nieuw sub netwerk wordt gestart
			if (!this.IsStartOfNewSubKring)
				return this.m_Parent.SubKring;
			
			int count = 1;
			Node crawler = null;
			
			//special case domotica module
			DomoticaModule modCrawler = this.m_Parent as DomoticaModule;
			// The name is used only if the module has a name for this child's slot. Otherwise,
			// numbering continues below.
			if (modCrawler != null && modCrawler.NamenUitgangen != null && modCrawler.NamenUitgangen.Length > 0) {
				int myIndex = this.ChildIndex;
				if (myIndex >= 0 && modCrawler.NamenUitgangen.Length > myIndex) {
					return modCrawler.NamenUitgangen[myIndex];
				}
			}
			
			//ga omhoog totdat hogere niveau's geen andere subnetwerken hebben gestart
			crawler = this;
			// Starts at the parent and stops at the first ancestor that starts a kring. If there
			// is none, the subkring is null.
			while (crawler != null) {
				crawler = crawler.Parent;
				
				if (crawler == null)
					break;
				else if (crawler.IsStartOfNewKring)
					break;
			}
			
			//omhoog tot twee takken, tel dan alle voorgaande subnetwerken
			if (crawler == null)
				return null;
			// Walks that kring in pre-order, skipping nested kringen, and stops at this node.
			// Starts named by a module's output list are not counted.
			foreach (Node n in crawler.IterateDownExclusiveSameKring) {
				if (object.ReferenceEquals(this, n)) break;
				
				if (n.IsStartOfNewSubKring) {
					modCrawler = n.Parent as DomoticaModule;
					if (modCrawler == null || modCrawler.NamenUitgangen == null || modCrawler.NamenUitgangen.Length <= n.ChildIndex) {
						count++;
					}
				}
			}
			
			// The invariant culture keeps the numbering as plain digits, whatever the current
			// locale.
			return count.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
		
		private void ChildPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Any property change of a child is reported as "Children" on this node, which
			// forwards it up to the root for a recompute.
			OnPropertyChanged("Children");
		}
		
		private void NeedRefreshRequestReceived(object sender, EventArgs e)
		{
			// The original sender is passed on, so handlers at the top can tell which node asked
			// for a refresh.
			this.OnNeedRefresh(sender, e);
		}
		
		private void SatellitePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Satellite changes bubble in the same way as child changes, reported as "Satellites".
			OnPropertyChanged("Satellites");
		}
		
		private void SatelliteNeedsRefreshRequestReceived(object sender, EventArgs e)
		{
			this.OnNeedRefresh(sender, e);
		}
		
		// Exposes the live list to XmlSerializer, which fills a getter-only collection by adding
		// items to it. Parent links must then be restored with ReconnectChildrenToParent. NullNode
		// is listed so that strict placeholders round-trip.
		[System.Xml.Serialization.XmlArray(ElementName = "Children")]
		[System.Xml.Serialization.XmlArrayItem(typeof(Aansluitklem))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Aansluitpunt))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Aarding))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Aardingsstrip))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Aftakkast))]
		[System.Xml.Serialization.XmlArrayItem(typeof(AutomatischeSchakelaar))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Batterij))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Beveiliging))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Beveiligingscontact))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Bewegingsdetector))]
		[System.Xml.Serialization.XmlArrayItem(typeof(BewegingsdetectorActief))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Boiler))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Branddetector))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Camera))]
		[System.Xml.Serialization.XmlArrayItem(typeof(CombiNode))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Contactdoos))]
		[System.Xml.Serialization.XmlArrayItem(typeof(ContactdoosCommunicatie))]
		[System.Xml.Serialization.XmlArrayItem(typeof(CustomNode))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Deurslot))]
		[System.Xml.Serialization.XmlArrayItem(typeof(DomoticaModule))]
		[System.Xml.Serialization.XmlArrayItem(typeof(DomoticaSturing))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Drukknop))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Geluidsbron))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Intercom))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Ketel))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Kiezer))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Leiding))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Lichtpunt))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Luidspreker))]
		[System.Xml.Serialization.XmlArrayItem(typeof(LineMark))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Mark))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Microfoon))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Monitor))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Motor))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Nota))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Omvormer))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Overspanningsbeveiliging))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Pomp))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Relais))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Schakelaar))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Slot))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Smeltveiligheid))]
		[System.Xml.Serialization.XmlArrayItem(typeof(StartNode))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Stekker))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Toestel))]
		[System.Xml.Serialization.XmlArrayItem(typeof(ToestelKlein))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Touchscreen))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Trillingsdetector))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Teller))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Transformator))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Ventiel))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Verdeelbord))]
		[System.Xml.Serialization.XmlArrayItem(typeof(VerdeelbordGrondplan))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Verwarmingstoestel))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Voorschakelapparaat))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Zonnepaneel))]
		[System.Xml.Serialization.XmlArrayItem(typeof(NullNode))]
		[System.ComponentModel.Browsable(false)]
		public List<Node> ChildrenForXmlSerializer {
			get {
				return this.m_children;
			}
		}
		
		// Live satellite list for XmlSerializer. After loading, ReconnectChildrenToParent sets
		// IsSatellite and parent links for these entries.
		[System.Xml.Serialization.XmlArray(ElementName = "Satellites")]
		[System.Xml.Serialization.XmlArrayItem(typeof(Aansluitklem))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Aansluitpunt))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Aarding))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Aardingsstrip))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Aftakkast))]
		[System.Xml.Serialization.XmlArrayItem(typeof(AutomatischeSchakelaar))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Batterij))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Beveiliging))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Beveiligingscontact))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Bewegingsdetector))]
		[System.Xml.Serialization.XmlArrayItem(typeof(BewegingsdetectorActief))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Boiler))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Branddetector))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Camera))]
		[System.Xml.Serialization.XmlArrayItem(typeof(CombiNode))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Contactdoos))]
		[System.Xml.Serialization.XmlArrayItem(typeof(ContactdoosCommunicatie))]
		[System.Xml.Serialization.XmlArrayItem(typeof(CustomNode))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Deurslot))]
		[System.Xml.Serialization.XmlArrayItem(typeof(DomoticaModule))]
		[System.Xml.Serialization.XmlArrayItem(typeof(DomoticaSturing))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Drukknop))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Geluidsbron))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Intercom))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Ketel))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Kiezer))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Leiding))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Lichtpunt))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Luidspreker))]
		[System.Xml.Serialization.XmlArrayItem(typeof(LineMark))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Mark))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Microfoon))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Monitor))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Motor))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Nota))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Omvormer))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Overspanningsbeveiliging))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Pomp))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Relais))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Schakelaar))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Slot))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Smeltveiligheid))]
		[System.Xml.Serialization.XmlArrayItem(typeof(StartNode))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Stekker))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Toestel))]
		[System.Xml.Serialization.XmlArrayItem(typeof(ToestelKlein))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Touchscreen))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Trillingsdetector))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Teller))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Transformator))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Ventiel))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Verdeelbord))]
		[System.Xml.Serialization.XmlArrayItem(typeof(VerdeelbordGrondplan))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Verwarmingstoestel))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Voorschakelapparaat))]
		[System.Xml.Serialization.XmlArrayItem(typeof(Zonnepaneel))]
		[System.ComponentModel.Browsable(false)]
		public List<Node> SatellitesForXmlSerializer {
			get {
				return this.m_satellites;
			}
		}
	}
	#endregion
}
