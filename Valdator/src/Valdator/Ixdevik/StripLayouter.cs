using System.Collections.Generic;
using System.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

namespace Valdator.Ixdevik
{
	/// <summary>
	/// Positioneert Node-objecten in een strip.
	/// </summary>
	internal class StripLayouter : ILayouter
	{
		private float m_ySpacing = 3;

		#region ILayouter Members

		/// <summary>
		/// Berekent de positie van de nodes op basis van de graaf. Verandert de positie van deze nodes ter plaatse.
		/// </summary>
		/// <param name="rootNodes">De rootnodes waarvan de layout moet worden berekend.</param>
		/// <param name="marginForNameKring">Instelling die bepaalt hoeveel ruimte er minimaal moet zijn tussen de nodes en de eventuele namen en kringnamen ernaast.</param>
		/// <param name="context">De context waarin de layouter uitgevoerd wordt.</param>
		public void BuildLayout(IEnumerable<Node> rootNodes, float marginForNameKring, LayouterContext context)
		{
			// A null collection is ignored here, but null entries would make the
			// GetWorldAreaExcludingSatellites(...) bounds fail further down.
			if (rootNodes == null)
			{
				return;
			}
			CircuitLayoutEngine layouter = new CircuitLayoutEngine();
			layouter.LayoutNodes(rootNodes, marginForNameKring, context);

			float offset = 0;
			foreach (Node root in rootNodes)
			{
				Rectangle2D rect = NodeRendererBase.GetWorldAreaExcludingSatellites(root.IterateDownInclusive);
				// Each root is centred horizontally on x = 0.
				float moveX = -rect.Left - rect.Width / 2;
				// The roots are stacked downwards with a gap of 3 between them. Only the root's
				// own vertical position, not the subtree's top, is used as the reference for this
				// shift.
				float moveY = offset + rect.Height - root.Height / 2 - root.Position.Y;
				Vector2D translation = new Vector2D(moveX, moveY);
				root.Move(translation, true);

				offset += rect.Height + m_ySpacing;
			}
		}
		#endregion
	}
}
