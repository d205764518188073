/*
 * Decides whether one node may be placed under another in the node tree, using a single static
 * rule method with no shared state. The rules apply only below a Verdeelbord: if neither the
 * parent nor any ancestor below the nearest StartNode is one, any pairing is allowed. Otherwise a
 * chain of type checks runs, parent types first and then child types, and the first branch that
 * matches decides the result.
 */
using System.Security.Cryptography;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using WW.Cad.Drawing;
using Valdator.UndoRedo;
using WW.Cad.IO;
using WW.Math;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Tables;
using WW.Cad.Model;
using WW.Cad;

namespace Valdator.Ixdevik.Model;

public class DocumentManager
{
	public DocumentManager()
	{
	}

	#region Verplaatsen?
	/// <summary>
	/// Null for either argument gives false. The order of the else-if chain matters: a Verdeelbord
	/// child under a protective device is decided by the protective-device branch, not by the later
	/// Verdeelbord-child branch.
	/// </summary>
	public static bool ChildIsAllowedForParent(Node child, Node parent)
	{
		if (child == null || parent == null)
		{
			return false;
		}
		
		var automatischeVeiligheidParent = parent as Model.AutomatischeSchakelaar;
		var automatischeVeiligheidChild = child as Model.AutomatischeSchakelaar;

		// A protective device is an AutomatischeSchakelaar whose IsAutomaat is set, or any
		// Smeltveiligheid; isAutomaat describes the child and isAutomaat2 the parent.
		bool isAutomaat = ((automatischeVeiligheidChild?.IsAutomaat ?? false) || child is Model.Smeltveiligheid);
		bool isAutomaat2 = ((automatischeVeiligheidParent?.IsAutomaat ?? false) || parent is Model.Smeltveiligheid);


		/* Controleer of de parent Start of BewakingsCircuit is, want sommige nodes mogen hier wel onder */
		var hasBewakingsCircuit = parent is Verdeelbord;

		// The upward search stops at the first StartNode, so a Verdeelbord above that start node
		// does not switch on the restrictions.
		foreach (var node in parent.IterateUpExclusive)
		{
			if (node is StartNode)
			{
				break;
			}

			if (node is Verdeelbord)
			{
				hasBewakingsCircuit = true;
				break;
			}
		}

		/* Controleer welke kinderen oke zijn */
		if (!hasBewakingsCircuit)
		{
			return true;
		}

		if (parent is StartNode)
		{
			return true;
		}
		else if (parent is Verdeelbord)
		{
			// A Verdeelbord holds at most one earthing element, counting Aarding and Aardingsstrip
			// together.
			if (child is Aardingsstrip || child is Aarding)
			{
				foreach (var kind in parent.Children)
				{
					if (kind is Aarding || kind is Aardingsstrip)
					{
						return false;
					}
				}
				return true;
			}

			if (isAutomaat)
			{
				return true;
			}


			return false;
		}
		else if (isAutomaat2)
		{
			// A protective-device parent takes a Leiding, Verdeelbord or another protective device
			// only as its first child, but any number of Transformator, Aansluitklem or
			// Aansluitpunt children.
			if ((child is Leiding || child is Verdeelbord || isAutomaat) && parent.Children.Count == 0)
			{
				return true;
			}

			if (child is Transformator || child is Aansluitklem || child is Aansluitpunt)
			{
				return true;
			}
			return false;
		}
		else if (parent is Aarding)
		{
			return false;
		}
		else if (parent is Aardingsstrip)
		{
			if (child is Aarding && parent.Children.Count == 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		else if (child is Verdeelbord)
		{
			if ((parent is Leiding && parent.Children.Count == 0) || isAutomaat2)
			{
				return true;
			}
			else
			{
				return false;
			}

		}
		else if (isAutomaat)
		{
			return parent is Verdeelbord;
		}
		else if (parent is Leiding && parent.Children.Count > 0 && parent.Children[0] is Leiding)
		{
			return child is Leiding;
		}
		else if (child is Aardingsstrip || child is Aarding)
		{
			return parent is Verdeelbord;
		}


		return true;
	}
	#endregion
}
