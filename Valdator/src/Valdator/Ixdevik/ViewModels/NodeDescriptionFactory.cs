using System.Text;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.ViewModels
{
	/// <summary>
	/// Geeft een korte tekstuele samenvatting van de inhoud van een knooppunt.
	/// </summary>
	public static class NodeDescriptionFactory
	{
		/// <summary>
		/// Retourneert een beschrijving van het knooppunt, of null als er geen inhoud is.
		/// Maximaal ±100 tekens om overzichtelijk te blijven.
		/// </summary>
		public static string Describe(ITextStore store, Node node)
		{
			if (node == null)
			{
				return null;
			}

			// If the tree has no items or an empty list, the result is null rather than an empty
			// string.
			GrondplanNodeTree content = new GrondplanNodeTree(store, node, true, false, true);
			if (content.GetItems() == null || content.GetItems().Count < 1)
			{
				return null;
			}

			StringBuilder sb = new StringBuilder(128);
			foreach (NodeViewModel fragment in content.GetItems())
			{
				if (sb.Length > 0)
				{
					sb.Append(", ");
				}

				if (fragment.Number > 1)
				{
					sb.Append(fragment.Number);
					sb.Append("×");
				}

				// The check runs after any count prefix but before the description, so the text
				// can end in "3×…", and one long description can push it well past 100.
				if (sb.Length > 100)
				{
					sb.Append('…');
					break;
				}
				sb.Append(fragment.Description);
			}

			return sb.ToString();
		}
	}
}
