/*
 * Backs the on-screen single-line schema: it holds the document's root node tree, the current
 * selection and a template node to add, and turns pointer and key input into edits of that tree.
 * Pointer presses go through PointerPressedCommand, OnMouseDown2 and OnMouseDown, which hit-test
 * with FindNodeAtPoint and pass the click to the select-mode or add-mode handler according to
 * Mode. Add mode either inserts a clone of the template at a nearby point from
 * IteratePossibleInsertPoints or places it as a satellite beside the closest tree node, and groups
 * the edits in Globals.UndoEngine transactions. Satellite dragging spans mouse down, move and up
 * through the shared lastWorldDragVector and lastWorldMarkVector fields, while a two-part mark
 * keeps a transaction open in actionTransaction until it is pinned or cancelled. After structural
 * changes BuildLayout reruns the layouter and invalidates the view.
 */
using Valdator;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Model.Actions;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.Rendering;
using Valdator.Ixdevik.Renderers;
using Valdator.UndoRedo;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Valdator.Globalization;
using Valdator.UI;
using CommunityToolkit.Mvvm.Input;
using System.Windows.Input;
using ICommand = System.Windows.Input.ICommand;

namespace Valdator.Ixdevik.ViewModels
{
	public class EendraadschemaRenderTargetViewModel : RenderTargetBaseViewModel, IEendraadschemaDataForScreenRenderer
	{
		private readonly IModifierKeyProvider modifierKeyProvider;
		private static float PI2 = (float)System.Math.PI * 2.0f;

		private Document document;
		/// <summary>
		/// Filled only by the Document setter with the document's root node, and emptied by that
		/// setter and by ClearRootNodes; every tree walk in this class starts from this list.
		/// </summary>
		private List<Node> rootNodes = new List<Node>();
		/// <summary>
		/// When true the selection covers the whole subtree below SelectedNode
		/// (IterateDownInclusive); when false it covers that node alone.
		/// </summary>
		private bool treeSelected;
		private Node selectedNode;
		private Node nodeTemplateToAdd;
		/// <summary>
		/// Ids of the template and every node below it, rebuilt by the NodeTemplateToAdd setter;
		/// insert-point search and cut handling use it to recognise the template's own nodes inside
		/// the live tree.
		/// </summary>
		private HashSet<Guid> nodeTemplateToAddIds = new HashSet<Guid>();
		private bool showPageBreaks;
		private bool maxKringenReached;
		private bool freeDrawing;
		private bool renderNaamKring;
		private DrawingMode drawingMode;
		/// <summary>
		/// Node remembered from add-mode clicks; when Mode switches back to Select and nothing is
		/// being edited, it becomes the new selection.
		/// </summary>
		private Node lastClickedNodeForNodeTemplateToAdd;
		/// <summary>
		/// Pointer world position when a satellite drag started; null when no drag is in progress.
		/// </summary>
		private Vector2D? lastWorldDragVector;
		/// <summary>
		/// Absolute world position of the dragged satellite (parent position plus its own offset)
		/// when the drag started; OnMouseMove adds the pointer delta to it.
		/// </summary>
		private Vector2D? lastWorldMarkVector;
		/// <summary>
		/// Set after a mark is placed so the mouse-up of that same click does not pin the mark at
		/// once; OnMouseUp clears it on first use.
		/// </summary>
		private bool ignoreMouseUp;
		/// <summary>
		/// Transaction kept open while a freshly placed mark pair is dragged; PinDraggedSatellite
		/// completes it and CancelDrawingMark completes and drops it.
		/// </summary>
		private UndoTransaction actionTransaction;
		/// <summary>
		/// Zoom factor used to turn pixel sizes into world units, both for the insert-point hit
		/// radius and the snapping window.
		/// </summary>
		private float renderScale = 1f;
		/// <summary>
		/// Only this node carries IsLastAdded; SetLastAddedNode clears the flag on the previous
		/// one.
		/// </summary>
		private Node lastAddedNode;
		private readonly ICommand pointerPressedCommand;
		private readonly ICommand keyDownCommand;
		private readonly ICommand zoomInCommand;
		private readonly ICommand zoomOutCommand;
		private Node nodeForPropertyMenu;

		public EendraadschemaRenderTargetViewModel(IModifierKeyProvider modifierKeyProvider)
		{
			this.modifierKeyProvider = modifierKeyProvider;

			this.pointerPressedCommand = new RelayCommand<UIMouseEventArgs>(a => PointerPressed(a));
			this.keyDownCommand = new RelayCommand<UIKeyEventArgs>(a => KeyDown(a));
			// Steps the scale up by one and clamps at MaxZoomLevel, so 10.5 becomes 11 and 11
			// stays 11.
			this.zoomInCommand = new RelayCommand(() => { this.CanvasScale = System.Math.Min(MaxZoomLevel, this.CanvasScale + 1); this.OnPropertyChanged(nameof(this.CanvasScale)); });
			// Steps the scale down by one and clamps at MinZoomLevel, so 1.5 becomes 1 and 1 stays
			// 1.
			this.zoomOutCommand = new RelayCommand(() => { this.CanvasScale = System.Math.Max(MinZoomLevel, this.CanvasScale - 1); this.OnPropertyChanged(nameof(this.CanvasScale)); });
		}

		public event EventHandler<EventArgs> AfterCut;

		public event EventHandler<EventArgs> SelectionChanged;

		public event EventHandler<DrawingModeChangeRequestEventArgs> DrawingModeChangeRequest;

		public event EventHandler<bool> LayoutChanged;

		public Instellingen Instellingen { get; set; }

		public IResourceStore ResourceStore { get; set; }

		public IIxdevikFileService AuthorizationCenter { get; set; }

		public string TooMuchCircuits
		{
			get { return ResourceStore.GetSafe("schema.tooMuchCircuits"); }
		}

		public bool FreeDrawing
		{
			get { return this.freeDrawing; }
			set
			{
				// Skipping equal values avoids a needless redraw and change notification.
				if (this.freeDrawing == value) return;
				this.freeDrawing = value;
				this.Invalidate();
				this.OnPropertyChanged(nameof(this.FreeDrawing));
			}
		}

		public bool RenderNaamKring
		{
			get { return this.renderNaamKring; }
			set
			{
				if (this.renderNaamKring == value) return;
				this.renderNaamKring = value;
				// The flag changes the spacing BuildLayout passes to the layouter (25 instead of
				// 10), so the layout is rebuilt rather than only redrawn; no change notification
				// is raised here.
				this.BuildLayout(true);
			}
		}

		public bool ShowPageBreaks
		{
			get { return this.showPageBreaks; }
			set
			{
				// Unlike the neighbouring setters there is no equality check, so every assignment
				// notifies.
				this.showPageBreaks = value;
				OnPropertyChanged(nameof(this.ShowPageBreaks));
			}
		}

		public bool MaxKringenReached
		{
			get { return this.maxKringenReached; }
		}

