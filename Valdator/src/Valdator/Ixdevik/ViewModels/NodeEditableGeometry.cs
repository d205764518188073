using Valdator.Math;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.ViewModels
{
	/// <summary>
	/// Bundelt de geometrie-velden van een knooppunt via een stabiele typed adapter.
	/// </summary>
	public class NodeEditableGeometry : IBoxGeometry
	{
		private readonly Node m_node;

		public NodeEditableGeometry(Node node)
		{
			m_node = node ?? throw new System.ArgumentNullException(nameof(node));
		}

		/// <summary>
		/// Maps the node's local origin (0,0) through its layout transform, giving the center in
		/// drawing coordinates.
		/// </summary>
		public Vector2D Center => NodeLayout.TransformPoint(m_node, new Vector2D(0f, 0f));

		public float Width => m_node.Width;

		public float Height => m_node.Height;

		public float Rotation => m_node.Rotation;

		/// <summary>
		/// Notes use their own text size; every other node falls back to its height.
		/// </summary>
		public float FontSize => (m_node as Nota)?.TekstGrootte ?? m_node.Height;
	}
}
