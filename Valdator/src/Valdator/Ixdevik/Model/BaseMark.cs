/*
 * Base for marks that each point at one buddy mark. A mark keeps both the buddy object and its
 * Guid, and it is selectable only while it and its buddy both still hang under a StartNode root.
 * Subclasses draw through DrawInWorldSpace. SetScaledWorldArea updates the cached scaled rectangle
 * and the mark's size from a size and a render scale.
 */
#region Directives
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Drawing;
using ProtoBuf;
using Valdator.Math;
using Valdator.Ixdevik.Rendering.Model;
#endregion

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Basisklasse voor alle markeringen.
    /// </summary>
    [Serializable]
	[ProtoContract]
    public abstract class BaseMark : Node, ISnappable
    {
        #region Variables
        /// <summary>
        /// The buddy is held as an object and as an id; only the id is serialized, because both
        /// serializers ignore the Buddy property.
        /// </summary>
        internal BaseMark m_buddy;
        internal Guid m_buddyId;
        internal bool m_isMain;
		internal Color m_color = Color.Black;
		/// <summary>
		/// Not serialized; SetScaledWorldArea rebuilds it.
		/// </summary>
		[NonSerialized] internal Rectangle2D m_scaledWorldAreaCached;
        #endregion
        #region Constructors
        public BaseMark()
        {
            // Starts at 4 by 4 until SetScaledWorldArea overwrites both with the given size.
            Width = 4;
            Height = 4;
            ToonOpBom = JaNee.Nee;
        }
        #endregion
        #region Properties
		public SnappableType Type { get; set; }
        /// <summary>
        /// Half the width, for example 2 for the default width of 4.
        /// </summary>
        public float SnapSize
        {
            get
            {
                var w = Width;
                return w / 2;
            }
        }

        public override bool CanBeAddedAsSatelliteByDefault => true;

        public override bool CanBeAddedAsSatelliteOnly => true;
        [XmlIgnore]
        [Browsable(false)]
        [ProtoIgnore]
        public BaseMark Buddy
        {
            get => m_buddy;
            set
            {
                // Setting the object also syncs the id, which becomes Guid.Empty for null; setting
                // BuddyId alone leaves the object reference untouched.
                m_buddy = value;
                m_buddyId = value != null ? value.Id : Guid.Empty;
            }
        }
        [XmlAttribute]
		[Browsable(false)]
		[ProtoMember(30002)]
		public Guid BuddyId
        {
            get => m_buddyId;
            set => m_buddyId = value;
        }
        [XmlAttribute]
        [Browsable(false)]
        [DefaultValue(false)]
        [ProtoMember(30003)]
        public bool IsMain
        {
            get => m_isMain;
            set => m_isMain = value;
        }
        [XmlIgnore]
        public Color Kleur
        {
            get => m_color;
            set => this.SetPropertyAndRecord(this, ref m_color, value, (t, p) => t.Kleur = p, nameof(Kleur));
        }
        [Browsable(false)]
        [DefaultValue(-0x1000000)]
        [ProtoMember(30004)]
        public int KleurAsInt
        {
            // The color round-trips through its ARGB integer, which is its serialized form because
            // Kleur itself is XmlIgnore.
            get => Kleur.ToArgb();
            set => Kleur = Color.FromArgb(value);
        }
        [Category("Debug")]
        [ProtoMember(30005)]
        public Rectangle2D ScaledWorldArea
        {
            get => m_scaledWorldAreaCached;
        }
        [XmlIgnore]
        [Browsable(false)]
        protected override JaNee DefaultForToonOpBom => JaNee.Nee;
        public override JaNee Selecteerbaar
        {
            get
            {
				// A mark whose pair has left the main tree cannot be selected.
				if (!AreBothMarksStillInMainTree)
					return JaNee.Nee;
                return JaNee.Ja;
            }
        }

        public bool AreBothMarksStillInMainTree
        {
            get
            {
                // A null Buddy gives a null parent, which IsStillInMainTree treats as outside the
                // tree, so a mark without a buddy is never selectable.
                if (IsStillInMainTree(Parent) && IsStillInMainTree(Buddy?.Parent))
                    return true;
                return false;
            }
        }
        #endregion

        #region Functions
		/// <summary>
		/// Stel de schaal in waarin dit object getekend moet worden.
		/// </summary>
		/// <param name="size">Grootte van de markering.</param>
		/// <param name="renderScale">Schaal waarin dit object getekend wordt.</param>
        public void SetScaledWorldArea(float size, float renderScale)
        {
            if (Parent != null)
            {
                // Centres a square of side size/renderScale on the parent position plus the mark's
                // position. For example, size 4 at scale 2 spans 2 units starting 1 unit left of
                // and above that point, while Width and Height take the unscaled 4. Without a
                // Parent nothing changes.
                m_scaledWorldAreaCached =
                     new Rectangle2D(
                         Parent.Position.X + Position.X - size / (2 * renderScale),
                         Parent.Position.Y + Position.Y - size / (2 * renderScale),
                         size / renderScale,
                         size / renderScale);

                Height = size;
                Width = size;
            }
        }
        private bool IsStillInMainTree(Node node)
        {
            while (node != null)
            {
                // Walks up to the root; the chain counts only if that root is a StartNode, and a
                // null start returns false.
                if (node.Parent == null)
                    return node is StartNode;
                node = node.Parent;
            }
            return false;
        }

        internal abstract void DrawInWorldSpace(IDrawingContext g, IRenderPalette drawingResources);
        #endregion
    }

}
