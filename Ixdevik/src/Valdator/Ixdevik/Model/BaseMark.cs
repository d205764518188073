/*
 * Defines an abstract mark node that is paired with a second mark, its buddy, and can only be
 * added as a satellite of another node. The pairing is kept both as a live reference and as a
 * Guid; XML and protobuf write only the Guid, IsMain and the colour as an ARGB integer. A mark is
 * selectable only while both it and its buddy still hang under a StartNode root. UpdateWorldArea
 * recomputes a scaled square around the mark's parent-relative position and resizes the mark.
 */
namespace Valdator.Ixdevik.Model;

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Math;
using Valdator.Drawing;
using Valdator.Serialization;
using Valdator.Ixdevik.Model.CustomTypeDescriptors;
using Valdator.Ixdevik.Converters;
using Valdator.Ixdevik.Rendering.Model;
using ProtoBuf;

[Serializable]
[ProtoContract]
public abstract class BaseMark : Node, ISnappable
{
    internal BaseMark m_buddy;
    internal Guid m_buddyId;

    internal bool m_isMain;

    internal Color m_color = Color.Black;

    [NonSerialized] internal Rectangle2D scaledArea;

    public BaseMark()
    {
        Width = 4;
        Height = 4;
    }

    public SnappableType Type { get; set; }
    /// <summary>
    /// Half the width, so a freshly built mark (width 4) snaps within 2.
    /// </summary>
    public float SnapSize => Width / 2;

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
            // Setting Buddy also copies its Id, which keeps the serialized BuddyId in step with
            // the reference.
            m_buddy = value;
            m_buddyId = value.Id;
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
        set => SetPropertyAndRecord(this, ref m_color, value, (a, b) => a.Kleur = b, "Kleur");
    }

    [Browsable(false)]
    [DefaultValue(-16777216)]
    [ProtoMember(30004)]
    public int KleurAsInt
    {
        // Kleur is not written to XML, so this integer ARGB form carries the colour instead.
        // Setting it goes through Kleur, so the change is recorded like any other colour change.
        get => Kleur.ToArgb();
        set => Kleur = Color.FromArgb(value);
    }

    [Category("Debug")]
    [ProtoMember(30005)]
    public Rectangle2D ScaledWorldArea => scaledArea;

    /// <summary>
    /// Both parent chains must reach a StartNode. A missing buddy or a detached parent on either
    /// side makes the mark unselectable.
    /// </summary>
    public override JaNee Selecteerbaar => AreBothMarksStillInMainTree ? JaNee.Ja : JaNee.Nee;

    public bool AreBothMarksStillInMainTree =>
        BelongsToMainNodeTree(Parent) && BelongsToMainNodeTree(Buddy?.Parent);

    internal void UpdateWorldArea(float a, float b)
    {
        if (Parent != null)
        {
            // Builds a square of side a/b centred on the parent position plus the mark's own
            // position. For example, a=4 and b=2 give side 2, starting 1 unit left of and above
            // that point. Width and Height take the unscaled a. Nothing changes while there is no
            // parent.
            scaledArea = new Rectangle2D(Parent.Position.X + Position.X - a / (2 * b),
                Parent.Position.Y + Position.Y - a / (2 * b), a / b, a / b);
            Height = a;
            Width = a;
        }
    }

    private bool BelongsToMainNodeTree(Node a)
    {
        // A null node counts as outside the main tree. Otherwise the loop climbs to the root and
        // checks its type.
        if (a == null)
            return false;
        while (a.Parent != null)
        {
            a = a.Parent;
        }

        return a is StartNode;
    }

    internal abstract void Render(IGraphics graphics, IDrawingResources resources);
}
