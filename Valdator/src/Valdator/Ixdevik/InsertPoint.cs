/*
 * Plain mutable record of a position, rotation, parent node, child index and chain flag; the full
 * constructor copies its arguments, and each property reads or writes its field without checks.
 */
namespace Valdator.Ixdevik
{
	using Valdator.Math;
	using Valdator.Ixdevik.Model;

	public class InsertPoint
	{
		/// <summary>
		/// Leaves Parent null, ChildIndex 0 and Chain false.
		/// </summary>
		public InsertPoint()
		{
		}

		public InsertPoint(Vector2D position, float rotation, Node parent, int childIndex, bool chain)
		{
			m_position = position;
			m_rotation = rotation;
			m_parent = parent;
			m_childIndex = childIndex;
			m_chain = chain;
		}

		public Vector2D Position
		{
			get { return m_position; }
			set { m_position = value; }
		}

		public float Rotation
		{
			get { return m_rotation; }
			set { m_rotation = value; }
		}

		public Node Parent
		{
			get { return m_parent; }
			set { m_parent = value; }
		}

		public int ChildIndex
		{
			get { return m_childIndex; }
			set { m_childIndex = value; }
		}

		public bool Chain
		{
			get { return m_chain; }
			set { m_chain = value; }
		}

		private Vector2D m_position;
		private float m_rotation;
		private Node m_parent;
		private int m_childIndex;
		private bool m_chain;
	}
}
