using Valdator;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Valdator.Ixdevik
{
	/// <summary>
	/// Positioneert Node-objecten in een eendraadschema.
	/// </summary>
	public class EendraadschemaLayouter : ILayouter
	{
		#region ILayouter Members

		/// <summary>
		/// Berekent de positie van de Node-objecten die tot de opgegeven rootnodes behoren. Verandert de positie
		/// van deze nodes ter plaatse.
		/// </summary>
		/// <param name="rootNodes">De rootnodes waarvan de layout moet worden berekend.</param>
		/// <param name="marginForNameKring">Instelling die bepaalt hoeveel ruimte er minimaal moet zijn tussen de nodes en de eventuele namen en kringnamen ernaast.</param>
		/// <param name="context">De context waarin de layouter uitgevoerd wordt.</param>
		public void BuildLayout(IEnumerable<Node> rootNodes, float marginForNameKring, LayouterContext context)
		{
			// Null entries in rootNodes are skipped; rootNodes itself must not be null here,
			// unlike in StripLayouter.
			foreach (Node rootNode in rootNodes)
			{
				if (rootNode == null)
				{
					continue;
				}
				// In the library context a top-level distribution board is turned to -π/2, the
				// same rotation CalculateNodeRotation gives it, so the whole subtree is laid out
				// in that orientation.
				if (context == LayouterContext.Library && rootNode is Verdeelbord)
				{
					rootNode.Rotation = (float)(-Valdator.Math.Constants.HalfPi);
				}

				// Positioneer de nodes van het kind van de node.
				this.ArrangeChildNodes(rootNode, context);
				// The area is taken after the children are arranged, so the shift brings the whole
				// diagram, including names and circuit names, to a top-left corner at (0, 0). For
				// example, an area with Left -12 and Top 3 gives a move of (12, -3).
				var area = Utilities.CalculateEendraadschemaArea(rootNode, marginForNameKring);
				Vector2D change = -new Vector2D(area.Left, area.Top);
				rootNode.Move(change, /*recalcArea*/true);
			}
		}

		#endregion

		/// <summary>
		/// Constanten die by de layouter worden gebruikt om de distance tussen de nodes te wijzigen.
		/// </summary>
		public class Definitions
		{
			/// <summary>
			/// Distance tussen nodes wanneer de nodes zich horizontaal tegenover elkaart bevinden.
			/// </summary>
			public const float DistanceToSiblingsInAxisDirectionsHorizontal = 0.5f;

			/// <summary>
			/// Distance tussen nodes wanneer de nodes zich verticaal tegenover elkaart bevinden.
			/// </summary>
			public const float DistanceToSiblingsInAxisDirectionsVertical = 0.5f;

			/// <summary>
			/// Distance tussen nodes wanneer de nodes zich loodrecht tegenover elkaart bevinden.
			/// </summary>
			public const float DistanceToSiblingsInNonAxisDirections = 1f;

			/// <summary>
			/// Distance tussen een verticale node en zijn kind.
			/// </summary>
			public const float DistanceToChildInSameDirection = 2f;

			/// <summary>
			/// Distance tussen een verticale node en zijn kind bij een DomoticaModule.
			/// </summary>
			public const float DistanceToChildInSameDirectionForDomoticaChild = 7f;

			/// <summary>
			/// Distance tussen een horizontale node en zijn kind.
			/// </summary>
			public const float DistanceToChildInOppositeDirection = 10f;

			/// <summary>
			/// Verplaatsingsafstand tijdens het zoeken van een lege plaats voor een node.
			/// </summary>
			public const float DistanceToChildIterateLarge = 50f;

			/// <summary>
			/// Verplaatsingsafstand tijdens het zoeken van een lege plaats voor een node.
			/// </summary>
			public const float DistanceToChildIterateMedium = 5f;

			/// <summary>
			/// Default spacing tussen nodes, gemeten vanaf de middellijnen van de nodes (dus exclusief satellites).
			/// </summary>
			public const float ChildSpacingHorizontalDefault = 1f;

			/// <summary>
			/// Default spacing tussen nodes, gemeten vanaf de middellijnen van de nodes (dus exclusief satellites).
			/// </summary>
			public const float ChildSpacingVerticalDefault = 1f;

			/// <summary>
			/// Spacing tussen nodes op een verdeelbord, gemeten vanaf de middellijnen van de nodes (dus exclusief satellites).
			/// </summary>
			public const float ChildSpacingHorizontalOnVerdeelbord = 10f;

			/// <summary>
			/// Spacing tussen nodes op een verdeelbord, gemeten vanaf de middellijnen van de nodes (dus exclusief satellites).
			/// </summary>
			public const float ChildSpacingVerticalOnVerdeelbord = 10f;

			/// <summary>
			/// Spacing tussen nodes op een domoticamodule, gemeten vanaf de middellijnen van de nodes (dus exclusief satellites).
			/// </summary>
			public const float ChildSpacingHorizontalOnDomoticaModule = 5f;

			/// <summary>
			/// Spacing tussen nodes in een leiding, gemeten vanaf de middellijnen van de nodes (dus exclusief satellites).
			/// </summary>
			public const float ChildSpacingHorizontalOnLeiding = 4f;

			/// <summary>
			/// Spacing tussen het startpunt en zijn kinderen, gemeten vanaf de middellijnen van de nodes (dus exclusief satellites).
			/// </summary>
			public const float ChildSpacingHorizontalOnStartNode = 10f;

			/// <summary>
			/// Spacing tussen het startpunt en zijn kinderen, gemeten vanaf de middellijnen van de nodes (dus exclusief satellites).
			/// </summary>
			public const float ChildSpacingVerticalOnStartNode = 10f;

			/// <summary>
			/// Resolutie in cm waarmee het eendraadschema wordt doorzocht voor geschikte paginabreaks.
			/// </summary>
			public const float PageBreakSearchLocationIncrement = 2f;

			/// <summary>
			/// Marge die wordt toegevoegd aan de zoekruimte van een node om geschikte paginabreaks te zoeken.
			/// </summary>
			public const float PageBreakKeepNodesTogetherMargin = 2f;
		}

		#region Private methods

		private void ArrangeChildNodes(Node rootNode, LayouterContext context)
		{
			ArrangeChildNodes(rootNode, false, context);
		}

		/// <summary>
		/// secondPass limits the redo after a domotica module changes height to one pass, so a
		/// module whose height keeps changing cannot recurse without end.
		/// </summary>
		private void ArrangeChildNodes(Node rootNode, bool secondPass, LayouterContext context)
		{
			CombiNode combiNode = rootNode as CombiNode;
			if (combiNode != null)
			{
				ArrangeCombiNode(combiNode, context);
				return;
			}

			// Only the first out point is used, so every non-combi parent must have at least one
			// out point.
			ConnectionPoint p2 = rootNode.OutPoints[0];

			// area collects the merged areas of the children placed so far, and later siblings are
			// tested for overlap against it. It stays null while no child has been placed.
			RectangleF? area = null;
			foreach (Node child in rootNode.Children)
			{
				child.Rotation = CalculateNodeRotation(child, context);
				ConnectionPoint p1 = child.InPoint;

				// Vind de rotatie de start node.
				float rotation;
				Vector2D newChildPos;
				// Children of the start point sit directly on its out point with no gap, and they
				// are pushed apart only through the overlap handling below.
				if (rootNode is StartNode)
				{
					newChildPos = p2.Position;
					rotation = p2.Rotation;
				}
				else if (Utilities.FloatsAreEqual(p1.Rotation, p2.Rotation))
				{
					float offset = 2f;
					if (rootNode is DomoticaModule)
					{
						// Extra ruimte nodig voor alle textbuffers.
						offset = 7f;
					}
						// De rotatie van deze node is gelijk aan die van de parent (uitgezonderd de eerste kind - daar wordt 
						// 2 cm ruimte tussengelaten).
					newChildPos = p2.Position + Valdator.Math.Vector2D.FromMagnitudeAndRotation(offset, p2.Rotation);
					// rotation is the direction in which an overlapping sibling is pushed away,
					// not the child's own rotation.
					rotation = p2.Rotation + (float)Valdator.Math.Constants.HalfPi;
				}
				else if (Utilities.FloatsAreEqual(p1.Rotation, -p2.Rotation))
				{
					// De rotatie van deze node is tegengegesteld aan die van de parent. Laat grotere
					// afstand toe tussen de nodes.
					float offset = 10f;
					newChildPos = p2.Position + Valdator.Math.Vector2D.FromMagnitudeAndRotation(offset, p2.Rotation + (float)Valdator.Math.Constants.HalfPi);
					rotation = p2.Rotation + (float)Valdator.Math.Constants.HalfPi;
				}
				else
				{
					// De rubberbandpunten van deze node hebben niet dezelfde rotatie als die van zijn 
					// parent (anders dan in bovenstaande gevallen). Hier is weinig ruimte over voor 
					// correcte connectie tussen de nodes, dus regel met een aantal compensaties.
					float muis = child.Height / 2f - child.InPointLocalSpace.Position.Y;
					// The 3.5, and the 6 and 7 for Toestel and Verdeelbord, are fixed offsets
					// along the child's in-point direction. The first term offsets along the
					// parent's out direction.
					float accident = (float)3.5;
					if (child is Toestel)
					{
						muis = 6f;
						accident = (float)6;
					}
					if (child is Verdeelbord)
					{
						accident = (float)7;
					}
					newChildPos = p2.Position + Valdator.Math.Vector2D.FromMagnitudeAndRotation(muis, p2.Rotation) + Valdator.Math.Vector2D.FromMagnitudeAndRotation(accident, p1.Rotation);
					rotation = p2.Rotation;
				}
				// The move is computed between in point and out point, so the child's in point
				// ends up exactly on newChildPos whatever the child's own origin is.
				Vector2D preferredPossitionChange = newChildPos - p1.Position;

				// Verplaats het child naar de juiste plaats.
				child.Position += preferredPossitionChange;

				// Positioneer het kind.
				this.ArrangeChildNodes(child, context);
				// Als de hoogte van een domoticamodule gewijzigd is, worden alle kinderen van de
				// parent eenmalig opnieuw gepositioneerd.
				if (child is DomoticaModule && ((DomoticaModule)child).CalculateHeight() && !secondPass)
				{
					// The whole loop for this parent starts again, including children that were
					// already placed, and the return stops the first pass from going on with stale
					// positions.
					ArrangeChildNodes(rootNode, true, context);
					return;
				}
				// The area includes the spacing margin for this parent type, so siblings stay
				// apart by that margin plus the 0.5 gap below.
				RectangleF newChildArea = CalculateAreaOfNodeAndItsChildrenWithMargin(child);

				// Controleer of dit subschema in overlap is met een eerder geplaatste subschema's.
				if (!area.HasValue)
				{
					area = newChildArea;
				}
				else if (area.Value.IntersectsWith(newChildArea))
				{
					// Verplaats dit subschema zodat het parallel aan zijn buur wordt geplaatst.
					rotation = (float)Utilities.NormalizedAngleRadians(rotation);
					// For the four axis directions the subtree is placed in one step 0.5 past the
					// merged area's edge. For example, with area.Right 20 and newChildArea.Left 15
					// the move is 5.5 to the right.
					if (Utilities.FloatsAreEqual(0, rotation))
					{
						Vector2D change = new Vector2D(.5f + area.Value.Right - newChildArea.Left, 0);
						child.Move(change, true);
						newChildArea = CalculateAreaOfNodeAndItsChildrenWithMargin(child);
					}
					else if (Utilities.FloatsAreEqual((float)Valdator.Math.Constants.HalfPi, rotation))
					{
						Vector2D change = new Vector2D(0, .5f + area.Value.Bottom - newChildArea.Top);
						child.Move(change, true);
						newChildArea = CalculateAreaOfNodeAndItsChildrenWithMargin(child);
					}
					else if (Utilities.FloatsAreEqual((float)Valdator.Math.Constants.Pi, rotation))
					{
						Vector2D change = new Vector2D(-.5f + area.Value.Left - newChildArea.Right, 0);
						child.Move(change, true);
						newChildArea = CalculateAreaOfNodeAndItsChildrenWithMargin(child);
					}
					else if (Utilities.FloatsAreEqual((float)Valdator.Math.Constants.ThreePiHalf, rotation))
					{
						Vector2D change = new Vector2D(0, -.5f + area.Value.Top - newChildArea.Bottom);
						child.Move(change, true);
						newChildArea = CalculateAreaOfNodeAndItsChildrenWithMargin(child);
					}
					else
					{
						// This branch covers any other angle. The loop steps 50 until the overlap
						// is gone, then steps back 5 until it overlaps again, then moves forward
						// by 1 until it is free. The result is free to within 1 of the nearest
						// position.
						bool movedFar = false;
						// Iterateer het huidige subschema met kleine stapjes zolang tot het leeg is.
						// Verschuif eerst een grote afstand, om zo leeg gebied te vinden.
						Vector2D change = Vector2D.FromMagnitudeAndRotation(Definitions.DistanceToChildIterateLarge, rotation);
						// The loop ends only once a move actually frees the area, and this relies
						// on rotation not being an axis direction.
						while (newChildArea.IntersectsWith(area.Value))
						{
							movedFar = true;
							child.Move(change, true);
							newChildArea = CalculateAreaOfNodeAndItsChildrenWithMargin(child);
						}

						// Nu nog een keer in omgekeerde richting, maar dan minder grof.
						if(movedFar)
						{
							change = Vector2D.FromMagnitudeAndRotation(Definitions.DistanceToChildIterateMedium, rotation + (float)Valdator.Math.Constants.Pi);
							while (!newChildArea.IntersectsWith(area.Value))
							{
								child.Move(change, true);
								newChildArea = CalculateAreaOfNodeAndItsChildrenWithMargin(child);
							}

							// En in de oorspronkelijke richting nog iets verder
							change = Vector2D.FromMagnitudeAndRotation(1f, rotation);
							while (newChildArea.IntersectsWith(area.Value))
							{
								child.Move(change, true);
								newChildArea = CalculateAreaOfNodeAndItsChildrenWithMargin(child);
							}
						}
					}

					// Werk de totale area van dit nodeschema bij.
					area = Utilities.MergeRectangles(area.Value, newChildArea);
				}
				else
				{
					area = Utilities.MergeRectangles(area.Value, newChildArea);
				}

				// This runs after the overlap merge, so the earthing node is moved after it has
				// already been added to area.
				if (rootNode is Verdeelbord)
				{
					// Aarding strip en earth button afwijkend behandelen - de node moet buiten de 
					// area van het verdere schema blijven.
					if (child is Aardingsstrip || child is Aarding)
					{
						// The bounds come from the ancestors only, with the board itself excluded,
						// so the earthing node is placed left of that content, 10 past its left
						// edge.
						var verdeelbordContents = Node.GetWorldAreaExcludingSatellites(rootNode.IterateUpExclusive);
						if (verdeelbordContents != null)
						{
							var childBounds = child.WorldArea;
							var t = new Vector2D(-Definitions.DistanceToChildInOppositeDirection + verdeelbordContents.Value.Left - childBounds.Right, 0);
							child.Move(t, true);
						}
					}
				}

				if (child is Verdeelbord)
				{
					// This compares exact float values rather than using FloatsAreEqual.
					if(rootNode.Rotation != child.Rotation)
					{
						// Het kind is een verdeelbord, dat in een andere richting is geplaatst dan de 
						// parent. Als een bovenliggende node (tot aan het volgende verdeelbord) hoger is
						// dan 10, wordt het verdeelbord iets omhoog geschoven.
						foreach (var n in child.IterateUpExclusive)
						{
							if (n is Verdeelbord)
							{
								break;
							}
							if (n.Height > 10f)
							{
								// The upward move happens at most once, for the first tall
								// ancestor found before the next distribution board.
								child.Move(new Vector2D(0, -5f), true);
								break;
							}
						}
					}
				}
			}

			// Zorg ervoor dat alle child nodes naast een verdeelbord even breed zijn, om
			// mooie rechte verdeelbordstaven te krijgen.
			Verdeelbord parent = rootNode as Verdeelbord;
			if (parent != null)
			{
				// Earthing strips and Aarding nodes are kept apart, so that columns are lined up
				// only on the ordinary children.
				if (parent.Children.Count > 0)
				{
					int childrenCount = 0;
					RectangleF? maxWidthRect = null;

					// Bepaal de bounds van alle child nodes.
					RectangleF? aardingsStripBounds = null;
					foreach (Node n in parent.Children)
					{
						RectangleF? childArea = Node.GetWorldAreaExcludingSatellites(n.IterateDownInclusive);
						if (childArea != null)
						{
							if (n is Aardingsstrip || n is Aarding)
							{
								if (aardingsStripBounds != null)
								{
									aardingsStripBounds = Utilities.MergeRectangles(childArea.Value, aardingsStripBounds.Value);
								}
								else
								{
									aardingsStripBounds = childArea.Value;
								}
							}
							else
							{
								childrenCount++;
								if (maxWidthRect != null)
								{
									maxWidthRect = Utilities.MergeRectangles(childArea.Value, maxWidthRect.Value);
								}
								else
								{
									maxWidthRect = childArea.Value;
								}
							}
						}
					}
					// Breid het verdeelbord combinatiegebied uit met het aardingsstripgebied.

					RectangleF? verdeelbordContainerWidthRect = null;
					if (parent.Parent != null)
					{
						// Breedte van eventueel verdeelbord-container.
						verdeelbordContainerWidthRect = Valdator.Ixdevik.Model.Node.GetWorldAreaExcludingSatellites(parent.Parent.IterateThis);
					}
					if (verdeelbordContainerWidthRect != null && aardingsStripBounds != null)
					{
						verdeelbordContainerWidthRect = Utilities.MergeRectangles(verdeelbordContainerWidthRect.Value, aardingsStripBounds.Value);
					}
					else
					{
						// The else branch also runs when only the container bounds exist, and in
						// that case it sets the result to null, so no shift is made.
						verdeelbordContainerWidthRect = aardingsStripBounds;
					}

					// Pas de breedte van alle nodes naast het verdeelbord aan, zodanig dat deze 
					// de breedste node (verdeelbordContainerWidthRect) naast het verdeelbord bedekt.
					if (maxWidthRect != null && verdeelbordContainerWidthRect != null && childrenCount > 1)
					{
						float extraWidth = verdeelbordContainerWidthRect.Value.Left - maxWidthRect.Value.Left;
						Vector2D translationVector = new Vector2D(extraWidth, 0);
						foreach (Node n in rootNode.Children)
						{
							if (!(n is Aardingsstrip) && !(n is Aarding))
							{
								n.Move(translationVector, true);
							}
						}
					}
				}
			}
		}

		private RectangleF CalculateAreaOfNodeAndItsChildrenWithMargin(Node node)
		{
			#region Instellingen
			// Toegekende maten Alles CM !!.
			float distanceToVerdeelbordChild = 10;
			float distanceToLeidingChild = 4;
			float distanceToDomoticaModuleChild = 5;
			float distanceToStartNodeChildX = 10;
			float distanceToStartNodeChildY = 10;
			#endregion

			// R and L widen the width and height, and lc and rc move the left and top edges. Only
			// the start-point case grows the rectangle on all four sides.
			float R = 1;
			float rc = 0;
			float L = 1;
			float lc = 0;

			if (node.Parent is Verdeelbord)
			{
				R = distanceToVerdeelbordChild;
				L = distanceToVerdeelbordChild;
			}
			else if (node.Parent is DomoticaModule)
			{
				R = distanceToDomoticaModuleChild;
			}
			else if (node.Parent is Leiding)
			{
				R = distanceToLeidingChild;
			}
			else if (node.Parent is StartNode)
			{
				R = distanceToStartNodeChildX;
				L = distanceToStartNodeChildX;
				rc = distanceToStartNodeChildY;
				lc = distanceToStartNodeChildY;
			}

			// .Value throws if the subtree yields no area.
			RectangleF area = Valdator.Ixdevik.Model.Node.GetWorldAreaExcludingSatellites(node.IterateDownInclusive).Value;
			area = new RectangleF(area.X - lc, area.Y - rc, area.Width + R, area.Height + L);
			return area;
		}

		private float CalculateNodeRotation(Node node, LayouterContext context)
		{
			// A distribution board with children always points down (-π/2), and in the library
			// context every distribution board does. A board without children falls through to the
			// ordinary rules.
			if (node is Verdeelbord)
			{
				if (context == LayouterContext.Library || node.Children.Count > 0)
				{
					return (float)(-Valdator.Math.Constants.HalfPi);
				}
			}

			var parent = node.Parent;
			if (parent == null)
			{
				// Geen parent, dus geen reden om de node-rotatie te wijzigen.
				return node.Rotation;
			}

			if (parent is StartNode)
			{
				if (node.IterateDownInclusive.Any(n => n is Verdeelbord))
				{
					// Het verdeelbord moet naar rechts en zijn kinderen eronder waardoor de contactdozen
					// tot de uitschakelingen spreiden.
					return 0f;
				}
				else
				{
					// Alle nodes moeten naar beneden zodanig dat de leidingen van de onderbrekingen 
					// horizontaal lopen.
					return (float)-Valdator.Math.Constants.HalfPi;
				}
			}
			else if (node != parent.Children[0]
				&& !(node is Aardingsstrip)
				&& !(node is Aarding)
				&& !(parent is Verdeelbord))
			{
				// Kinderen krijgen dezelfde rotatie als het eerste kind, behalve aardingsstrips,
				// aardingen en kinderen van een verdeelbord.
				return parent.Children[0].Rotation;
			}
			else
			{
				if (parent is Verdeelbord)
				{
					if (node is Aardingsstrip)
					{
						// These assignments also write the rotation onto the node itself, not only
						// into the returned value.
						return node.Rotation = (float)Valdator.Math.Constants.HalfPi;
					}
					else if (node is Aarding)
					{
						return node.Rotation = 0f;
					}
					return parent.Rotation;
				}
				else if (parent is Aardingsstrip && node is Aarding)
				{
					return (float)(parent.Rotation - Valdator.Math.Constants.HalfPi);
				}
				else if (node is Toestel && parent is Contactdoos && parent.Rotation == 0)
				{
					return (float)(-Valdator.Math.Constants.HalfPi);
				}
				else if (parent is Leiding)
				{
					// De rotatie van een node in een leiding is afhankelijk van zijn plaatsing.
					switch (node.PlaatsingOpLeiding)
					{
						case PlaatsingOpLeiding.Haaks:
							return (float)(parent.Rotation + (Valdator.Math.Constants.HalfPi));
						case PlaatsingOpLeiding.Evenwijdig:
							return parent.Rotation;
						case PlaatsingOpLeiding.Automatisch:
							// Een leiding wordt evenwijdig geplaatst.
							if (node is Leiding)
							{
								return parent.Rotation;
							}
							// Andere nodes haaks als er meerdere kinderen aan de parent hangen, anders evenwijdig.
							if (parent.Children.Count > 1)
							{
								return (float)(parent.Rotation + Valdator.Math.Constants.HalfPi);
							}
							else
							{
								return parent.Rotation;
							}
						default:
							break;
					}
				}
			}

			// Geen reden om de rotatie aan te passen.
			return parent.Rotation;
		}

		/// <summary>
		/// Geeft mogelijke positie voor page breaks in het eendraadschema.
		/// </summary>
		/// <param name="rootNode">De bovenste node van het te onderzoeken eendraadschema.</param>
		/// <param name="g">Het gemaakte graphics object.</param>
		/// <param name="printer">True als we voor de printer afdrukken en dus bijvoorbeeld true/false symbolen gebruiken.</param>
		/// <returns>Mogelijke xposities waar pagebreaks geplaatst kunnen worden.</returns>
		public IEnumerable<float> GetPossiblePageBreaks(Node rootNode, Graphics g, bool printer)
		{
			RectangleF? area = Valdator.Ixdevik.Model.Node.GetWorldAreaIncludingSatellites(rootNode.IterateDownInclusive);
			if (area == null)
			{
				yield break;
			}
			RectangleF a = (RectangleF)area;

			// Kijk per 2 cm of er een verticale lijn van boven naar onder kan worden getrokken zonder
			// dat er een satelliet, een node of de naam en kringnaam van een node wordt gekruist.
			float currentX = a.Left;
			// The first candidate is Left + 2, and the search steps by 2 cm. The right edge is
			// always returned at the end, even if it has already been yielded.
			while (currentX < a.Right)
			{
				currentX += Definitions.PageBreakSearchLocationIncrement;
				bool found = false;
				foreach (Node checkNode in rootNode.IterateDownInclusive)
				{
					// DomoticaModule-nodes worden overgeslagen.
					if (checkNode is DomoticaModule)
					{
						continue;
					}
					// Satellites are tested without the keep-together margin, while the node area
					// itself gets 2 on both sides.
					foreach (Node val in checkNode.Satellites)
					{
						RectangleF world = val.WorldArea;
						if (world.Left < currentX && world.Right > currentX)
						{
							found = true;
							break;
						}
					}
					if (found)
					{
						break;
					}

					// Test op de area van de node zelf én zijn kringnaam.
					var nodeWorldArea = CalculateNodeAreaForPageBreaks(checkNode, g, printer);
					if (nodeWorldArea.Left - Definitions.PageBreakKeepNodesTogetherMargin < currentX
						&& nodeWorldArea.Right + Definitions.PageBreakKeepNodesTogetherMargin > currentX)
					{
						found = true;
						break;
					}
				}
				if (!found)
				{
					yield return currentX;
				}
			}

			yield return a.Right;
		}

		/// <summary>
		/// Geeft een lijst met secties gemaakt met paginabreaks die in het eendraadschema zijn aangebracht
		/// zoals opgegeven in node.startNieuwePagina.
		/// </summary>
		/// <param name="rootNode">De node waarvan de de kinderen handmatige breaks hebben.</param>
		/// <param name="g">Het graphics object voor te tekenen.</param>
		/// <param name="printer">True als we voor de printer zullen afdrukken.</param>
		/// <returns>Lijst met secties uit het eendraadschema die op eigen pagina geprint moeten worden.</returns>
		internal IEnumerable<EendraadschemaSection> GetManualPageBreakSections(Node rootNode, Graphics g, bool printer)
		{
			if (rootNode == null)
			{
				yield break;
			}

			foreach (Node n in rootNode.IterateDownInclusive)
			{
				if (n.StartNieuwePagina != StartNieuwePagina.Nee)
				{
					RectangleF wa = CalculateNodeAreaForPageBreaks(n, g, printer);
					// Each section starts 2 left of the area of the node that asked for a new
					// page, and that area includes its name.
					yield return new EendraadschemaSection() { Left = wa.Left - Definitions.PageBreakKeepNodesTogetherMargin, Node = n, StartNewPage = true };
				}
			}
		}

		private RectangleF CalculateNodeAreaForPageBreaks(Node node, Graphics g, bool printer)
		{
			var wa = node.WorldArea;
			PointF namePosition;
			RectangleF? nameBounds;

			// Naam...
			if (node.ShouldPrintNameKring(out namePosition, out nameBounds)
				&& nameBounds != null
				&& g != null)
			{
				Font font = DrawingResources.GetBoldNodeFont(g, printer);
				SizeF stringSize = g.MeasureString(node.NaamKring, font, nameBounds.Value.Size, DrawingResources.StringFormatLeftCenter);
				// The name is drawn rotated, so height and width are swapped. X comes from the
				// vertical centre of nameBounds, and the rectangle is narrowed by 1 on each side.
				RectangleF stringBounds = new RectangleF(
					node.Position.X + (nameBounds.Value.Top + nameBounds.Value.Bottom) / 2 - stringSize.Height / 2 + 1,
					node.Position.Y + nameBounds.Value.Right,
					stringSize.Height - 2,
					stringSize.Width
					);
				wa = Utilities.MergeRectangles(wa, stringBounds);
			}

			// Kringnaam...
			Font font2;
			RectangleF textBlockArea;
			bool isBigText;
			if (node.ShouldPrintKringLetter(out font2, out textBlockArea, out isBigText, g, printer))
			{
				RectangleF stringBounds = new RectangleF(
					node.Position.X + System.Math.Max(-10f, textBlockArea.Left),
					wa.Top,
					textBlockArea.Width,
					textBlockArea.Height);
				wa = Utilities.MergeRectangles(wa, stringBounds);
			}
			return wa;
		}

		#endregion

		private void ArrangeCombiNode(CombiNode combiNode, LayouterContext context)
		{
			foreach (Node childNode in combiNode.Children)
			{
				childNode.Rotation = CalculateNodeRotation(childNode, context);
				ArrangeChildNodes(childNode, context);
			}

			combiNode.InvalidateRowsAndColumns();
			foreach (CombiNodeRow row in combiNode.Rows)
			{
				// Rows beyond the number of children end the whole placement, not just that row.
				if (row.Index >= combiNode.Children.Count) return;

				Node childNode = combiNode.Children[row.Index];
				if (childNode == null)
				{
					continue;
				}

				// A rotation whose |sin| is above 0.2 counts as vertical, and the child then sits
				// 2 above the out point; otherwise it sits 2 to the right.
				bool isZDirection = System.Math.Abs(System.Math.Sin((double)childNode.Rotation)) > 0.2;
				Vector2D childTranslation =
					combiNode.OutPoints[row.Index].Position +
					(isZDirection
						? Vector2D.FromCoordinates(0f, -2f)
						: Vector2D.FromCoordinates(2f, 0f)) -
					childNode.InPoint.Position;

				childNode.Move(childTranslation, recalcArea: true);
			}
		}
	}
}
