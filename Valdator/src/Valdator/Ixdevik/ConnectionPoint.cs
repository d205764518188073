using System;
using Valdator.Math;
using ProtoBuf;

namespace Valdator.Ixdevik
{
    /// <summary>
    /// Connection Point on a given symbol signal
    /// </summary>
    [Serializable]
    [ProtoContract]
    public sealed class ConnectionPoint
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ConnectionPoint() : this(0f, 0f, 0f) // This must be called to set the defaults
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ConnectionPoint(float aX, float aY, float aAngle) : this(new Vector2D(aX, aY), aAngle)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ConnectionPoint(Vector2D aLocation, float aAngle)
        {
            // Every constructor ends here, so the parameterless one used for deserialisation
            // starts at location (0, 0) with rotation 0.
            m_location = aLocation;
            m_rotation = aAngle;
        }

        /// <summary>
        /// Gets or sets the offset of the connection point, relative to the owning symbol.
        /// </summary>
        [ProtoMember(1)]
        public Vector2D Position
        {
            // Protobuf field numbers 1 and 2 identify these members in stored data; renumbering
            // them breaks reading existing files.
            get { return m_location; }
            set { m_location = value; }
        }

        /// <summary>
        /// Gets or sets the rotation of the connection point.
        /// </summary>
        [ProtoMember(2)]
        public float Rotation
        {
            get { return m_rotation; }
            set { m_rotation = value; }
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Formatted with the current culture, so the decimal separator in the text depends on
            // the user's locale.
            return $"{ResourceStrings.GetString(-1795011612)}{Position.X}{ResourceStrings.GetString(-1795011606)}{Position.Y}{ResourceStrings.GetString(-1795011586)}{Rotation}";
        }

        // relative to the object
        private Vector2D m_location;

        // rotation
        private float m_rotation;
    }
}
