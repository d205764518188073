/*
 * Serves as the abstract base for elements placed in the design, with hit testing, moving,
 * mirroring, rotating and bounding boxes left to subclasses. It keeps a selection flag and a lock
 * flag and raises PropertyChanged for subclasses. Its UndoEngine property is the one place that
 * decides where changes are recorded. When RecordChanges is false, each access returns a fresh
 * UndoEngine2, so changes go to an engine this class keeps no reference to. Otherwise they go to
 * the engine from UndoEngineProvider.
 */
using Valdator.Math;
using Valdator.UndoRedo;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    [ProtoInclude(1000, typeof(GrondplanElement))]
    [ProtoInclude(2000, typeof(GrondplanNode))]
    public abstract class Designable : INotifyPropertyChanged
    {
        /// <summary>
        /// Excluded from binary serialization and from XML, so selection state is never saved with
        /// the model.
        /// </summary>
        [NonSerialized]
        private bool m_selected;

        private JaNee m_vergrendeld;

        /// <summary>
        /// Defaults to true, so changes go to the provider's engine unless a caller turns recording
        /// off.
        /// </summary>
        bool m_recordChanges = true;
        protected Designable()
        {
        }

        /// <summary>
        /// The attribute applies to the event's backing field, keeping subscribed handlers out of
        /// binary serialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler? PropertyChanged;

        public abstract bool HitTest(Vector2D point);
        public abstract bool HitTest(Polygon2D polygon);
        public abstract void Move(Vector2D offset);

        public abstract Rectangle2D BoundingBoxWorld { get; }

        [Browsable(false)]
        [XmlIgnore]
        public bool Selected
        {
            get { return m_selected; }
            set
            {
                m_selected = value;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool RecordChanges
        {
            get { return m_recordChanges; }
            set { m_recordChanges = value; }
        }

        [Browsable(false)]
        protected IUndoEngine2 UndoEngine
        {
            get
            {
                // A new engine per access means nothing recorded while this flag is off reaches
                // the shared undo history.
                if (!m_recordChanges)
                    return new UndoEngine2();
                return UndoEngineProvider.GetUndoEngine();
            }
        }

        [Browsable(false)]
        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(1)]
        public JaNee Vergrendeld
        {
            get { return m_vergrendeld; }
            set
            {
                // The notification fires only when TrySetValue reports that the value was stored.
                if (UndoEngine.TrySetValue(this, ref m_vergrendeld, value, (x, n) => x.Vergrendeld = n))
                    OnPropertyChanged(nameof(Vergrendeld));
            }
        }

        [Browsable(false)]
        public virtual JaNee Vergrendelbaar => JaNee.Nee;

        [Browsable(false)]
        public virtual bool CanCopyPaste => false;

        protected void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // Called with no argument from a property, CallerMemberName fills in that property's
            // name.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public abstract void MirrorH(Rectangle2D world);

        public abstract void MirrorV(Rectangle2D world);

        public abstract void Rotate(float angle, Vector2D center);
    }
}
