/*
 * Holds four float margins for the world area, with plain getters and setters and no checks on the
 * values.
 */
namespace Valdator.Ixdevik.Model
{
	public class WorldAreaMargin
	{
		float m_top;
		float m_left;
		float m_right;
		float m_bottom;

		public float Bottom { get => m_bottom; set => m_bottom = value; }
		public float Right { get => m_right; set => m_right = value; }
		public float Left { get => m_left; set => m_left = value; }
		public float Top { get => m_top; set => m_top = value; }
	}
}
