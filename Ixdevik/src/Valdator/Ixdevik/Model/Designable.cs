/*
 * The abstract base for plan items. It provides property-change notification, a selection flag, a
 * lock flag, and abstract hit testing, bounding box, mirroring, rotation and moving. Derived
 * setters send changes through UndoEngine. That is the global undo engine while RecordChanges is
 * true and a new NullUndoEngine otherwise, so items built for cloning can be modified away from
 * the global history. GrondplanElement and GrondplanNode are registered as protobuf subtypes under
 * tags 1000 and 2000.
 */
namespace Valdator.Ixdevik.Model
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Valdator.Globalization;
    using Valdator.Math;
    using Valdator.UndoRedo;
    using ProtoBuf;

    [Serializable]
    [ProtoInclude(1000, typeof(GrondplanElement))]
    [ProtoInclude(2000, typeof(GrondplanNode))]
    [ProtoContract]
    public abstract class Designable : INotifyPropertyChanged
    {
        /// <summary>
        /// field: NonSerialized keeps the event's handler list out of binary serialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Selection is transient and is left out of binary serialization.
        /// </summary>
        [NonSerialized]
        private bool m_selected = false;

        private JaNee m_vergrendeld;

        [Browsable(false)]
        [XmlIgnore]
        public bool Selected
        {
            get => m_selected;
            set => m_selected = value;
        }

        public abstract bool HitTest(Vector2D point);
        public abstract bool HitTest(Polygon2D polygon);
        public abstract Rectangle2D BoundingBoxWorld { get; }

        public abstract void MirrorH(Rectangle2D world);
        public abstract void MirrorV(Rectangle2D world);
        public abstract void Rotate(float angle, Vector2D center);
        public abstract void Move(Vector2D offset);

        // The default for RecordChanges = true. 
        // It is set to False when the item is created while an item is copied on the grondplan for editing
        // Use with Utilities that use serializaion for cloning
        private bool m_recordChanges = true;

        /// <summary>
        /// Override to let this be available for copy/paste operation
        /// </summary>
        [Browsable(false)]
        public virtual bool CanCopyPaste => false;

        protected Designable()
        {
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool RecordChanges
        {
            get => m_recordChanges;
            set => m_recordChanges = value;
        }

        [Browsable(false)]
        protected IUndoEngine UndoEngine => m_recordChanges ? Globals.UndoEngine : new NullUndoEngine();

        [Browsable(false)]
        [XmlAttribute]
        [DefaultValue(JaNee.Nee)]
        [ProtoMember(1)]
        public JaNee Vergrendeld
        {
            get => m_vergrendeld;

            set
            {
                // A change event is raised only when the undo engine call reports true.
                if (UndoEngine.SetPropertyAndRecord(this, ref m_vergrendeld, value, (a, b) => a.Vergrendeld = b))
                {
                    OnPropertyChanged();
                }
            }
        }

        [Browsable(false)]
        public virtual JaNee Vergrendelbaar => JaNee.Nee;

        /// <summary>
        /// CallerMemberName supplies the calling property's name. With no subscribers, nothing
        /// happens.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged == null)
            {
                return;
            }

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