		public Document Document
		{
			get { return this.document; }
			set
			{
				// The value must not be null, since its root node is read right away; the old root
				// list is cleared before the new root is added.
				this.rootNodes.Clear();
				Node rootNode = null;
				if (value.EendraadschemaRootNode != null)
				{
					rootNode = value.EendraadschemaRootNode;
					this.RootNodes.Add(rootNode);
					// Any property change on the root rebuilds the layout through UpdateDoc, and
					// NeedRefresh on it only redraws.
					rootNode.PropertyChanged += this.HandleNodePropertyChanged;
					rootNode.NeedRefresh += this.NodeNeedRefresh;
				}
				this.document = value;
				this.BuildLayout(true);

				if (rootNode != null)
				{
					this.BuildLayout(true);
					// The world area spans the whole tree including satellites; the view is moved
					// onto it only when an area is returned.
					Rectangle2D worldArea = NodeRendererBase.GetWorldAreaIncludingSatellites(rootNode.IterateDownInclusive);
					if (worldArea != null)
					{
						OnBringWorldAreaIntoView(worldArea, false);
						OnPropertyChanged(nameof(this.WorldAreaNodes));
					}
				}
			}
		}

		public List<Node> RootNodes
		{
			get { return this.rootNodes; }
		}

		public Node SelectedNode
		{
			get { return this.selectedNode; }
			set
			{
				// Fires SelectionChanged on every assignment, even an unchanged one; SetSelection
				// is the path that first checks for a real change.
				this.selectedNode = value;
				this.SelectionChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public Node NodeTemplateToAdd
		{
			get { return this.nodeTemplateToAdd; }
			set
			{
				this.nodeTemplateToAdd = value;
				// Clearing first keeps the id set in step with the template, so a null template
				// leaves it empty.
				this.nodeTemplateToAddIds.Clear();
				if (this.nodeTemplateToAdd != null)
				{
					foreach (Node node in this.nodeTemplateToAdd.IterateDownInclusive)
					{
						if (node != null)
							this.nodeTemplateToAddIds.Add(node.Id);
					}
				}
				this.Refresh();
			}
		}

		public HashSet<Guid> NodeTemplateToAddIds
		{
			get { return this.nodeTemplateToAddIds; }
		}

		public ILayouter Layouter
		{
			get { return this.layouter; }
			set { this.layouter = value; }
		}

		private ILayouter layouter;

		public IEnumerable<Node> SelectedNodesIterator
		{
			get
			{
				// Returns an empty array rather than null, so callers can always enumerate.
				if (this.SelectedNode == null) return new Node[] { };
				if (this.treeSelected) return this.SelectedNode.IterateDownInclusive;
				return this.SelectedNode.IterateThis;
			}
		}

		public ReadOnlyCollection<Node> SelectedNodes
		{
			get
			{
				// Copies the selection into a snapshot, so later tree edits do not change the
				// returned collection.
				Collection<Node> nodes = new Collection<Node>();
				foreach (Node node in this.SelectedNodesIterator)
				{
					nodes.Add(node);
				}
				return nodes.AsReadOnly();
			}
		}

		public IEnumerable<Node> CutNodesIterator
		{
			get
			{
				// Yields nothing unless the template is a cut; otherwise it yields the live tree
				// nodes whose ids belong to the template, with each node's matching satellites
				// yielded before the node itself.
				if (this.NodeTemplateToAdd == null || !this.NodeTemplateToAdd.IsCut || this.NodeTemplateToAddIds == null)
					yield break;

				foreach (Node node in this.RootNodes)
				{
					foreach (Node sub in node.IterateDownInclusive)
					{
						foreach (Node subOfSub in sub.Satellites)
						{
							if (this.NodeTemplateToAddIds.Contains(subOfSub.Id))
								yield return subOfSub;
						}

						if (this.NodeTemplateToAddIds.Contains(sub.Id))
							yield return sub;
					}
				}
			}
		}

		public void IterateCheck()
		{
			// The check runs only when a file service is set and its limit is below int.MaxValue,
			// which also keeps the +2 below from overflowing; otherwise the flag is reset to false
			// at the end.
			if (this.AuthorizationCenter != null && this.AuthorizationCenter.RetryReadFileNumberOfRetries < int.MaxValue)
			{
				int count = 0;
				foreach (Node node in this.IterateAllNodesOnTopLevel())
				{
					// Counts breakers, fuses, children of a StartNode, and children of a
					// Verdeelbord other than an Aardingsstrip; && binds tighter than ||, so the
					// Aardingsstrip exclusion applies only to the Verdeelbord clause.
					if (node is AutomatischeSchakelaar || node is Smeltveiligheid || node.Parent is Verdeelbord && !(node is Aardingsstrip) || node.Parent is StartNode)
						count++;

					// The flag is set once the count reaches the limit plus two; with a limit of 3
					// the fifth counted node sets it and the walk stops there.
					if (count >= this.AuthorizationCenter.RetryReadFileNumberOfRetries + 2)
					{
						maxKringenReached = true;
						return;
					}
				}
			}
			maxKringenReached = false;
		}

		/// <summary>
		/// Yields every candidate spot for the template as an InsertPoint (position, rotation,
		/// parent, child index, chain flag); the add-mode click handler picks the first one within
		/// the click radius, and nothing is yielded once IterateCheck finds the limit reached.
		/// </summary>
		public IEnumerable<InsertPoint> IteratePossibleInsertPoints(Node nodeToInsert)
		{
			// Distances are in world units; totaalPi is a quarter turn, used to build vectors at
			// right angles to a node's rotation.
			float halfWidth = 1.5f;
			float fullWidth = 3.5f;
			float totaalPi = (float)System.Math.PI / 2;

			this.IterateCheck();
			if (this.maxKringenReached)
				yield break;

			foreach (Node node in this.IterateAllNodesOnTopLevel())
			{
				// Skips NullNode entries, nodes that do not accept the template as a child (unless
				// free drawing is on), and nodes that belong to the cut template itself, so a cut
				// is never offered a spot on its own subtree.
				if (node is NullNode || !this.MustIgnoreClonedNodeOptimalizationCheck(nodeToInsert, node) || (this.NodeTemplateToAdd != null && this.NodeTemplateToAdd.IsCut && this.NodeTemplateToAddIds.Contains(node.Id)))
					continue;

				bool useHalfWidth;

				// Earthing children are left out, so no insert points are placed beside or between
				// them.
				ReadOnlyCollection<Node> children = GetAllNodesExceptedAardingNodeAndstrip(node);
				if (node is StartNode)
				{
					if (children.Count == 0)
					{
						// A StartNode with no children offers only its first out point, as child
						// index 0.
						yield return new InsertPoint(node.OutPoints[0].Position, 0, node, 0, false);
					}
					else
					{
						// madness! you may not optimize this anyhow
						useHalfWidth = true;

						foreach (Node child in children)
						{
							// For each child: a chained point on its in point, a point 2 units
							// left of its area for the first child only, and a point 5 units right
							// of each child's area at the next index; for children whose areas end
							// at x 10 and 30 the right-hand points sit at x 15 (index 1) and x 35
							// (index 2).
							yield return new InsertPoint(child.InPoint.Position, child.InPoint.Rotation, node, child.ChildIndex, true);

							Rectangle2D worldArea = NodeRendererBase.GetWorldAreaExcludingSatellites(child.IterateDownInclusive);
							if (worldArea != null)
							{
								if (useHalfWidth)
								{
									yield return new InsertPoint(new Vector2D(worldArea.Left - 2, child.InPoint.Position.Y), child.InPoint.Rotation, node, child.ChildIndex, false);
								}

								yield return new InsertPoint(new Vector2D(worldArea.Right + 5, child.InPoint.Position.Y), child.InPoint.Rotation, node, child.ChildIndex + 1, false);
							}

							useHalfWidth = false;
						}
					}
				}
				else if (node.StrictChildPositions)
				{
					// Nodes with fixed child slots offer one chained point per out point, using
					// the out point's own index.
					for (int index = 0; index < node.OutPoints.Count; index++)
					{
						ConnectionPoint point = node.OutPoints[index];
						yield return new InsertPoint(point.Position, point.Rotation, node, index, true);
					}
				}
				else
				{
					if (children.Count == 0)
					{
						// An empty node offers its first out point as child index 0.
						yield return new InsertPoint(node.OutPoints[0].Position, 0, node, 0, false);
					}
					else if (children.Count == 1)
					{
						// A single child that belongs to the template makes the loop continue,
						// which also skips the free-drawing point at the end of the loop for this
						// node.
						if (this.NodeTemplateToAddIds.Contains(children[0].Id))
							continue;

						if (node is Leiding || node is Verdeelbord || node is DomoticaModule || node is Aftakkast)
						{
							// backward: to indicate that the this node's child.inpoint can be changed
							ConnectionPoint root = node.OutPoints[0];
							// right is 3.5 units at right angles to the node; for Verdeelbord,
							// DomoticaModule and Aftakkast it is flipped to the other side.
							Vector2D right = Vector2D.FromMagnitudeAndRotation(fullWidth, node.Rotation + totaalPi);
							if (node is Verdeelbord || node is DomoticaModule || node is Aftakkast)
							{
								right *= -1;
							}

							// left is 1.5 units along the node's rotation and is subtracted,
							// pulling both side points back towards the node.
							Vector2D left = Vector2D.FromMagnitudeAndRotation(halfWidth, node.Rotation);
							// The side points are left out for an unrotated Leiding directly under
							// a StartNode unless free drawing is on.
							if (this.freeDrawing || !(node is Leiding && Utilities.FloatsAreEqual(0, node.Rotation) && node.Parent is StartNode))
							{
								// Both side points start 2.625 units (3 × 3.5 / 4) along the
								// rotation from the first out point, so after subtracting left
								// they sit 1.125 units along it and 3.5 units to either side, at
								// indices 0 and 1.
								yield return new InsertPoint(root.Position + Vector2D.FromMagnitudeAndRotation(3 * fullWidth / 4, node.Rotation) + right - left, children[0].Rotation, node, 0, false);
								yield return new InsertPoint(root.Position + Vector2D.FromMagnitudeAndRotation(3 * fullWidth / 4, node.Rotation) - right - left, children[0].Rotation, node, 1, false);
							}

							int width = 65464;
							// Leiding, or DomoticaModule when free drawing, also gets a chained
							// point on its out point while its Width stays below this constant.
							if ((node is Leiding || (node is DomoticaModule && this.freeDrawing)) && node.Width < width)
							{
								yield return new InsertPoint(root.Position, root.Rotation, node, 0, true);
							}
						}
						else
						{
							// Other single-child nodes offer a chained point on the child's in
							// point.
							yield return new InsertPoint(node.Children[0].InPoint.Position, node.Children[0].InPoint.Rotation, node, 0, true);
						}
					}
					else
					{
						// madness! you may not optimize this anyhow
						useHalfWidth = true;

						for (int index = 0; index < children.Count; index++)
						{
							Node child = children[index];
							if (this.NodeTemplateToAddIds.Contains(child.Id))
								continue;

							// True when the child enters at a different angle than the node's
							// first out point; it flips which side the first and last points fall
							// on.
							useHalfWidth = !Utilities.FloatsAreEqual(node.OutPoints[0].Rotation, child.InPoint.Rotation);

							if (index == 0)
							{
								// backwards! child becomes 1st child
								ConnectionPoint point = child.InPoint;

								// The point before the first child lies 3.5 units across from its
								// in point and 1.5 units back along its rotation, and uses the
								// child's own index so the new node lands in front of it.
								Vector2D translation = Vector2D.FromMagnitudeAndRotation(fullWidth, child.Rotation - totaalPi);
								if (useHalfWidth)
								{
									translation *= -1;
								}

								translation += Vector2D.FromMagnitudeAndRotation(-halfWidth, child.Rotation);

								yield return new InsertPoint(point.Position + translation, point.Rotation, node, child.ChildIndex, false);
							}
							else
							{
								Node previousChild = children[index - 1];
								// A between-point is offered only when the previous child is not
								// part of the template.
								if (!this.NodeTemplateToAddIds.Contains(previousChild.Id))
								{
									// in between
									Vector2D inPointOfPreviousChild = previousChild.InPoint.Position;
									Vector2D inPointOfChild = child.InPoint.Position;
									// The midpoint of the two in points, moved 1.5 units back
									// along the child's rotation; for in points at (0,0) and
									// (0,10) the midpoint is (0,5) before that shift. The child's
									// index means the new node goes between the two.
									yield return new InsertPoint(Vector2D.FromMagnitudeAndRotation(-halfWidth, child.Rotation) + inPointOfPreviousChild + (inPointOfChild - inPointOfPreviousChild) / 2, children[index - 1].Rotation, node, children[index].ChildIndex, false);
								}

								if (index == children.Count - 1)
								{
									// younges becomes last child
									ConnectionPoint point = child.InPoint;

									// Mirror of the first-child case with the opposite quarter
									// turn, at the last child's index plus one so the new node is
									// appended after it.
									Vector2D translation = Vector2D.FromMagnitudeAndRotation(fullWidth, child.Rotation + totaalPi);
									if (useHalfWidth)
									{
										translation *= -1;
									}

									translation += Vector2D.FromMagnitudeAndRotation(-halfWidth, child.Rotation);

									yield return new InsertPoint(point.Position + translation, point.Rotation, node, child.ChildIndex + 1, false);
								}
							}
						}
					}
				}

				// In free drawing, a node with siblings also offers a chained point on its own in
				// point under its parent.
				if (this.FreeDrawing && node.Parent != null && node.Parent.Children.Count > 1)
				{
					//dump
					yield return new InsertPoint(node.InPoint.Position, node.InPoint.Rotation, node.Parent, node.ChildIndex, true);
				}
			}
		}

		public Rectangle2D WorldAreaNodes
		{
			get
			{
				// Starts from Rectangle2D.Zero and merges in the area of each root tree including
				// satellites.
				Rectangle2D result = Rectangle2D.Zero;
				if (this.RootNodes != null)
				{
					foreach (var rootNode in this.RootNodes)
					{
						Rectangle2D other = NodeRendererBase.GetWorldAreaIncludingSatellites(rootNode.IterateDownInclusive);
						result = Utilities.MergeRectangles(result, other);
					}
				}
				return result;
			}
		}

		public DrawingMode Mode
		{
			get
			{
				return drawingMode;
			}
			set
			{
				// An unchanged mode returns early, so selection and editing stay as they are.
				if (value == this.drawingMode) return;
				Node newSelectedNode = null;
				// Switching to Select selects the node being edited, or else the last node clicked
				// in add mode, and drops the template; any other mode clears selection and
				// editing.
				if (value == DrawingMode.Select)
				{
					newSelectedNode = this.Editable as Node ?? this.lastClickedNodeForNodeTemplateToAdd;
					this.NodeTemplateToAdd = null;
				}
				SetSelection(newSelectedNode, false);
				SetEditable(newSelectedNode as IEditable, false);
				this.drawingMode = value;
				this.OnPropertyChanged(nameof(this.Mode));
			}
		}

		public void RenderScaleValueChanged(object sender, float renderScale)
		{
			this.SetRenderScale(renderScale);
		}

		public Node FindNodeAtPoint(Vector2D worldPoint)
		{
			// Satellites are tested first so they win over the tree nodes underneath them; marks
			// use their scaled area, other satellites their world area, and the first hit in walk
			// order is returned.
			foreach (Node node in this.IterateAllSatteliteNodes())
			{
				if (node is BaseMark mark)
				{
					if (!mark.ScaledWorldArea.Contains(worldPoint)) continue;
				}
				else
				{
					if (!node.WorldArea.Contains(worldPoint)) continue;
				}

				return node;
			}

			foreach (Node node in this.IterateRootNodeTrees())
			{
				if (node.WorldArea.Contains(worldPoint))
				{
					return node;
				}
			}

			return null;
		}

		public bool SetSelection(Node selectedNode, bool selectTree)
		{
			// Nodes with selection disabled are treated as a click on empty space.
			if (selectedNode != null && selectedNode.Selecteerbaar == Selecteerbaar.Disabled)
				selectedNode = null;

			// Returns false and changes nothing when both the node and the tree flag already
			// match, so SelectionChanged is not raised for repeat clicks.
			if (this.SelectedNode == selectedNode && this.treeSelected == selectTree)
				return false;

			this.treeSelected = selectTree;
			this.SelectedNode = selectedNode;

			return true;
		}

		/// <summary>
		/// Moves the first selected tree node by offset among its siblings; satellites and roots
		/// are left alone, and every change below falls into one undo transaction.
		/// </summary>
		public void MoveSelectedNodeIndex(int offset)
		{
			List<Node> nodes = new List<Node>(this.SelectedNodesIterator);
			if (nodes.Count <= 0)
				return;

			Node node = nodes[0];

			if (node == null)
				return;

			if (node.IsSatellite)
				return;

			Node parent = node.Parent;
			if (parent == null)
				return;

			int newIndex = node.ChildIndex + offset;
			using (UndoTransaction transaction = Globals.UndoEngine.StartTransaction())
			{
				// The target slot is outside the parent's children, for example index 0 with
				// offset −1 giving −1, so the node has to leave its parent.
				if (newIndex < 0 || newIndex >= parent.Children.Count)
				{
					if (parent is Verdeelbord)
					{
						Node verdeelbordParent = null;
						int index = 0;
						// Walks up from the parent to the first ancestor that hangs directly under
						// a Verdeelbord or StartNode; the node is placed beside that ancestor, in
						// front of it when moving back and after it when moving forward.
						foreach (Node n in parent.IterateUpExclusive)
						{
							if (n.Parent is Verdeelbord || n.Parent is StartNode)
							{
								verdeelbordParent = n.Parent;
								index = n.ChildIndex;
								break;
							}
						}

						if (verdeelbordParent != null)
						{
							parent.RemoveChildTree(node, false);
							verdeelbordParent.AddChild(node);
							newIndex = index;
							if (offset > 0)
								newIndex++;

							verdeelbordParent.MoveChildTree(node, newIndex);
						}
					}
					else if (parent is Leiding && !(node is Leiding) && parent.Parent != null)
					{
						Leiding leiding;
						if (!(parent.Parent is Leiding))
						{
							// When the grandparent is not itself a Leiding, all of the parent's
							// children are first moved into a new Leiding that becomes the
							// parent's only child, and that new Leiding then serves as parent, so
							// the target index becomes 1 or −1.
							leiding = new Leiding();
							while (parent.Children.Count > 0)
							{
								Node child = parent.Children[0];
								parent.RemoveChildTree(child, false);
								leiding.AddChild(child);
							}

							parent.AddChild(leiding);
							parent = leiding;
							if (offset > 0)
								newIndex = leiding.ChildIndex + 1;
							else
								newIndex = leiding.ChildIndex - 1;
						}
						else
						{
							if (offset > 0)
								newIndex = parent.ChildIndex + 1;
							else
								newIndex = parent.ChildIndex - 1;
						}

						// Picks the destination Leiding: a new one at the front, a new one at the
						// end, the existing Leiding at the target slot, or a new one inserted
						// there.
						if (newIndex < 0)
						{
							leiding = new Leiding();
							parent.Parent.AddChild(leiding, 0, false);
						}
						else if (newIndex >= parent.Parent.Children.Count)
						{
							leiding = new Leiding();
							parent.Parent.AddChild(leiding);
						}
						else if (parent.Parent.Children[newIndex] is Leiding)
						{
							leiding = parent.Parent.Children[newIndex] as Leiding;
						}
						else
						{
							leiding = new Leiding();
							parent.Parent.AddChild(leiding, newIndex, false);
						}

						node.Parent.RemoveChildTree(node, false);
						// Moving forward puts the node first in the destination and moving back
						// puts it last, so it stays next to where it came from.
						if (offset > 0)
							leiding.AddChild(node, 0, false);
						else
							leiding.AddChild(node);

						// A Leiding left without children is removed.
						if (parent.Children.Count == 0)
						{
							parent.Parent.RemoveChildTree(parent, false);
						}
					}
				}
				else
				{
					Verdeelbord verdeelbord = null;
					// Looks for the first Verdeelbord below the sibling at the target slot; if one
					// is found, the node goes into it rather than being swapped with that sibling.
					foreach (Node child in parent.Children[newIndex].IterateDownExclusive)
					{
						verdeelbord = child as Verdeelbord;
						if (verdeelbord != null) break;
					}

					if (verdeelbord == null)
					{
						parent.MoveChildTree(node, newIndex);
					}
					else
					{
						parent.RemoveChildTree(node, false);
						verdeelbord.AddChild(node);
						// Moving forward puts the node first inside the Verdeelbord, moving back
						// puts it last.
						newIndex = offset > 0 ? 0 : verdeelbord.Children.Count - 1;
						verdeelbord.MoveChildTree(node, newIndex);
					}
				}

				transaction.Complete();
			}
		}

		public void HandleRightMouseButtonDown(Node clickedNode)
		{
			if (clickedNode == null)
				return;

			// In select mode a right click selects and edits the node; in add mode it only
			// remembers the node for when the mode returns to Select.
			if (this.Mode == DrawingMode.Select)
			{
				this.SetSelection(clickedNode, false);
				this.SetEditable(clickedNode as IEditable, false);
			}
			else
			{
				this.lastClickedNodeForNodeTemplateToAdd = clickedNode;
			}
		}

		public void HandleLeftMouseButtonDown_AddMode(Node clickedNode, Vector2D worldClickVector)
		{
			bool cutStateUsed = false;

			Node nodeTemplateToAdd = this.NodeTemplateToAdd;
			if (nodeTemplateToAdd == null) return;

			// The click radius in world units is half the pixel diameter over the zoom; a 10 px
			// diameter at DPI scale 1 and zoom 2 gives 2.5 units.
			float insertPointRadius = this.InsertPointPixelWidth / (2f * this.GetRenderScale());
			// Takes the first candidate whose squared distance to the click is under the squared
			// radius, which avoids a square root.
			InsertPoint insertPoint = this.IteratePossibleInsertPoints(nodeTemplateToAdd)
				.ToList()
				.Where(t => (t.Position - worldClickVector).MagnitudeSquared < insertPointRadius * insertPointRadius).FirstOrDefault();

			// Templates that may only become satellites never use an insert point and go straight
			// to mark placement.
			if (insertPoint != null &&!nodeTemplateToAdd.CanBeAddedAsSatelliteOnly)
			{
				(var nodeToAdd, var oldGuid, var isCut) = this.AddNodeToInsert(insertPoint);

				cutStateUsed = isCut;
				this.SetLastAddedNode(nodeToAdd);
				this.SetEditable(nodeToAdd as IEditable, true);
				this.SelectedNode = null;
				
				// direct zoom on placed node

				Rectangle2D worldAreaIncludingSatellites = NodeRendererBase.GetWorldAreaIncludingSatellites(nodeToAdd.IterateDownInclusiveUntil(oldGuid));
				// Brings the new subtree into view, bounded by the id AddNodeToInsert returned,
				// and then centres on the new node's position.
				if (worldAreaIncludingSatellites != null)
				{
					OnPropertyChanged(nameof(this.WorldAreaNodes));
					this.OnBringWorldAreaIntoView(worldAreaIncludingSatellites, false);
					this.OnBringWorldLocationIntoView(nodeToAdd.Position);
				}
			}
			else
			{
				// Shift is read once here; it later stops a loose-node click and turns a count
				// increase into a decrease.
				bool shiftPressed = this.modifierKeyProvider.ModifierHasShiftKey;

				// Tries to place the template as a satellite first; on success the new node is
				// made editable and a switch to Select mode is requested.
				var node = this.AddMarkToInsert(worldClickVector);
				if (node != null)
				{
					this.lastClickedNodeForNodeTemplateToAdd = node;
					this.SetEditable(node as IEditable, true);
					this.DrawingModeChangeRequest?.Invoke(this, new DrawingModeChangeRequestEventArgs(DrawingMode.Select));
				}
				else if (clickedNode != null)
				{
					// break out if we need to increase count
					if ((nodeTemplateToAdd.Children?.Count ?? 0) != 0 || !clickedNode.IsSameThing(nodeTemplateToAdd) || clickedNode.Id == nodeTemplateToAdd.Id)
						return;

					// break if loose node in freedrawing mode
					if (this.Document.ContainsLooseNode(nodeTemplateToAdd.Id, true) && shiftPressed)
						return;

					// increase count if possible
					if (clickedNode is IAantal aantalParam)
					{
						// Clicking a node equal to a childless template, but with a different id,
						// changes its count in one undo step: it adds the template's Aantal (or
						// 1), or subtracts 1 with Shift, never going below 1. With Aantal 3 and a
						// template Aantal of 2 the result is 5; with Shift it is 2, and 1 with
						// Shift stays 1.
						using (UndoTransaction transaction = Globals.UndoEngine.StartTransaction())
						{
							bool valid = false;
							int aantal = -1;
							if (aantalParam != null)
							{
								int value;
								if (shiftPressed)
								{
									value = -1;
								}
								else
								{
									value = 1;
									if (nodeTemplateToAdd is IAantal nodeTemplateAantal)
									{
										value = nodeTemplateAantal.Aantal;
									}
								}

								aantal = System.Math.Max(1, aantalParam.Aantal + value);
								valid = true;
							}

							if (valid)
							{
								if (nodeTemplateToAdd.IsCut)
								{
									cutStateUsed = true;
									// The cut nodes are gathered before anything changes, so they
									// can be detached once the floor-plan links have been moved.
									List<Node> extraNodesToHandle = this.IterateCutNodesInSatellites();

									var page = this.Document?.Grondplan?.Pages;
									if (page != null)
									{
										foreach (var grondplanPage in this.Document.Grondplan.Pages)
										{
											foreach (var grondplanNode in grondplanPage.GrondplanNodes)
											{
												// Floor-plan entries that pointed at the cut
												// template now point at the clicked node, and each
												// change is recorded for undo with the old id
												// captured in guid.
												if (grondplanNode.NodeId == nodeTemplateToAdd.Id)
												{
													var guid = grondplanNode.NodeId;
													grondplanNode.NodeId = clickedNode.Id;
													Globals.UndoEngine.Record(grondplanNode, a => a.NodeId = guid);
												}
											}
										}
									}

									this.HandleExtraNodes(extraNodesToHandle);
								}
								else if (this.Document.ContainsLooseNode(nodeTemplateToAdd.Id, true))
								{
									// not rememberd properly
									GrondplanNodeInfo nodeInfo = this.Document.FindGrondplanNode(nodeTemplateToAdd.Id);
									// For a loose template, its floor-plan entry is pointed at the
									// clicked node and a command is recorded with the undo engine;
									// when run, it detaches a clone of the template and adds it as
									// a loose node if the document lacks one with that id.
									if (nodeInfo != null)
									{
										// swap nodes --- dirty hack
										Node nodeToAdd = nodeTemplateToAdd.Clone(true);
										nodeInfo.GrondplanNode.UpdateNodeId(clickedNode.Id);

										if (nodeToAdd != null)
										{
											Command<Document> command = new Command<Document>(this.Document, (d) =>
											{
												if (!d.ContainsLooseNode(nodeToAdd.Id, true))
												{
													nodeToAdd.Detach();
													d.AddLooseNode(nodeToAdd);
												}
											});

											Globals.UndoEngine.Record(command);
										}
									}
								}
							}

							// The new count is set after the cut handling but inside the same
							// transaction.
							if (aantal >= 0)
								aantalParam.Aantal = aantal;

							transaction.Complete();
						}
					}
				}
			}

			// AfterCut is raised once when a cut template was used, whether by insertion or by a
			// count increase.
			if (cutStateUsed)
				this.OnAfterCut();
		}

		public void HandleLeftMouseButtonDown_SelectMode(Node clickedNode, Vector2D worldClickVector)
		{
			// A click on empty space clears both selection and editing and redraws.
			if (clickedNode == null)
			{
				this.SetSelection(null, false);
				this.SetEditable(null, false);
				this.Refresh();
				return;
			}

			if (clickedNode.IsSatellite)
			{
				// A satellite click records both drag anchors, so a following OnMouseMove can drag
				// it.
				this.lastWorldDragVector = worldClickVector;
				this.lastWorldMarkVector = clickedNode.Parent.Position + clickedNode.Position;
			}

			// Repeated clicks on the selected node step through states: from a tree selection back
			// to the single node, out of edit mode, to a tree selection when it has children, or
			// reapplying move mode.
			if (this.SelectedNode == clickedNode)
			{
				IEditable editableSelectedNode = this.SelectedNode as IEditable;
				if (this.treeSelected)
				{
					this.SetSelection(this.SelectedNode, false);
					this.SetEditable(editableSelectedNode, false);
				}
				else if (editableSelectedNode != null && editableSelectedNode.Mode == EditMode.Edit)
				{
					this.SetEditable(null, false);
				}
				else if (this.SelectedNode.Children.Count > 0)
				{
					this.SetSelection(this.SelectedNode, true);
					this.SetEditable(null, false);
				}
				else if (editableSelectedNode != null && editableSelectedNode.Mode == EditMode.Move)
				{
					this.SetEditable(editableSelectedNode, false);
				}
			}
			else
			{
				this.SetSelection(clickedNode, false);
				this.SetEditable(clickedNode as IEditable, false);
			}

			this.Refresh();
		}

		public Node CloneSelectedNodes()
		{
			if (this.SelectedNode == null) return null;
			// Clones the whole subtree when the tree is selected, otherwise only the node.
			return this.SelectedNode.Clone(this.treeSelected);
		}

		public void DeleteSelectedNodes()
		{
			if (this.SelectedNode == null) return;
			var actions = new EendraadschemaActions(Globals.UndoEngine);
			// Deletion goes through EendraadschemaActions on the global undo engine, then the
			// selection is cleared and the layout rebuilt.
			actions.DeleteNode(this.SelectedNode, this.treeSelected);
			this.ClearSelection();
			this.BuildLayout(true);
		}

		public void ClearSelection()
		{
			this.SetSelection(null, false);
			this.SetEditable(null, false);
		}

		public void ClearRootNodes()
		{
			this.SetEditable(null, false);
			this.SetSelection(null, false);

			foreach (var rootNode in this.RootNodes)
			{
				// Only PropertyChanged is unsubscribed here before the roots are dropped.
				rootNode.PropertyChanged -= this.HandleNodePropertyChanged;
			}

			this.RootNodes.Clear();
			this.BuildLayout(true);
		}

		public void PinDraggedSatellite(Vector2D worldVector)
		{
			// Acts only during a satellite drag started by a click or by mark placement.
			if (!this.lastWorldDragVector.HasValue || !this.lastWorldMarkVector.HasValue || this.SelectedNode == null || !this.SelectedNode.IsSatellite) return;

			var newParent = this.ClosestNodeForSatellite(this.SelectedNode, worldVector);
			// Reuses the transaction left open by mark placement, if any, so placing and dragging
			// the mark form one undo step.
			using (var trans = this.actionTransaction ?? Globals.UndoEngine.StartTransaction())
			{
				// The start position relative to the current parent; the recorded undo action
				// restores it and, while undoing, records a redo that puts back the dragged
				// position.
				var restoreCurrentState = this.lastWorldMarkVector.Value - this.SelectedNode.Parent.Position;
				Globals.UndoEngine.Record(this.SelectedNode, n =>
				{
					var redoState = n.Position;
					Globals.UndoEngine.Record(n, m =>
					{
						m.Position = redoState;
						m.FirePositionChanged();
					});
					n.Position = restoreCurrentState;
					n.FirePositionChanged();
				});
				if (newParent != null && newParent != this.SelectedNode.Parent)
				{
					// Reparenting keeps the absolute position: with the old parent at (10,0),
					// offset (5,0) and the new parent at (12,0), the offset becomes (3,0).
					this.SelectedNode.Position += this.SelectedNode.Parent.Position - newParent.Position;
					this.SelectedNode.Parent.RemoveSatellite(this.SelectedNode);
					newParent.AddSatellite(this.SelectedNode);
				}
				else
				{
					this.SelectedNode.FirePositionChanged();
				}
				trans.Complete();
				this.actionTransaction = null;
				// Undo and redo are switched back on here because mark placement switched them
				// off.
				Globals.UndoEngine.UndoRedoEnabled = true;
			}
			this.lastWorldDragVector = null;
			this.lastWorldMarkVector = null;
		}

		public void BuildLayout(bool refresh)
		{
			if (this.Layouter == null) return;

			// Node spacing passed to the layouter: 25 when circuit names are drawn, 10 otherwise.
			float delta = 25;
			if (!this.RenderNaamKring)
				delta = 10;

			this.Layouter.BuildLayout(this.RootNodes, delta, LayouterContext.Schema);
			// LayoutChanged carries the refresh flag, and the view is invalidated only when it is
			// set.
			this.LayoutChanged?.Invoke(this, refresh);

			if (refresh)
				this.Invalidate();
		}

		public bool OnMouseMove(Vector2D worldVector)
		{
			if (!this.lastWorldDragVector.HasValue || !this.lastWorldMarkVector.HasValue || this.SelectedNode == null || !this.SelectedNode.IsSatellite) return false;

			// Start position plus pointer delta: a mark at (20,10) dragged from (22,12) to (30,12)
			// moves to (28,10).
			var newPosition = this.lastWorldMarkVector.Value + worldVector - this.lastWorldDragVector.Value;

			newPosition = this.SnapToOtherNodes(newPosition, this.SelectedNode);

			if (this.SelectedNode is ISnappableLine selectedLine)
			{
				// With Ctrl held the position is locked to the line's reference on the axis where
				// it is closer, giving a straight horizontal or vertical segment.
				if (this.modifierKeyProvider.ModifierIsControlKey)
				{
					if (System.Math.Abs(newPosition.X - selectedLine.Reference.X) < System.Math.Abs(newPosition.Y - selectedLine.Reference.Y))
						newPosition.X = selectedLine.Reference.X;
					else
						newPosition.Y = selectedLine.Reference.Y;
				}
			}

			// Positions of satellites are stored relative to their parent.
			this.SelectedNode.Position = newPosition - this.SelectedNode.Parent.Position;

			if (this.SelectedNode is IEditable editableSelectedNode && editableSelectedNode.Mode == EditMode.Move)
			{
				// as long as we are dragging, don't change edit mode
				this.SetEditable(editableSelectedNode, false);
			}

			return true;
		}

		public void OnMouseUp(Vector2D worldVector)
		{
			// dirty hack 1
			if (this.ignoreMouseUp)
			{
				// Consumed on the first mouse-up after mark placement, so that release does not
				// pin the mark.
				this.ignoreMouseUp = false;
				return;
			}

			this.PinDraggedSatellite(worldVector);
		}

		public void OnMouseDown(Vector2D worldPos, IMouseButtonProvider mouseButton)
		{
			Node clickedNode = this.FindNodeAtPoint(new Vector2D(worldPos.X, worldPos.Y));
			// Right-clicking a satellite in select mode rotates it by 90 degrees before any
			// selection happens.
			this.DoUpdateForMousePosition(clickedNode, mouseButton);

			// A right click on empty space falls through to the left-button checks, which then do
			// nothing.
			if (mouseButton.RightButton && clickedNode != null)
			{
				this.HandleRightMouseButtonDown(clickedNode);
				return;
			}

			if (mouseButton.LeftButton)
			{
				if (this.Mode == DrawingMode.Select)
				{
					this.HandleLeftMouseButtonDown_SelectMode(clickedNode, worldPos);
				}
				else if (this.Mode == DrawingMode.Add && this.NodeTemplateToAdd != null)
				{
					this.HandleLeftMouseButtonDown_AddMode(clickedNode, worldPos);
				}
			}
		}

		public void OnMouseDoubleClick(Vector2D worldPos, IMouseButtonProvider mouseButton)
		{
			Node clickedNode = this.FindNodeAtPoint(new Vector2D(worldPos.X, worldPos.Y));
			// Only a right double-click on a node acts: it selects and edits the node and asks for
			// Select mode.
			if (mouseButton.RightButton)
			{
				if (clickedNode == null) return;
				this.SetSelection(clickedNode, false);
				this.SetEditable(clickedNode as IEditable, false);
				this.DrawingModeChangeRequest?.Invoke(this, new DrawingModeChangeRequestEventArgs(DrawingMode.Select));
			}
		}

		public override (bool handled, List<Rectangle2D> invalidations) OnKeyDown(IKeyCodeProvider keyCodeProvider, IModifierKeyProvider modifierKeyProvider)
		{
			// Delete removes the selection only when nothing is being edited, and the whole view
			// is invalidated.
			if (keyCodeProvider.IsDelete && this.Editable == null)
			{
				this.DeleteSelectedNodes();
				return (true, new List<Rectangle2D>() { Rectangle2D.Infinite });
			}

			return base.OnKeyDown(keyCodeProvider, modifierKeyProvider);
		}

		private float GetRenderScale()
		{
			return this.renderScale;
		}

		private void SetRenderScale(float value)
		{
			this.renderScale = value;
		}

		public float InsertPointPixelWidth
		{
			get
			{
				// Without tablet settings the insert-point diameter defaults to 10 pixels, scaled
				// by DPI.
				if (this.Instellingen == null || this.Instellingen.Tablet == null) return 10f * Globals.DpiScale;

				return this.Instellingen.Tablet.InsertPointPixelDiameter * Globals.DpiScale;
			}
		}

		private IEnumerable<Node> IterateRootNodeTrees()
		{
			foreach (var rootNode in this.RootNodes)
			{
				// Null roots and null nodes are skipped in this walk.
				if (rootNode == null) continue;

				foreach (var node in rootNode.IterateDownInclusive)
				{
					if (node == null) continue;

					yield return node;
				}
			}
		}

		/// <summary>
		/// Yields the satellites of every tree node, skipping nulls, in tree order.
		/// </summary>
		private IEnumerable<Node> IterateAllSatteliteNodes()
		{
			foreach (var node in this.IterateRootNodeTrees())
			{
				if (node == null) continue;

				foreach (var satellite in node.Satellites)
				{
					if (satellite == null) continue;

					yield return satellite;
				}
			}
		}

		/// <summary>
		/// Yields every node of each root tree, roots included.
		/// </summary>
		private IEnumerable<Node> IterateAllNodesOnTopLevel()
		{
			foreach (var node in this.IterateThisNodeAllNodes())
			{
				foreach (var subnode in node.IterateDownInclusive)
				{
					yield return subnode;
				}
			}
		}

		private IEnumerable<Node> IterateThisNodeAllNodes()
		{
			foreach (var rootNode in this.RootNodes)
			{
				yield return rootNode;
			}
		}

		private void HandleExtraNodes(List<Node> cutNodes)
		{
			foreach (Node cutNode in cutNodes)
			{
				if (cutNode == null)
					continue;

				// Satellites are unhooked from their parent; tree nodes are detached.
				if (cutNode.IsSatellite && cutNode.Parent != null)
				{
					cutNode.Parent.RemoveSatellite(cutNode);
				}
				else
				{
					cutNode.Detach();
				}
			}
		}
		private void UpdateDoc()
		{
			this.BuildLayout(true);
		}

		/// <summary>
		/// Builds a list rather than yielding, so the nodes can be detached after the walk without
		/// changing the tree while it is being walked.
		/// </summary>
		private List<Node> IterateCutNodesInSatellites()
		{
			List<Node> result = new List<Node>();
			foreach (Node node in this.IterateAllNodesOnTopLevel())
			{
				if (node == null) continue;

				foreach (Node child in node.Satellites)
				{
					if (child == null) continue;

					if (this.NodeTemplateToAddIds.Contains(child.Id))
						result.Add(child);
				}

				if (this.NodeTemplateToAddIds.Contains(node.Id))
					result.Add(node);
			}

			return result;
		}

		/// <summary>
		/// Places the template as a satellite at the snapped point inside a new transaction. A mark
		/// gets a second copy at the same spot, the two are paired as buddies with the first as
		/// main, and the drag anchors are set to the second so moving the pointer stretches it. The
		/// transaction then stays open with undo off until the drag ends. Non-mark results, and
		/// null when AddNode refuses, complete the transaction at once.
		/// </summary>
		private Node HandleSatelliteMark(Vector2D a)
		{
			var transaction = Globals.UndoEngine.StartTransaction();
			{
				a = this.SnapToOtherNodes(a, this.NodeTemplateToAdd);
				Node nodeToAdd = this.AddNode(this.NodeTemplateToAdd, a, true);
				var baseMark = nodeToAdd as BaseMark;
				if (baseMark != null)
				{
					baseMark.IsMain = true;
					var otherMark = (BaseMark)this.AddNode(this.NodeTemplateToAdd, a, true);
					baseMark.Buddy = otherMark;
					otherMark.Buddy = baseMark;
					this.ignoreMouseUp = true;
					this.lastWorldDragVector = a;
					this.lastWorldMarkVector = otherMark.Parent.Position + otherMark.Position;
					this.actionTransaction = transaction;
					Globals.UndoEngine.UndoRedoEnabled = false;
				}
				else
				{
					transaction.Complete();
					transaction.Dispose();
				}
				return nodeToAdd;
			}
		}

		public void CancelDrawingMark()
		{
			// Acts only while a mark pair is being placed.
			if (this.actionTransaction == null)
				return;

			if (this.SelectedNode is BaseMark mark)
			{
				// Removes both marks, then completes the transaction and drops it from undo
				// history, so the cancelled placement leaves no undo entry.
				mark.Buddy.Parent.RemoveSatellite(mark.Buddy);
				mark.Parent.RemoveSatellite(mark);
			}
			this.actionTransaction.Complete();
			this.actionTransaction.Dispose();
			Globals.UndoEngine.RemoveLastCommand();
			this.actionTransaction = null;
			this.ClearSelection();
			Globals.UndoEngine.UndoRedoEnabled = true;
		}

		private Node AddNode(Node nodeTemplate, Vector2D worldVector, bool cloneNode)
		{
			// Refuses null and cut templates, and templates not meant as satellites unless
			// Ctrl+Shift is held.
			if (nodeTemplate == null) return null;
			if (nodeTemplate.IsCut) return null;

			if (!nodeTemplate.CanBeAddedAsSatelliteByDefault && !this.ForceAddNodeAsSatellite())
				return null;

			var parent = this.ClosestNodeForSatellite(nodeTemplate, worldVector);
			if (parent == null) return null;

			// The satellite gets no child trees, a fresh id, and an offset relative to the closest
			// tree node.
			var newNode = cloneNode ? nodeTemplate.Clone(true) : nodeTemplate;
			newNode.ClearChildTrees();
			newNode.Id = System.Guid.NewGuid();
			newNode.Position = worldVector - parent.Position;
			parent.AddSatellite(newNode);
			return newNode;
		}

		private bool ForceAddNodeAsSatellite()
		{
			return this.modifierKeyProvider.ModifierHasShiftKey && this.modifierKeyProvider.ModifierHasControlKey;
		}

		/// <summary>
		/// Returns the tree node whose position is nearest to the point by squared distance, the
		/// first one on ties, or null when there are no roots.
		/// </summary>
		private Node ClosestNodeForSatellite(Node satellite, Vector2D searchPoint)
		{
			Node closestNode = null;
			float bestMag = float.MaxValue;
			foreach (Node root in this.RootNodes)
			{
				foreach (Node node in root.IterateDownInclusive)
				{
					float mag = (node.Position - searchPoint).MagnitudeSquared;
					if (closestNode == null || mag < bestMag)
					{
						closestNode = node;
						bestMag = mag;
					}
				}
			}
			return closestNode;
		}

		private ReadOnlyCollection<Node> GetAllNodesExceptedAardingNodeAndstrip(Node node)
		{
			List<Node> nodes = new List<Node>();
			foreach (Node child in node.Children)
			{
				if (!(child is Aardingsstrip || child is Aarding))
					nodes.Add(child);
			}

			return nodes.AsReadOnly();
		}

		private bool MustIgnoreClonedNodeOptimalizationCheck(Node a, Node b)
		{
			if (a == null || b == null)
				return false;

			// Free drawing allows any parent; otherwise DocumentManager decides, and null on
			// either side gives false.
			if (this.freeDrawing)
				return true;

			return DocumentManager.ChildIsAllowedForParent(a, b);
		}

		private Vector2D SnapToOtherNodes(Vector2D newPosition, Node subject)
		{
			ISnappable snap = subject as ISnappable;
			if (snap != null)
			{
				// Compares against other satellites of the same snappable type; within node.Width
				// divided by the zoom on both axes the position jumps to that node, so Width 8 at
				// zoom 2 snaps within 4 units, and a later match overrides an earlier one.
				List<Node> others = this.IterateAllSatteliteNodes().Where(n => n is ISnappable i && i.Type == snap.Type && n.Id != subject.Id).ToList();
				foreach (Node node in others)
				{
					Vector2D vector = newPosition - (node.Position + node.Parent.Position);
					float horizontalDistance = System.Math.Abs(vector.X);
					vector = newPosition - (node.Position + node.Parent.Position);
					float verticalDistance = System.Math.Abs(vector.Y);
					if (horizontalDistance < node.Width / this.GetRenderScale() && verticalDistance < node.Width / this.GetRenderScale())
					{
						newPosition = node.Position + node.Parent.Position;
					}
				}
			}
			return newPosition;
		}

		private (Node, Guid, bool) AddNodeToInsert(InsertPoint insertPoint)
		{
			// Works on a clone; a cut template keeps its ids so that the originals can be detached
			// afterwards.
			Node nodeToAdd = this.NodeTemplateToAdd.Clone(true);
			bool cutStateUsed = nodeToAdd.IsCut;

			List<Node> cutLooseNodes = new List<Node>();

			// keep cut-state if that is relevant
			if (!cutStateUsed)
			{
				foreach (Node childOfNodeToBeAdded in nodeToAdd.IterateDownInclusive)
				{
					// A clone node that matches a loose node keeps its id and that loose node is
					// removed below, so it moves into the tree; every other node and its
					// satellites get fresh ids.
					Node cutLooseNodeToAdd = this.Document.FindLooseNode(childOfNodeToBeAdded.Id, true);
					if (cutLooseNodeToAdd != null)
						cutLooseNodes.Add(cutLooseNodeToAdd);
					else
					{
						childOfNodeToBeAdded.Id = Guid.NewGuid();
						foreach (var satelliteOfChild in childOfNodeToBeAdded.Satellites)
						{
							satelliteOfChild.Id = Guid.NewGuid();
						}
					}
				}
			}

			// Read after the id renewal, so it is the last node's current id.
			Guid lastOldGuid = nodeToAdd.IterateDownInclusive.Last().Id;

			using (UndoTransaction transaction = Globals.UndoEngine.StartTransaction())
			{
				List<Node> extraNodes = new List<Node>();
				// Cut originals are gathered before insertion; the clone is added to the tree
				// after they are collected and the originals are removed after.
				if (cutStateUsed)
					extraNodes = this.IterateCutNodesInSatellites();

				foreach (Node cutNode in cutLooseNodes)
				{
					this.Document.RemoveLooseNode(cutNode);
				}

				insertPoint.Parent.AddChild(nodeToAdd, insertPoint.ChildIndex, insertPoint.Chain);
				this.lastClickedNodeForNodeTemplateToAdd = nodeToAdd;

				this.HandleExtraNodes(extraNodes);

				foreach (Node childOfnodeToAdd in nodeToAdd.IterateDownInclusive)
				{
					// Clears the cut flag on the inserted nodes so they render and behave as
					// normal nodes.
					childOfnodeToAdd.IsCut = false;
				}

				transaction.Complete();
			}

			return (nodeToAdd, lastOldGuid, cutStateUsed);
		}

		private Node AddMarkToInsert(Vector2D worldVector)
		{
			return this.HandleSatelliteMark(worldVector);
		}

		private void HandleNodePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Every root property change rebuilds the layout and redraws.
			this.UpdateDoc();
		}

		private void NodeNeedRefresh(object sender, System.EventArgs e)
		{
			this.Refresh();
		}

		private void OnAfterCut()
		{
			if (this.AfterCut == null) return;
			this.AfterCut(this, EventArgs.Empty);
		}

		private void DoUpdateForMousePosition(Node clickedNode, IMouseButtonProvider b)
		{
			if (b.RightButton && this.Mode == DrawingMode.Select && clickedNode != null && clickedNode.IsSatellite)
			{
				// Hoek is increased by 90 on each such right click, with no wrap applied here.
				clickedNode.Hoek += 90;
			}
		}

		private void SetLastAddedNode(Node value)
		{
			// value must not be null, since its flag is set right after.
			if (this.lastAddedNode != null)
				this.lastAddedNode.IsLastAdded = false;

			this.lastAddedNode = value;
			this.lastAddedNode.IsLastAdded = true;
		}

		public ICommand PointerPressedCommand
		{
			get { return this.pointerPressedCommand; }
		}

		public ICommand KeyDownCommand => this.keyDownCommand;

		public ICommand ZoomInCommand
		{
			get
			{
				return this.zoomInCommand;
			}
		}

		public ICommand ZoomOutCommand
		{
			get
			{
				return this.zoomOutCommand;
			}
		}

		public int MinZoomLevel
		{
			get { return 1; }
		}

		public int MaxZoomLevel
		{
			get { return 11; }
		}

		public double CanvasScale
		{
			get
			{
				return this.GetRenderScale();
			}
			set
			{
				// Float comparison avoids notifying when the scale did not change.
				if (this.GetRenderScale() == (float)value) return;

				this.SetRenderScale((float)value);
				this.OnPropertyChanged(nameof(this.CanvasScale));
			}
		}

		public Node NodeForPropertyMenu
		{
			get { return this.nodeForPropertyMenu; }
			set
			{
				// Notifies only on a real change.
				if (value == this.nodeForPropertyMenu) return;

				this.nodeForPropertyMenu = value;
				this.OnPropertyChanged(nameof(this.NodeForPropertyMenu));
			}
		}

		public void OnMouseDown2(Vector2D worldPos, IMouseButtonProvider mouseButton)
		{
			Node clickedNode = this.FindNodeAtPoint(new Vector2D(worldPos.X, worldPos.Y));

			// A right click on a tree node only sets the property-menu target; all other presses
			// take the normal mouse-down path.
			if (mouseButton.RightButton &&
				clickedNode != null &&
				!clickedNode.IsSatellite)
			{
				this.NodeForPropertyMenu = clickedNode;
			}
			else
			{
				this.OnMouseDown(worldPos, mouseButton);
			}
		}

		private void PointerPressed(UIMouseEventArgs arg)
		{
			// Passes the pointer position and buttons straight to OnMouseDown2.
			this.OnMouseDown2(arg.PointerPosition, arg.ButtonProvider);
		}

		private void KeyDown(UIKeyEventArgs arg)
		{
			// The handled flag and invalidations returned by OnKeyDown are not passed on here.
			this.OnKeyDown(arg.KeyCodeProvider, arg.ModifierKeyProvider);
		}
	}
}
