/*
 * A position with a rotation, marked for protobuf-net and .NET serialization; the parameterless
 * constructor gives the origin with zero rotation.
 */
using ProtoBuf;

using Valdator.Math;

namespace Valdator.Ixdevik
{
    [System.Serializable]
    [ProtoContract]
    public class ConnectionPoint
    {
        private Vector2D m_location;
        private float m_rotation;

        public ConnectionPoint()
            : this(new Vector2D(0, 0), 0.0f)
        {

        }

        public ConnectionPoint(float x, float y, float rotation)
            : this(new Vector2D(x, y), rotation)
        {
        }

        public ConnectionPoint(Vector2D location, float rotation)
        {
            m_location = location;
            m_rotation = rotation;
        }

        /// <summary>
        /// Field numbers 1 and 2 identify these members in stored protobuf data, so changing them
        /// breaks reading existing data.
        /// </summary>
        [ProtoMember(1)]
        public Vector2D Position
        {
            get
            {
                return m_location;
            }
            set
            {
                m_location = value;
            }
        }

        [ProtoMember(2)]
        public float Rotation
        {
            get
            {
                return m_rotation;
            }
            set
            {
                m_rotation = value;
            }
        }

        public override string ToString()
        {
            // Joins the values with '+': (10, 20, 90) gives "10+20+90". Decimals follow the
            // current culture.
            return $"{Position.X}+{Position.Y}+{Rotation}";
        }
    }
}
