/*
 * Shows a tree of Node objects on a drawing canvas and turns mouse and keyboard input into
 * undoable edits of that tree. Root nodes are laid out through an ILayouter. Painting draws, in
 * order, the selection, section marks, candidate chain lines, the nodes, page breaks and
 * insert-point circles. In Add mode a click places a copy of NodeTemplateToAdd at a hit insert
 * point, attaches it as a satellite to the nearest node, or raises the Aantal of a matching node.
 * In Select mode clicks cycle the selection and drag satellites, using m_selectedNode,
 * m_selectTree and the drag origins as shared state.
 */
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik.Authorization;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.PropertyScrollers;
using Valdator.Ixdevik.Rendering;
using Valdator.Ixdevik.Services;
using Valdator.UndoRedo;
using Valdator.UndoRedo.UndoCommands;
using Valdator.UWP.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Valdator.Ixdevik.RenderTargets
{
    public class EendraadschemaRenderTarget : RenderTarget
    {
        public EendraadschemaRenderTarget()
        {
            // Designer-time instances return here, so the render scale stays at its base value and
            // no undo handlers are attached when no runtime undo engine is in use.
            if (!Globals.IsRuntime)
            {
                return;
            }

            // Starts at a render scale of 3, so one world unit is drawn as three pixels until the
            // user zooms or ZoomToContent replaces the scale.
            SetRenderScale(3f, true);

            // Both undo and redo go to one handler, which clears the selection when the selected
            // node has left the tree; without it the selection could point at a detached node.
            UndoEngine.AfterRedo += UndoEngine_AfterUndoRedo;
            UndoEngine.AfterUndo += UndoEngine_AfterUndoRedo;
        }

        #region Drawing mode

        /// <summary>
        /// Starts in Add mode, so the first left click tries to place NodeTemplateToAdd rather than
        /// select.
        /// </summary>
        private DrawingMode m_mode = DrawingMode.Add;

        public event EventHandler SelectionChanged;

        public event EventHandler<DrawingModeChangeRequestEventArgs> DrawingModeChangeRequest;

        /// <summary>
        /// Setting the mode resets selection state only when the value really changes, but it
        /// updates the cursor and repaints on every assignment.
        /// </summary>
        public DrawingMode Mode 
        { 
            get
            {
                return m_mode;
            }
            set
            {
                if (value != m_mode)
                {
                    // Any open property menu belongs to the old mode and is closed before the
                    // selection is rebuilt.
                    HideMenu();
                    Node selectedNode = null;
                    if (value == DrawingMode.Select)
                    {
                        // On entering Select, the node being edited wins; otherwise the node
                        // remembered by an Add-mode action (a placed copy, a new satellite or a
                        // right-click) becomes selected. Clearing the template also empties the
                        // cached template ids.
                        selectedNode = Editable as Node ?? m_nodeThatShouldBeSelected;
                        NodeTemplateToAdd = null;
                    }
                    else
                    {
                        // Leaving Select ends any unfinished Mark pair, and selectedNode stays
                        // null, so the selection and editable are cleared below.
                        CancelDrawingMarks();
                    }

                    SetSelection(
                        selectedNode,
                        false);

                    SetEditable(
                        selectedNode as IEditable,
                        false);
                }

                m_mode = value;
                // The cross cursor marks Add mode unless the user setting keeps the arrow in every
                // mode.
                if (!Properties.Settings.Default.KeepCursorAlwaysAsArrow && m_mode == DrawingMode.Add)
                {
                    Cursor = System.Windows.Forms.Cursors.Cross;
                }
                else
                {
                    Cursor = System.Windows.Forms.Cursors.Arrow;
                }

                Refresh();
            }
        }

        #endregion

        #region Model

        /// <summary>
        /// The node that selection, deletion, moving and satellite dragging act on; m_selectTree
        /// decides whether its whole subtree counts as selected.
        /// </summary>
        private Node m_selectedNode;

        /// <summary>
        /// When true, SelectedNodesIterator yields the selected node and its whole subtree; when
        /// false, only the node itself.
        /// </summary>
        private bool m_selectTree;

        private ILayouter m_layouter;

        private AuthorizationCenter m_authorizationCenter;

        private Instellingen m_instellingen;

        private Document m_document;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Document Document
        {
            get { return m_document; }
            set { m_document = value; }
        }

        /// <summary>
        /// Root nodes in insertion order; the first entry is the one used for section and
        /// page-break computation in DoPaint.
        /// </summary>
        private List<Node> m_rootNodes = new List<Node>();

        public ILayouter Layouter
        {
            get { return m_layouter; }
            set { m_layouter = value; }
        }

        /// <summary>
        /// Builds a fresh collection on every read, so callers can change it without touching the
        /// canvas's selection state.
        /// </summary>
        public Collection<Node> SelectedNodes
        {
            get
            {
                Collection<Node> nodes = new Collection<Node>();

                foreach (Node node in SelectedNodesIterator)
                {
                    nodes.Add(node);
                }
                return nodes;
            }
        }

        public ReadOnlyCollection<Node> RootNodes
        {
            get
            {
                return m_rootNodes.AsReadOnly();
            }
        }

        private Node m_nodeTemplateToAdd = null;

        /// <summary>
        /// Ids of every node in the template subtree, rebuilt by the NodeTemplateToAdd setter; cut
        /// handling, insert-point filtering and cut highlighting test membership here rather than
        /// walking the template again.
        /// </summary>
        private HashSet<Guid> m_nodeTemplateToAddIds = new HashSet<Guid>();

        /// <summary>
        /// Assigning a template (or null) resets the id cache and repaints, so insert points and
        /// cut highlights follow the new template at once.
        /// </summary>
        public Node NodeTemplateToAdd
        {
            get
            {
                return m_nodeTemplateToAdd;
            }
            set
            {
                m_nodeTemplateToAdd = value;

                m_nodeTemplateToAddIds.Clear();
                if (m_nodeTemplateToAdd != null)
                {
                    // Null entries from the traversal are skipped, so the id set holds only real
                    // node ids; a null template leaves it empty.
                    foreach (Node node in m_nodeTemplateToAdd.IterateDownInclusive)
                    {
                        if (node != null)
                        {
                            m_nodeTemplateToAddIds.Add(node.Id);
                        }
                    }
                }

                Refresh();
            }
        }

        public AuthorizationCenter AuthorizationCenter
        {
            get { return m_authorizationCenter; }
            set { m_authorizationCenter = value; }
        }

        public Instellingen Instellingen
        {
            get { return m_instellingen; }
            set { m_instellingen = value; }
        }

        private ResourceStore m_resourceStore = new ResourceStore();

        public ResourceStore ResourceStore
        {
            get { return m_resourceStore; }
            // A null assignment is ignored, so the store set at construction or later is never
            // replaced by null and GetSafe in OnPaint has an object to call.
            set
            {
                if (value == null)
                {
                    return;
                }
                m_resourceStore = value;
            }
        }

        #endregion
        #region Rendering

        private bool m_freeDrawing = false;

        /// <summary>
        /// Free drawing loosens the parenting rules in ChildIsAllowedForParent and adds extra
        /// insert points; changing it only repaints and does not rebuild the layout.
        /// </summary>
        public bool FreeDrawing
        {
            get
            {
                return m_freeDrawing;
            }
            set
            {
                if (m_freeDrawing == value)
                {
                    return;
                }

                m_freeDrawing = value;
                Refresh();
            }
        }

        /// <summary>
        /// Translucent red used to fill a section's node area and draw its section lines.
        /// </summary>
        private static readonly Color c_colorSection = Color.FromArgb(80, Color.Red);

        /// <summary>
        /// A full turn in radians as a float; a quarter of it (PI2 / 4) is used as a right angle
        /// when chain lines are drawn.
        /// </summary>
        private static readonly float PI2 = 6.2831855f;

        private bool m_renderNaamKring = false;

        /// <summary>
        /// Switching circuit-name rendering rebuilds the layout because BuildLayout reserves a
        /// bigger margin below connection points when names are shown.
        /// </summary>
        public bool RenderNaamKring
        {
            get
            {
                return m_renderNaamKring;
            }
            set
            {
                if (m_renderNaamKring == value)
                {
                    return;
                }

                m_renderNaamKring = value;
                BuildLayout(true);
            }
        }

        private bool m_showPageBreaks = false;

        public bool ShowPageBreaks
        {
            get
            {
                return m_showPageBreaks;
            }
            set
            {
                m_showPageBreaks = value;
                Refresh();
            }
        }

        /// <summary>
        /// Widens the nodes' extent by half of the visible world width, so the scroll range reaches
        /// past the rightmost node. For example, a window spanning 300 world units adds 150 units
        /// to the width; height and left edge come from the nodes alone.
        /// </summary>
        protected override RectangleF WorldArea
        {
            get
            {
                RectangleF worldArea = WorldAreaNodes;
                PointF windowsAreaLeftEnd = PixToWorldPosition(0, 0);
                // The two client corners are converted at the current scale, so their X difference
                // is the window width in world units and changes with zoom.
                PointF windowsAreaRightEnd = PixToWorldPosition(ClientSize.Width, ClientSize.Height);
                float widthWindowsArea = windowsAreaRightEnd.X - windowsAreaLeftEnd.X;

                worldArea.Width += widthWindowsArea / 2;
                return worldArea;
            }
        }

        /// <summary>
        /// Merges the extent of each root tree, satellites included, into one rectangle; with no
        /// root nodes it is the default empty RectangleF.
        /// </summary>
        private RectangleF WorldAreaNodes
        {
            get
            {
                RectangleF tempWorldArea = new RectangleF();
                foreach (Node rootNode in m_rootNodes)
                {
                    RectangleF? rootNodeWorldArea = Node.GetWorldAreaIncludingSatellites(rootNode.IterateDownInclusive);
                    tempWorldArea = Utilities.MergeRectangles(tempWorldArea, rootNodeWorldArea);
                }
                return tempWorldArea;
            }
        }

        #region Action management

        // Node infowindow menu

        private PropertyScrollerMenu m_propertyPopupMenu = null;

        // Node dragging
        
        private Vector2D? m_worldPosMouseDragStart = null;

        /// <summary>
        /// Absolute world position of the dragged satellite when the drag started (parent position
        /// plus its relative position); with the mouse start it defines the drag as an offset, so
        /// the node does not jump to the cursor.
        /// </summary>
        private Vector2D? m_worldPosNodeDragStart = null; 

        /// <summary>
        /// The popup menu sees every move for hover handling; after that the handler only acts
        /// while a satellite drag is active, meaning both origins are set and the selected node is
        /// a satellite.
        /// </summary>
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (m_propertyPopupMenu != null)
            {
                m_propertyPopupMenu.OnMouseMove(e.Location);
            }

            if (m_worldPosMouseDragStart == null || m_worldPosNodeDragStart == null || m_selectedNode == null || !m_selectedNode.IsSatellite)
            {
                return;
            }
            PointF worldPos = PixToWorldPosition(e.X, e.Y);
            Vector2D worldVector = new Vector2D(worldPos.X, worldPos.Y);

            // New absolute position is the node's start plus the mouse's travel. Example: parent
            // at (10,0), satellite relative (2,3) gives a start of (12,3); if the mouse went from
            // (12,3) to (15,5), the result is (15,5).
            Vector2D newPosition = m_worldPosNodeDragStart.Value + worldVector - m_worldPosMouseDragStart.Value;
            // Satellite positions are stored relative to the parent, so the parent's position is
            // subtracted; in the example the stored value becomes (5,5).
            m_selectedNode.Position = newPosition - m_selectedNode.Parent.Position;

            IEditable editable = m_selectedNode as IEditable;
            // A satellite that is only selected is made editable again once it moves, following
            // what a click on it does.
            if (editable != null && editable.Mode == EditMode.Select)
            {
                SetEditable(editable, false);
            }

            Invalidate();
            Refresh();
        }

        /// <summary>
        /// Releasing the button ends a satellite drag by pinning it to its nearest node, unless
        /// this release belongs to the click that just placed a Mark pair.
        /// </summary>
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (m_propertyPopupMenu != null)
            {
                m_propertyPopupMenu.OnMouseUp(e);
            }

            // The release of the placing click is consumed once, so the new Mark pair keeps
            // following the mouse until the next release pins it.
            if (m_selectedNodeIsSecondMark)
            {
                m_selectedNodeIsSecondMark = false;
                return;
            }

            PinDraggedSatellite(e.Location);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            HideMenu();
        }

        /// <summary>
        /// The popup menu is asked first: a click inside its border is handled there and nothing
        /// else happens, while a click outside closes it and is processed normally.
        /// </summary>
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            if (HandlePropertyPopupMenuClicked(e))
            {
                return;
            }

            base.OnMouseDown(e);

            PointF worldPos = PixToWorldPosition(e.X, e.Y);
            Vector2D worldVector = new Vector2D(worldPos.X, worldPos.Y);

            // Hit testing happens in world coordinates, so the result does not depend on zoom or
            // scroll.
            Node clickedNode = FindNodeAtPoint(worldPos);

            Focus();

            // Rotation runs before the right-button handling below, so a right-click on a
            // satellite in Select mode both turns it and selects it.
            HandleRotateSatelliteNode(clickedNode, e);

            if (e.Button == MouseButtons.Right && clickedNode != null)
            {
                HandleRightMouseButtonDown(clickedNode, e);
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (Mode == DrawingMode.Select)
                {
                    this.HandleLeftMouseButtonDown_SelectMode(clickedNode, worldVector);
                }
                else if (Mode == DrawingMode.Add && NodeTemplateToAdd != null)
                {
                    HandleLeftMouseButtonDown_AddMode(clickedNode, worldVector);
                }
            }
        }

        /// <summary>
        /// True only while Shift and Ctrl are both held; TryAddNodeAsNewSatellite uses this to
        /// allow satellite placement for nodes that are not satellites by default.
        /// </summary>
        private bool AddSatteliteShortcutKeysPressed()
        {
            return (Control.ModifierKeys & Keys.Shift) == Keys.Shift && (Control.ModifierKeys & Keys.Control) == Keys.Control;
        }

        /// <summary>
        /// Returns true when the click was used by the menu; a click outside the menu border closes
        /// it and returns false so the click goes on to the canvas.
        /// </summary>
        private bool HandlePropertyPopupMenuClicked(MouseEventArgs e)
        {
            if (m_propertyPopupMenu == null)
            {
                return false;
            }
            else
            {
                if (m_propertyPopupMenu.MenuBorderRegion.Contains(e.Location))
                {
                    m_propertyPopupMenu.OnMouseDown(e);
                    return true;
                }
                else
                {
                    HideMenu();
                }
                return false;
            }
        }

        /// <summary>
        /// Each right-click on a satellite in Select mode adds 90 to its Hoek; the value is not
        /// wrapped here, so four clicks add 360.
        /// </summary>
        private void HandleRotateSatelliteNode(Node clickedNode, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && Mode == DrawingMode.Select)
            {
                if (clickedNode != null && clickedNode.IsSatellite)
                {
                    clickedNode.Hoek += 90;
                }
            }
        }

        /// <summary>
        /// Non-satellite nodes get the property menu. In Select mode the node is selected and made
        /// editable at once; in other modes it is only remembered, and the Mode setter selects it
        /// when Select mode is entered.
        /// </summary>
        private void HandleRightMouseButtonDown(Node clickedNode, MouseEventArgs e)
        {
            if (clickedNode == null)
            {
                return;
            }

            if (!clickedNode.IsSatellite)
            {
                ShowPropertyPopupMenu(clickedNode, e);
            }

            if (Mode == DrawingMode.Select)
            {
                SetSelection(clickedNode, false);
                SetEditable(clickedNode as IEditable, false);
            }
            else
            {
                m_nodeThatShouldBeSelected = clickedNode;
            }
            Refresh();
        }

        /// <summary>
        /// An empty click clears selection and editing. A click on another node selects it alone
        /// and makes it editable. Repeated clicks on the selected node cycle: subtree selection
        /// falls back to the single node; otherwise an edit is ended, a node with children widens
        /// to its subtree, and a childless node is made editable again.
        /// </summary>
        private void HandleLeftMouseButtonDown_SelectMode(Node clickedNode, Vector2D worldClickVector)
        {
            if (clickedNode == null)
            {
                SetSelection(null, false);
                SetEditable(null, false);
                Refresh();
            }
            else
            {
                // A click on a satellite also records the drag origins, so moving the mouse before
                // release drags it; OnMouseMove reads them only while the selected node is a
                // satellite.
                if (clickedNode.IsSatellite)
                {
                    m_worldPosMouseDragStart = worldClickVector;
                    m_worldPosNodeDragStart = clickedNode.Parent.Position + clickedNode.Position;
                }

                IEditable selectedNodeAsEditable = m_selectedNode as IEditable;
                if (m_selectedNode == clickedNode)
                {
                    if (m_selectTree)
                    {
                        SetSelection(m_selectedNode, false);
                        SetEditable(selectedNodeAsEditable, false);
                    }
                    else
                    {
                        // A second click on a node being edited stops editing but keeps the node
                        // selected.
                        if (selectedNodeAsEditable != null && selectedNodeAsEditable.Mode == EditMode.Edit)
                        {
                            SetEditable(null, false);
                        }
                        else if (m_selectedNode.Children.Count > 0)
                        {
                            SetSelection(m_selectedNode, true);
                            SetEditable(null, false);
                        }
                        else
                        {
                            if (selectedNodeAsEditable != null && selectedNodeAsEditable.Mode == EditMode.Select)
                            {
                                SetEditable(selectedNodeAsEditable, false);
                            }
                        }
                    }
                }
                else
                {
                    SetSelection(clickedNode, false);
                    SetEditable(clickedNode as IEditable, false);
                }
                Refresh();
            }
        }

        /// <summary>
        /// Tries three outcomes in order: place a copy at the first insert point under the click;
        /// attach the template as a satellite at the click; or, for a matching node under the
        /// click, change its Aantal. When cut nodes were moved, AfterCut is raised at the end.
        /// </summary>
        private void HandleLeftMouseButtonDown_AddMode(Node clickedNode, Vector2D worldClickVector)
        {
            bool cutNodesAdded = false;

            // Candidates come from the same generator DoPaint uses, so a click only counts on a
            // circle the user can see; FirstOrDefault takes the first in generation order when
            // circles overlap.
            InsertPoint insertPoint = IteratePossibleInsertPoints(m_nodeTemplateToAdd).Where(p => GdiHelpers.FastHitTest(
                p.Position.X,
                p.Position.Y,
                worldClickVector.X,
                worldClickVector.Y,
                InsertPointPixelWidth,
                GetRenderScale() * PI2)).FirstOrDefault();

            // Templates that may only be satellites never go to an insert point, even when one was
            // hit.
            if (insertPoint != null && !m_nodeTemplateToAdd.CanBeAddedAsSatelliteOnly)
            {
                (Node, Guid, bool) result = AddCopyOfTemplateToInsertPoint(insertPoint);

                cutNodesAdded = result.Item3;
                SetEditable(result.Item1 as IEditable, true);
                // The new node becomes editable but not selected; the Mode setter can select it
                // later through m_nodeThatShouldBeSelected, set inside
                // AddCopyOfTemplateToInsertPoint.
                m_selectedNode = null;

                // Item2 is the id of the last node in the copy's traversal, so scrolling covers
                // the inserted subtree up to that node.
                BringAddedNodesIntoView(result.Item1, result.Item2);
            }
            else
            {
                // Shift is read before the satellite attempt and decides below whether a matching
                // click lowers Aantal instead of raising it.
                bool shiftKeyPressed = (Control.ModifierKeys & Keys.Shift) == Keys.Shift;
                Node addedNode = TryAddTemplateAsNewSatellite(worldClickVector);
                if (addedNode != null)
                {
                    // A new satellite is remembered, made editable, and Select mode is requested,
                    // so a listener that switches modes lets the user drag it right away.
                    m_nodeThatShouldBeSelected = addedNode;
                    SetEditable(addedNode as IEditable, true);
                    OnDrawingModeChangeRequest(DrawingMode.Select);
                }
                else if (clickedNode != null && m_nodeTemplateToAdd.Children.Count == 0 && clickedNode.IsSameThing(m_nodeTemplateToAdd) && clickedNode.Id != m_nodeTemplateToAdd.Id && !(m_document.ContainsLooseNode(m_nodeTemplateToAdd.Id, true) && shiftKeyPressed))
                {
                    // The Aantal branch needs a childless template of the same kind as a different
                    // clicked node. It is skipped when Shift is held and the template is a loose
                    // node in the document.
                    IAantal iaantalClickedNode = clickedNode as IAantal;
                    if (iaantalClickedNode != null)
                    {
                        using (UndoTransaction transaction = Globals.UndoEngine.StartTransaction())
                        {
                            bool aantalChanged = false;

                            if (iaantalClickedNode != null)
                            {
                                // Shift lowers Aantal by one; otherwise it rises by the template's
                                // Aantal, or by 1 if the template has none. Example: clicked 3,
                                // template 2 gives 5; with Shift, clicked 1 gives Max(1, 0) = 1,
                                // so Aantal never drops below 1.
                                int delta;
                                if (shiftKeyPressed)
                                {
                                    delta = -1;
                                }
                                else
                                {
                                    delta = 1;
                                    IAantal iaantalTemplate = m_nodeTemplateToAdd as IAantal;
                                    if (iaantalTemplate != null)
                                    {
                                        delta = iaantalTemplate.Aantal;
                                    }
                                }

                                int newAantal = System.Math.Max(1, iaantalClickedNode.Aantal + delta);
                                iaantalClickedNode.Aantal = newAantal;
                                aantalChanged = true;
                            }

                            if (aantalChanged)
                            {
                                // Dropping a cut template onto a matching node merges it: every
                                // GrondplanNode pointing at the template id is pointed at the
                                // clicked node, and the cut originals are removed.
                                if (m_nodeTemplateToAdd.IsCut)
                                {
                                    cutNodesAdded = true;

                                    // Cut nodes are gathered before the ids are rewritten, and
                                    // removal waits until after, so grondplan references never
                                    // point at a removed node.
                                    List<Node> nodesToRemove = FindCutNodes();

                                    if (Document != null)
                                    {
                                        foreach (GrondplanPage page in Document.Grondplan.Pages)
                                        {
                                            foreach (GrondplanNode node in page.GrondplanNodes)
                                            {
                                                if (node.NodeId == m_nodeTemplateToAdd.Id)
                                                {
                                                    Guid oldId = node.NodeId;
                                                    node.NodeId = clickedNode.Id;

                                                    // The recorded action puts back the old NodeId, so
                                                    // undoing the transaction points the grondplan node
                                                    // at the template id again.
                                                    Globals.UndoEngine.Record<GrondplanNode>(
                                                         node,
                                                         n =>
                                                         {
                                                             n.NodeId = oldId;
                                                         });
                                                }
                                            }
                                        }
                                    }

                                    RemoveNodes(nodesToRemove);
                                }
                                else if (Document.ContainsLooseNode(m_nodeTemplateToAdd.Id, true))
                                {
                                    GrondplanNodeInfo nodeInfo = Document.FindGrondplanNode(m_nodeTemplateToAdd.Id);
                                    if (nodeInfo != null)
                                    {
                                        nodeInfo.GrondplanNode.SetNodeIdUndoable(clickedNode.Id);

                                        // The clone is taken now, so the command below can put
                                        // back the loose node exactly as it was at merge time.
                                        Node clone = m_nodeTemplateToAdd.Clone(true);
                                        // Recorded like the Record calls above as a step of the
                                        // transaction: it re-adds the detached clone as a loose
                                        // node, but only when the document no longer contains that
                                        // id, so running it twice adds no duplicate.
                                        Command<Document> command = new Command<Document>(
                                            Document,
                                            doc =>
                                            {
                                                if (!doc.ContainsLooseNode(clone.Id, true))
                                                {
                                                    clone.Detach();
                                                    doc.AddLooseNode(clone);
                                                }
                                            });
                                        Globals.UndoEngine.Record(command);
                                    }
                                }
                            }

                            // Every change to Aantal and grondplan ids in this branch sits inside
                            // one transaction, so a single undo reverts the whole merge.
                            transaction.Complete();
                        }
                    }
                }
            }

            if (cutNodesAdded)
            {
                OnAfterCut();
            }
        }

        /// <summary>
        /// Rebuilds the layout so the new nodes have positions, then scrolls so their area is
        /// visible: the right edge within two thirds of the client width and the top at least 25
        /// pixels down, otherwise the bottom inside the client area.
        /// </summary>
        private void BringAddedNodesIntoView(Node newNode, Guid lastAdded)
        {
            Size scrollMinSize = AutoScrollMinSize;
            BuildLayout(false);
            Size scrollMinSizeNew = AutoScrollMinSize;

            // Covers the added subtree only up to lastAdded in traversal order; when no area is
            // found, scrolling is left as it is.
            RectangleF? worldArea = Node.GetWorldAreaIncludingSatellites(newNode.IterateDownInclusiveUntil(lastAdded));
            if (worldArea == null)
            {
                return;
            }
            Rectangle2D rect = new Rectangle2D(
                new Vector2D(worldArea.Value.Left, worldArea.Value.Bottom),
                new Vector2D(worldArea.Value.Right, worldArea.Value.Top));

            Rectangle pixelArea = WorldToPixArea(rect);

            // AutoScrollPosition is read back as negative offsets and set with positive ones,
            // hence the sign changes. Example: width 900 gives a limit of 600; with X at -100 and
            // a right edge at 750 the new offset is -(-100 - 150) = 250.
            if (pixelArea.Right > 2 * ClientSize.Width / 3)
            {
                AutoScrollPosition = new Point(-(AutoScrollPosition.X - (pixelArea.Right - 2 * ClientSize.Width / 3)),
                                               -AutoScrollPosition.Y);
            }

            const int topMargin = 25;

            // The top check comes first, so an area taller than the client keeps its top visible
            // and the bottom check is skipped.
            if (pixelArea.Top < topMargin)
            {
                AutoScrollPosition = new Point(-AutoScrollPosition.X,
                                               -AutoScrollPosition.Y + (int)pixelArea.Top - topMargin);
            }
            else if (pixelArea.Bottom > ClientSize.Height)
            {
                AutoScrollPosition = new Point(-AutoScrollPosition.X, 
                                               -(AutoScrollPosition.Y - (pixelArea.Bottom - ClientSize.Height)));
            }
        }

        /// <summary>
        /// Places a deep copy of the template under insertPoint's parent in one undo transaction
        /// and returns the copy, the id of its last node in traversal order, and whether it came
        /// from a cut.
        /// </summary>
        private (Node, Guid, bool) AddCopyOfTemplateToInsertPoint(InsertPoint insertPoint)
        {
            Node addedNode = m_nodeTemplateToAdd.Clone(true);

            bool cut = addedNode.IsCut;
            List<Node> effectivelyLooseNodes = new List<Node>();

            // For a non-cut copy, nodes whose ids match loose nodes in the document keep their ids
            // (those loose nodes are placed now and removed below); every other node and its
            // satellites get fresh ids so the copy does not collide with the template.
            if (!cut)
            {
                foreach (Node node in addedNode.IterateDownInclusive)
                {
                    Node looseNode = m_document.FindLooseNode(node.Id, true);
                    if (looseNode != null)
                    {
                        effectivelyLooseNodes.Add(looseNode);
                    } 
                    else
                    {
                        node.Id = Guid.NewGuid();
                        foreach (Node satellite in node.Satellites)
                        {
                            satellite.Id = Guid.NewGuid();
                        }
                    }
                }
            }

            // Taken after the id rewrite, so it names the copy's node and not the template's.
            Guid lastAdded = addedNode.IterateDownInclusive.Last().Id;

            using (UndoTransaction transaction = Globals.UndoEngine.StartTransaction())
            {
                List<Node> nodesToRemove = new List<Node>();
                if (cut)
                {
                    // Cut originals are found before the copy is inserted; once inserted, the copy
                    // carries the same ids and FindCutNodes would also return the nodes just
                    // added.
                    nodesToRemove = FindCutNodes();
                }

                // Chain from the insert point decides how the copy joins the parent; the index is
                // the position among the parent's children.
                insertPoint.Parent.AddChild(addedNode, insertPoint.ChildIndex, insertPoint.Chain);

                m_nodeThatShouldBeSelected = addedNode;

                // For a cut, removing the originals after inserting the copy makes the paste a
                // move; otherwise the list is empty.
                RemoveNodes(nodesToRemove);

                foreach(Node node in effectivelyLooseNodes)
                {
                    m_document.RemoveLooseNode(node);
                }

                // The copy is a live part of the tree, so the cut flag inherited from the template
                // is cleared on all its nodes.
                foreach (Node node in addedNode.IterateDownInclusive)
                {
                    node.IsCut = false;
                }

                transaction.Complete();
            }

            return (addedNode, lastAdded, cut);
        }

        /// <summary>
        /// The menu opens only when the node has at least one property scroller. It is anchored at
        /// the node's pixel position inside the client rectangle and sized by 8 times the render
        /// scale, so it grows with zoom.
        /// </summary>
        private void ShowPropertyPopupMenu(Node clickedNode, MouseEventArgs e)
        {
            IEnumerable<IPropertyScroller> scrollers = PropertyScrollerStore.GetScrollers(clickedNode);
            if (scrollers != null && scrollers.Count() > 0)
            {
                m_propertyPopupMenu = new PropertyScrollerMenu(scrollers);
                m_propertyPopupMenu.InitPosition(
                    WorldToPixPosition(clickedNode.Position),
                    ClientRectangle,
                    (int)(GetRenderScale() * 8f));
                // Menu repaint requests are routed to the canvas; HideMenu detaches this handler
                // so a dropped menu cannot cause repaints.
                m_propertyPopupMenu.MenuInvalidated += m_menu_MenuInvalidated;
                // The current pointer position is passed straight away so hover state is right
                // before the next move event.
                m_propertyPopupMenu.OnMouseMove(e.Location);
            }
        }

        /// <summary>
        /// Returns null when the node is missing, is cut, may not be a satellite (unless Shift+Ctrl
        /// is held), or no parent exists. Otherwise the node or its deep clone loses its child
        /// trees, gets a fresh id and is attached to the nearest node with a position relative to
        /// it.
        /// </summary>
        private Node TryAddNodeAsNewSatellite(Node node, Vector2D worldPosition, bool makeClone)
        {
            if (node == null)
            {
                return null;
            }
            if (node.IsCut)
            {
                return null;
            }

            if (!node.CanBeAddedAsSatelliteByDefault && !AddSatteliteShortcutKeysPressed())
            {
                return null;
            }

            Node parent = FindParentForSatellite(node, worldPosition);
            if (parent == null)
            {
                return null;
            }

            Node clone = makeClone ? node.Clone(true) : node;
            clone.ClearChildTrees();
            clone.Id = Guid.NewGuid();

            // Stored relative to the parent: a click at (15,5) near a parent at (10,0) gives
            // (5,5).
            clone.Position = worldPosition - parent.Position;
            parent.AddSatellite(clone);
            return clone;
        }

        /// <summary>
        /// Adds the template as a satellite at the click. A plain node completes its transaction at
        /// once; a Mark gets a buddy Mark at the same spot and the transaction is kept open in
        /// m_drawingMarksTransaction, with undo and redo switched off until the pair is pinned or
        /// cancelled.
        /// </summary>
        private Node TryAddTemplateAsNewSatellite(Vector2D worldPosition)
        {
            using (UndoTransaction transaction = UndoEngine.StartTransaction())
            {
                Node clone = TryAddNodeAsNewSatellite(m_nodeTemplateToAdd, worldPosition, true);

                if (clone is Mark mark)
                {
                    mark.IsMain = true;

                    // The buddy comes from the template too and takes the same nearest parent and
                    // position, so the two Marks start on top of each other and point at each
                    // other through Buddy.
                    Mark buddy = (Mark)TryAddNodeAsNewSatellite(m_nodeTemplateToAdd, worldPosition, true);
                    mark.Buddy = buddy;
                    buddy.Buddy = mark;

                    // The placing click's release is skipped, and the drag origin is the spot both
                    // Marks share, so the next mouse moves drag the selected satellite away from
                    // its buddy.
                    m_selectedNodeIsSecondMark = true;
                    m_worldPosMouseDragStart = worldPosition;
                    m_worldPosNodeDragStart = buddy.Parent.Position + buddy.Position;

                    m_drawingMarksTransaction = transaction;
                    UndoEngine.UndoRedoEnabled = false;
                }
                else
                {
                    transaction.Complete();
                }

                return clone;
            }
        }

        /// <summary>
        /// Collects every node and satellite in the tree whose id is in the template id cache, so
        /// it is meaningful only while a cut template is set.
        /// </summary>
        private List<Node> FindCutNodes()
        {
            List<Node> nodesToRemove = new List<Node>();
            foreach (Node node in IterateNodes)
            {
                if (node != null)
                {
                    foreach (Node satellite in node.Satellites)
                    {
                        if (satellite != null && m_nodeTemplateToAddIds.Contains(satellite.Id))
                        {
                            nodesToRemove.Add(satellite);
                        }
                    }

                    if (m_nodeTemplateToAddIds.Contains(node.Id))
                    {
                        nodesToRemove.Add(node);
                    }
                }
            }
            return nodesToRemove;
        }

        /// <summary>
        /// Satellites are taken off their parent's satellite list; any other node, including a
        /// satellite without a parent, is detached. Null entries are skipped.
        /// </summary>
        private void RemoveNodes(List<Node> nodesToRemove)
        {
            foreach (Node node in nodesToRemove)
            {
                if (node != null)
                {
                    if (node.IsSatellite && node.Parent != null)
                    {
                        node.Parent.RemoveSatellite(node);
                    }
                    else
                    {
                        node.Detach();
                    }
                }
            }
        }

        private void OnAfterCut()
        {
            if (AfterCut != null)
            {
                AfterCut(this, EventArgs.Empty);
            }
        }

        public event EventHandler AfterCut;

        /// <summary>
        /// Returns the node, root nodes included, whose position is closest to worldPosition by
        /// squared distance (no square root needed); on a tie the first one found in tree order
        /// wins, and null is returned only when there are no nodes.
        /// </summary>
        private Node FindParentForSatellite(Node satellite, Vector2D worldPosition)
        {
            Node parent = null;
            float distanceSquared = float.MaxValue;
            foreach (Node rootNode in m_rootNodes)
            {
                foreach (Node node in rootNode.IterateDownInclusive)
                {
                    float currentDistanceSquared = (node.Position - worldPosition).MagnitudeSquared;
                    if (parent == null || currentDistanceSquared < distanceSquared)
                    {
                        parent = node;
                        distanceSquared = currentDistanceSquared;
                    }
                }
            }
            return parent;
        }

        /// <summary>
        /// Diameter of an insert-point circle in device pixels: the tablet setting when present,
        /// else 10, both times the DPI scale; hit testing and drawing share it so the clickable
        /// area matches the circle.
        /// </summary>
        private float InsertPointPixelWidth
        {
            get
            {
                if (m_instellingen != null && m_instellingen.Tablet != null)
                {
                    return m_instellingen.Tablet.InsertPointPixelDiameter * Globals.DpiScale;
                }
                else
                {
                    return 10f * Globals.DpiScale;
                }
            }
        }

        /// <summary>
        /// Arrow keys are reported as input keys so that the control receives them in OnKeyDown
        /// instead of focus moving to another control.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            if ((keyData & Keys.Left) == Keys.Left ||
                (keyData & Keys.Right) == Keys.Right ||
                (keyData & Keys.Up) == Keys.Up ||
                (keyData & Keys.Down) == Keys.Down)
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Delete removes the selection only while no node is being edited, so editing keeps
            // its own Delete handling through the base class.
            if (e.KeyCode == Keys.Delete && Editable == null)
            {
                DeleteSelectedNodes();
            }
            else
            {
                base.OnKeyDown(e);
            }
        }

        /// <summary>
        /// Escape is handled in preview, before normal key processing: it closes the menu and drops
        /// an unfinished Mark pair.
        /// </summary>
        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (m_propertyPopupMenu != null)
                {
                    HideMenu();
                }

                CancelDrawingMarks();
            }

            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// Unsubscribes before dropping the menu so a late MenuInvalidated from it cannot repaint;
        /// with no menu open this returns without a repaint.
        /// </summary>
        private void HideMenu()
        {
            if (m_propertyPopupMenu == null)
            {
                return;
            }
            m_propertyPopupMenu.MenuInvalidated -= m_menu_MenuInvalidated;
            m_propertyPopupMenu = null;
            Refresh();
        }

        /// <summary>
        /// Node to select once Select mode is entered, set by right-clicks and additions in Add
        /// mode and read by the Mode setter.
        /// </summary>
        private Node m_nodeThatShouldBeSelected = null;

        /// <summary>
        /// Set when a Mark pair is placed so that OnMouseUp skips pinning for the placing click's
        /// own release.
        /// </summary>
        private bool m_selectedNodeIsSecondMark = false;

        /// <summary>
        /// Open transaction of a Mark pair being placed; while set, undo and redo are disabled and
        /// PinDraggedSatellite finishes this transaction instead of starting one.
        /// </summary>
        private UndoTransaction m_drawingMarksTransaction = null;

        /// <summary>
        /// Removes both Marks of an unfinished pair, completes the held transaction and asks the
        /// undo engine to drop its last command, then clears selection and turns undo and redo back
        /// on. With no pair in progress it does nothing.
        /// </summary>
        private void CancelDrawingMarks()
        {
            if (m_drawingMarksTransaction == null)
            {
                return;
            }

            // Voor nu handelen we alleen gevallen op waar het een mark betreft. Was toch niet eenvoudig in het
            // algemeen.

            if (m_selectedNode is Mark selectedNodeAsMark)
            {
                // Buddy is removed first, through its own parent, since the two Marks may sit
                // under different parents after dragging.
                selectedNodeAsMark.Buddy.Parent.RemoveSatellite(selectedNodeAsMark.Buddy);
                selectedNodeAsMark.Parent.RemoveSatellite(selectedNodeAsMark);
            }

            m_drawingMarksTransaction.Complete();
            UndoEngine.RemoveLastCommand();
            m_drawingMarksTransaction = null;
            m_selectedNodeIsSecondMark = false;

            ClearSelection();
            UndoEngine.UndoRedoEnabled = true;
        }

        /// <summary>
        /// While the menu is open, the wheel scrolls its values instead of the canvas.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (m_propertyPopupMenu != null)
            {
                m_propertyPopupMenu.OnMouseWheel(e.Delta);
            }
            else
            {
                base.OnMouseWheel(e);
            }
        }

        /// <summary>
        /// Ignores events that come after the menu was hidden, so a stale menu does not trigger a
        /// repaint.
        /// </summary>
        private void m_menu_MenuInvalidated(object sender, EventArgs e)
        {
            if (m_propertyPopupMenu == null)
            {
                return;
            }
            Refresh();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The graphics state is saved before base painting and restored after the overlay
            // text, so the popup menu below is drawn in unscaled client pixels.
            GraphicsState gs = g.Save();

            base.OnPaint(e);

            // m_maxKringenReached is updated only while IteratePossibleInsertPoints is enumerated,
            // so the warning follows the last insert-point pass (paint in Add mode or a click).
            if (m_maxKringenReached)
            {   
                using (Font font = new Font(
                    "Verdana",
                    14))
                {
                    Brush brush = DrawingResources.GetSolidBrush(Color.DarkOrange);

                    string text = m_resourceStore.GetSafe("Text.DemoTooMuchCircuits");
                    e.Graphics.TryDrawString(text, font, brush, 100, 250);
                }
            }

            g.Restore(gs);

            // Info menu

            if (m_propertyPopupMenu != null)
            {
                m_propertyPopupMenu.Render(g);
            }
        }

        private static readonly Color c_colorSelectionLight = Color.FromArgb(176, 196, 222);

        /// <summary>
        /// Layers are drawn in this order: selection or cut highlight, sections, chain lines to
        /// candidate insert points, nodes, page breaks and insert-point circles, so the circles end
        /// up on top of the nodes.
        /// </summary>
        protected override void DoPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.DoPaint(e);

            Graphics g = e.Graphics;

            // Rendering of the selection

            if (m_selectedNode != null)
            {
                // Selection wins over the cut highlight; cut nodes are highlighted in toolbox
                // colours only while nothing is selected.
                DrawSelectionRectangle(g, SelectedNodesIterator, Color.CornflowerBlue, c_colorSelectionLight);
            }
            else if (m_nodeTemplateToAdd != null && m_nodeTemplateToAdd.IsCut)
            {
                DrawSelectionRectangle(
                    g, 
                    CutNodesIterator, 
                    DrawingResources.ColorToolboxSelectionBorder,
                    DrawingResources.ColorToolboxSelectionFill);
            }

            // Rendering of section information

            if (m_layouter is EendraadschemaLayouter layouter)
            {
                // Sections are computed and drawn in world units under a scale transform; the
                // state is restored afterwards so later layers start from the same transform.
                GraphicsState state = g.Save();

                g.ScaleTransform(GetRenderScale(), GetRenderScale());

                IEnumerable<EendraadschemaSection> sections = null;
                if (m_rootNodes != null && m_rootNodes.Count > 0)
                {
                    // Sections are taken only from the first root node; with no roots nothing is
                    // drawn.
                    sections = layouter.GetManualPageBreakSections(m_rootNodes[0], g, false);
                }

                if (sections != null)
                {
                    using (Pen pen = new Pen(c_colorSection, 0.25f))
                    {
                        using (SolidBrush brush = new SolidBrush(c_colorSection))
                        {
                            foreach (EendraadschemaSection section in sections)
                            {
                                float x = section.Left;
                                // The control's top and bottom edges are converted to world Y so
                                // each section line runs across the full visible height at the
                                // current scroll.
                                PointF top = PixToWorldPosition(0, 0);
                                PointF bottom = PixToWorldPosition(0, this.Height);

                                if (section.Node != null)
                                {
                                    RectangleF area = section.Node.WorldArea;
                                    g.FillRectangle(brush, section.Node.WorldArea);

                                    // A horizontal line at the vertical middle of the section node
                                    // joins the section's left edge to the node's left edge.
                                    float y = (section.Node.WorldArea.Top + section.Node.WorldArea.Bottom) / 2;
                                    g.DrawLine(
                                        pen, 
                                        x, 
                                        y, 
                                        section.Node.WorldArea.Left, 
                                        y);
                                }

                                g.DrawLine(pen, x, top.Y, x, bottom.Y);
                            }
                        }
                    }
                }

                g.Restore(state);
            }

            // Rendering of insert points

            List<InsertPoint> insertPoints = null;
            // Candidate insert points are computed once per paint and kept, so the chain lines
            // here and the circles at the end use the same list.
            if (Mode == DrawingMode.Add)
            {
                insertPoints = new List<InsertPoint>(IteratePossibleInsertPoints(m_nodeTemplateToAdd));

                // Rendering possible insert point chains
                foreach (InsertPoint insertPoint in insertPoints)
                {
                    using (Pen pen_chain = new Pen(Color.Silver, 0.15f))
                    {
                        GraphicsState state = g.Save();
                        g.ScaleTransform(GetRenderScale(), GetRenderScale());
                        Node parent = insertPoint.Parent;
                        if (parent != null)
                        {
                            // Chain preview depends on how the parent connects to the template:
                            // Direct draws a straight line to the parent's position, FollowGrid
                            // draws right-angled paths, and any other mode throws.
                            switch (parent.GetConnectionModeToChild(m_nodeTemplateToAdd))
                            {
                                case ConnectionMode.Direct:
                                    g.DrawLine(pen_chain, insertPoint.Position.X, insertPoint.Position.Y, parent.Position.X, parent.Position.Y);
                                    break;
                                case ConnectionMode.FollowGrid:
                                    // Start nodes get no FollowGrid preview line.
                                    if (!(parent is StartNode))
                                    {
                                        // One line leaves the insert point against its rotation,
                                        // the other leaves the parent's first out point along its
                                        // rotation; where they meet is the corner of an L-shaped
                                        // path.
                                        Line2D positionLine = new Line2D(insertPoint.Position, -insertPoint.Rotation);
                                        Line2D lineToParent = new Line2D(parent.OutPoints[0].Position, parent.OutPoints[0].Rotation);

                                        Vector2D? p1 = positionLine.IntersectionPoint(lineToParent);
                                        if (p1 != null)
                                        {
                                            g.DrawLine(pen_chain, insertPoint.Position.X, insertPoint.Position.Y, p1.Value.X, p1.Value.Y);
                                            g.DrawLine(pen_chain, parent.OutPoints[0].Position.X, parent.OutPoints[0].Position.Y, p1.Value.X, p1.Value.Y);
                                        }
                                        else
                                        {
                                            // When the two lines do not meet, a line at a right
                                            // angle to the insert point's rotation is intersected
                                            // instead; its distance from the out point sets how
                                            // far the path runs back from the insert point before
                                            // the connecting segments.
                                            Line2D perpRotPositionLine = new Line2D(insertPoint.Position, insertPoint.Rotation + PI2 / 4);
                                            p1 = perpRotPositionLine.IntersectionPoint(lineToParent);
                                            if (p1 != null)
                                            {
                                                float distBetweenRotLineAndIntersection = (parent.OutPoints[0].Position - p1.Value).Magnitude;

                                                Vector2D parentInsertPoint = parent.OutPoints[0].Position;
                                                Vector2D intersectionCorrectedSourceInsertPoint = insertPoint.Position - Vector2D.FromMagnitudeAndRotation(distBetweenRotLineAndIntersection, insertPoint.Rotation);

                                                g.DrawLine(pen_chain, insertPoint.Position.X, insertPoint.Position.Y, intersectionCorrectedSourceInsertPoint.X, intersectionCorrectedSourceInsertPoint.Y);
                                                g.DrawLine(pen_chain, parent.OutPoints[0].Position.X, parent.OutPoints[0].Position.Y, parentInsertPoint.X, parentInsertPoint.Y);
                                                g.DrawLine(pen_chain, parentInsertPoint.X, parentInsertPoint.Y, intersectionCorrectedSourceInsertPoint.X, intersectionCorrectedSourceInsertPoint.Y);
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    throw new NotSupportedException();
                            }
                        }
                        g.Restore(state);
                    }
                }
            }

            // Rendering of nodes
            ConnectedNodeRenderer renderer = new ConnectedNodeRenderer(new Collection<Node>(m_rootNodes), m_renderNaamKring, false);
            // Cut ids are picked only while the template is cut, matching the cut highlight
            // condition above.
            HashSet<Guid> cutNodes = null;
            if (m_nodeTemplateToAdd != null && m_nodeTemplateToAdd.IsCut)
            {
                cutNodes = m_nodeTemplateToAddIds;
            }
            renderer.Render(e.Graphics, GetRenderScale(), false);

            // Pagina-eindes

            if (m_showPageBreaks)
            {
                // Page breaks need the Eendraadschema layouter and at least one root node.
                if (m_layouter is EendraadschemaLayouter layouter2 && m_rootNodes.Count > 0)
                {
                    // This indexes the first root node after a count check, so page breaks are
                    // only shown once at least one root node exists.
                    IEnumerable<float> manualPageBreaks = layouter2.GetPossiblePageBreaks(m_rootNodes[0], g, false);
                    using (Pen pen = new Pen(Color.FromArgb(80, Color.Red), 0.25f))
                    {
                        foreach (float manualPageBreak in manualPageBreaks)
                        {
                            // Each break is scaled by hand because this layer has no scale
                            // transform, and it is drawn as a vertical line from -1000 to 1000.
                            float y = (float)(manualPageBreak * GetRenderScale());
                            g.DrawLine(pen, y, -1000, y, 1000);
                        }
                    }
                }
            }

            // Rendering of insert points

            if (insertPoints != null)
            {
                foreach (InsertPoint insertPoint in insertPoints)
                {
                    // Under the scale transform a pen of 2 / scale and a diameter of
                    // InsertPointPixelWidth / scale give the same pixel size at any zoom. Example:
                    // 10 pixels at scale 3 is about 3.33 world units, drawn back at 10 pixels.
                    using (Pen pen_red_frame = new Pen(DrawingResources.ColorPointMarkers, 2 / GetRenderScale()))
                    {
                        // Inset alignment keeps the stroke inside the circle, so the drawn circle
                        // does not exceed the hit diameter.
                        pen_red_frame.Alignment = PenAlignment.Inset;
                        GraphicsState state = g.Save();
                        g.ScaleTransform(GetRenderScale(), GetRenderScale());
                        g.DrawEllipse(pen_red_frame,
                            insertPoint.Position.X - InsertPointPixelWidth / (2f * GetRenderScale()),
                            insertPoint.Position.Y - InsertPointPixelWidth / (2f * GetRenderScale()),
                            InsertPointPixelWidth / GetRenderScale(), InsertPointPixelWidth / GetRenderScale());

                        g.Restore(state);
                    }
                }
            }
        }

        /// <summary>
        /// Middle double-click fits all nodes into view. Right double-click on a node selects it,
        /// makes it editable and asks for Select mode; on empty space it does nothing.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            if (e.Button == MouseButtons.Middle)
            {
                ZoomToContent();
            }
            else if (e.Button == MouseButtons.Right)
            {
                PointF worldPos = PixToWorldPosition(e.X, e.Y);
                Node node = FindNodeAtPoint(worldPos);

                if (node == null)
                {
                    return;
                }

                SetSelection(node, false);
                SetEditable(node as IEditable, false);
                OnDrawingModeChangeRequest(DrawingMode.Select);
            }
        }

        /// <summary>
        /// Fits the node area into the client area and centres it. Example: client 800 by 600 and
        /// nodes 200 by 100 give factors 4 and 6; the smaller, 4, keeps both directions inside.
        /// </summary>
        private void ZoomToContent()
        {
            RectangleF bounds = WorldAreaNodes;
            // A zero width or height would divide by zero, so an empty or flat drawing leaves the
            // zoom as it is.
            if (bounds.Width == 0 || bounds.Height == 0)
            {
                return;
            }

            float zoomFactorX = ClientRectangle.Width / bounds.Width;
            float zoomFactorY = ClientRectangle.Height / bounds.Height;
            float zoomFactor = System.Math.Min(zoomFactorX, zoomFactorY);

            SetRenderScale(zoomFactor, false);

            // The centre of the node area is panned to the centre of the client area at the new
            // scale.
            this.Pan(
                new PointF(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2),
                new Point(ClientRectangle.Width / 2, ClientRectangle.Height / 2),
                true);
        }

        /// <summary>
        /// Draws, in world units, a line from each selected satellite to its parent, or for
        /// selected non-satellites a line and a filled dashed box for each satellite; then the box
        /// around all selected nodes without satellites.
        /// </summary>
        private void DrawSelectionRectangle(Graphics g, IEnumerable<Node> selectedNodeIterator, Color outline, Color fill)
        {
            GraphicsState gs = g.Save();
            g.ScaleTransform(GetRenderScale(), GetRenderScale());
            // Draw satellites

            foreach (Node selectedNode in selectedNodeIterator)
            {
                using (Pen pen = new Pen(outline, 0.15f))
                {
                    if (selectedNode.IsSatellite)
                    {
                        g.DrawLine(pen, (selectedNode.Parent.Position + selectedNode.Position).ToPointF(), selectedNode.Parent.Position.ToPointF());
                    }
                    else
                    {
                        foreach (Node satellite in selectedNode.Satellites)
                        {
                            g.DrawLine(pen, (satellite.Parent.Position + satellite.Position).ToPointF(), satellite.Parent.Position.ToPointF());

                            RectangleF boundarySatellite = satellite.WorldArea;
                            using (SolidBrush fillBrush = new SolidBrush(fill))
                            {
                                // Pen widths of 1.5 / scale keep the dashed border at 1.5 pixels
                                // under the scale transform.
                                using (Pen borderPen = new Pen(outline, 1.5f / GetRenderScale()))
                                {
                                    using (Pen merkTekenen = new Pen(outline, 1.5f / GetRenderScale()))
                                    {
                                        g.FillRectangle(fillBrush, boundarySatellite);
                                        borderPen.DashStyle = DashStyle.Dash;
                                        Utilities.TryDrawDashedRectangle(g, borderPen, merkTekenen, boundarySatellite.X, boundarySatellite.Y, boundarySatellite.Width, boundarySatellite.Height);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Draw selection

            if (m_selectedNode == null || m_selectedNode != Editable)
            {
                // The outer box is skipped while the single selected node is the one being edited,
                // so it does not cover the editing view; a cut highlight has no selected node and
                // always gets it.
                RectangleF? boundary = Node.GetWorldAreaExcludingSatellites(selectedNodeIterator);
                if (boundary != null)
                {
                    using (SolidBrush fillBrush = new SolidBrush(fill))
                    {
                        using (Pen borderPen = new Pen(outline, 1.5f / GetRenderScale()))
                        {
                            using (Pen merkTekenen = new Pen(outline, 1.5f / GetRenderScale()))
                            {
                                g.FillRectangle(fillBrush, boundary.Value);
                                borderPen.DashStyle = DashStyle.Dash;
                                Utilities.TryDrawDashedRectangle(g, borderPen, merkTekenen, boundary.Value.X, boundary.Value.Y, boundary.Value.Width, boundary.Value.Height);
                            }
                        }
                    }
                }
            }
            g.Restore(gs);
        }

        #endregion
        #endregion
        #region Commands

        public void ClearSelection()
        {
            SetSelection(null, false);
            SetEditable(null, false);
        }

        /// <summary>
        /// Handlers are taken off the old roots before the list is emptied, so edits to removed
        /// trees no longer trigger layout or repaint here.
        /// </summary>
        public void ClearRootNodes()
        {
            SetEditable(null, false);
            SetSelection(null, false);

            foreach (Node rootNode in m_rootNodes)
            {
                rootNode.PropertyChanged -= rootNode_PropertyChanged;
                rootNode.NeedRefresh -= rootNode_NeedRefresh;
            }

            m_rootNodes.Clear();
            BuildLayout(true);
        }

        /// <summary>
        /// Subscribes to the root's change events so edits anywhere in it rebuild the layout later;
        /// the layout is rebuilt now without a forced repaint.
        /// </summary>
        public void AddRootNode(Node rootNode)
        {
            m_rootNodes.Add(rootNode);

            rootNode.PropertyChanged += rootNode_PropertyChanged;
            rootNode.NeedRefresh += rootNode_NeedRefresh;

            BuildLayout(false);
        }

        /// <summary>
        /// Root nodes (no parent) are never deleted. A satellite is removed with its Mark buddy in
        /// one undo transaction; a subtree selection or a leaf removes the whole child tree; a node
        /// with children that is selected alone is detached. The selection is then cleared and the
        /// layout rebuilt.
        /// </summary>
        public void DeleteSelectedNodes()
        {
            if (m_selectedNode == null)
            {
                return;
            }
            else if (m_selectedNode.Parent == null)
            {
                return;
            }
            else if (m_selectedNode.IsSatellite)
            {
                using (UndoTransaction transaction = UndoEngine.StartTransaction())
                {
                    m_selectedNode.Parent.RemoveSatellite(m_selectedNode);
                    // Voor nu handelen we alleen gevallen op waar het een mark betreft. Was toch niet eenvoudig
                    // in het algemeen.
                    if (m_selectedNode is Mark selectedNodeAsMark)
                    {
                        selectedNodeAsMark.Buddy.Parent.RemoveSatellite(selectedNodeAsMark.Buddy);
                    }
                    transaction.Complete();
                }             
            }
            else if (m_selectTree || m_selectedNode.Children.Count == 0)
            {
                m_selectedNode.Parent.RemoveChildTree(m_selectedNode);
            }
            else
            {
                m_selectedNode.Detach();
            }
            ClearSelection();
            BuildLayout(false);
        }

        /// <summary>
        /// The clone is deep only when the whole subtree is selected, so copying a single node does
        /// not take its children.
        /// </summary>
        public Node CloneSelectedNodes()
        {
            if (m_selectedNode == null)
            {
                return null;
            }
            return m_selectedNode.Clone(m_selectTree);
        }

        public void MoveSelectedNodeIndexPlus()
        {
            MoveSelectedNodeIndex(1);
        }

        public void MoveSelectedNodeIndexMin()
        {
            MoveSelectedNodeIndex(-1);
        }

        /// <summary>
        /// Moves the selected non-satellite node one place among its siblings in one undo
        /// transaction. Past either end it leaves a Verdeelbord, or regroups children of a Leiding
        /// into neighbouring Leiding nodes; a move onto a sibling whose subtree holds a Verdeelbord
        /// moves the node into that board.
        /// </summary>
        private void MoveSelectedNodeIndex(int offset)
        {
            List<Node> selectedNodeList = new List<Node>(SelectedNodesIterator);
            if (selectedNodeList.Count > 0)
            {
                Node node = selectedNodeList[0];
                if (node != null && !node.IsSatellite)
                {
                    Node parent = node.Parent;
                    if (parent != null)
                    {
                        int newPos = node.ChildIndex + offset;
                        using (UndoTransaction transaction = UndoEngine.StartTransaction())
                        {
                            // Out of range means moving before the first or after the last child,
                            // which is when the node leaves its parent.
                            if (newPos < 0 || newPos >= parent.Children.Count)
                            {
                                if (parent is Verdeelbord)
                                {
                                    Node insertParent = null;
                                    int insertPos = 0;
                                    // The first ancestor whose parent is a Verdeelbord or
                                    // StartNode gives the new parent and index; +1 places the node
                                    // after that ancestor when moving forward.
                                    foreach (Node upNode in parent.IterateUpExclusive)
                                    {
                                        if (upNode.Parent is Verdeelbord || upNode.Parent is StartNode)
                                        {
                                            insertParent = upNode.Parent;
                                            insertPos = upNode.ChildIndex;
                                            break;
                                        }
                                    }
                                    if (insertParent != null)
                                    {
                                        parent.RemoveChildTree(node);
                                        insertParent.AddChild(node);
                                        newPos = insertPos;
                                        if (offset > 0)
                                        {
                                            newPos += 1;
                                        }
                                        insertParent.MoveChildTree(node, newPos);
                                    }
                                }
                                else if (parent is Leiding && !(node is Leiding) && parent.Parent != null)
                                {
                                    int childPos;
                                    Leiding pseudoLeidingToAffect;
                                    // When the grandparent is no Leiding, all children move into a
                                    // new Leiding under the parent, so they can be regrouped as
                                    // siblings of that Leiding. Example: the new Leiding is the
                                    // only child, so its index is 0 and childPos becomes 1 or -1.
                                    if (!(parent.Parent is Leiding))
                                    {
                                        Leiding pseudo = new Leiding();
                                        while (parent.Children.Count > 0)
                                        {
                                            Node child = parent.Children[0];
                                            parent.RemoveChildTree(child);
                                            pseudo.AddChild(child);
                                        }

                                        parent.AddChild(pseudo);
                                        parent = pseudo;
                                        if (offset > 0)
                                        {
                                            childPos = pseudo.ChildIndex + 1;
                                        }
                                        else
                                        {
                                            childPos = pseudo.ChildIndex - 1;
                                        }
                                    }
                                    else
                                    {
                                        if (offset > 0)
                                        {
                                            childPos = parent.ChildIndex + 1;
                                        }
                                        else
                                        {
                                            childPos = parent.ChildIndex - 1;
                                        }
                                    }

                                    // The node's target Leiding is the sibling at childPos: a new
                                    // Leiding at the front for -1, a new one at the end past the
                                    // last index, the existing one when it is a Leiding, otherwise
                                    // a new Leiding inserted at childPos.
                                    if (childPos < 0)
                                    {
                                        pseudoLeidingToAffect = new Leiding();
                                        parent.Parent.AddChild(pseudoLeidingToAffect, 0, false);
                                    }
                                    else if (childPos >= parent.Parent.Children.Count)
                                    {
                                        pseudoLeidingToAffect = new Leiding();
                                        parent.Parent.AddChild(pseudoLeidingToAffect);
                                    }
                                    else if (parent.Parent.Children[childPos] is Leiding)
                                    {
                                        pseudoLeidingToAffect = parent.Parent.Children[childPos] as Leiding;
                                    }
                                    else
                                    {
                                        pseudoLeidingToAffect = new Leiding();
                                        parent.Parent.AddChild(pseudoLeidingToAffect, childPos, false);
                                    }

                                    node.Parent.RemoveChildTree(node);
                                    // Moving forward puts the node first in the target group and
                                    // moving back puts it last, so it stays next to the group it
                                    // left.
                                    if (offset > 0)
                                    {
                                        pseudoLeidingToAffect.AddChild(node, 0, false);
                                    }
                                    else
                                    {
                                        pseudoLeidingToAffect.AddChild(node);
                                    }

                                    // A Leiding left empty by the move is removed, so no empty
                                    // groups remain.
                                    if (parent.Children.Count == 0)
                                    {
                                        parent.Parent.RemoveChildTree(parent);
                                    }
                                }
                            }
                            else
                            {
                                Verdeelbord board = null;
                                // Only descendants of the target sibling are searched, so a
                                // Verdeelbord sibling itself does not count; the first board found
                                // in traversal order receives the node.
                                foreach (Node downNode in parent.Children[newPos].IterateDownExclusive)
                                {
                                    board = downNode as Verdeelbord;
                                    if (board != null) break;
                                }
                                if (board == null)
                                {
                                    parent.MoveChildTree(node, newPos);
                                }
                                else
                                {
                                    parent.RemoveChildTree(node);
                                    board.AddChild(node);
                                    // Entering a board forward puts the node first; entering
                                    // backward puts it last.
                                    newPos = offset > 0 ? 0 : (board.Children.Count - 1);
                                    board.MoveChildTree(node, newPos);
                                }
                            }
                            transaction.Complete();
                        }
                    }
                }
            }
        }

        private bool m_maxKringenReached = false;

        /// <summary>
        /// Runs only with a layouter; the margin under connection points is 25 with circuit names
        /// shown and 10 without. The scroll size is then updated, with a repaint only when refresh
        /// is true.
        /// </summary>
        public void BuildLayout(bool refresh)
        {
            if (m_layouter != null)
            {
                float extraMarginForNameBelowConnectionPoint = 25;
                if (!m_renderNaamKring) extraMarginForNameBelowConnectionPoint = 10;

                m_layouter.BuildLayout(
                    m_rootNodes,
                    extraMarginForNameBelowConnectionPoint,
                    LayouterContext.Schema);
                SetScrollSize(refresh);
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Globals.IsRuntime)
            {
                return;
            }
            // The layout is rebuilt each time the control becomes visible, since changes made
            // while it was hidden may not be laid out yet.
            if (Visible) BuildLayout(true);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // Losing focus ends an unfinished Mark pair, so undo and redo are not left disabled.
            CancelDrawingMarks();
        }

        /// <summary>
        /// Set while an AfterRootNodeChanged call is queued, so a burst of property changes leads
        /// to one layout rebuild.
        /// </summary>
        private bool m_afterRootNodeChangedPending = false;

        /// <summary>
        /// Defers the rebuild with BeginInvoke until the current message is done; later changes are
        /// folded into the call already queued.
        /// </summary>
        private void rootNode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!m_afterRootNodeChangedPending)
            {
                m_afterRootNodeChangedPending = true;
                System.Windows.Forms.MethodInvoker mi = new System.Windows.Forms.MethodInvoker(AfterRootNodeChanged);
                BeginInvoke(mi);
            }
        }

        private void rootNode_NeedRefresh(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void AfterRootNodeChanged()
        {
            // The flag is cleared before rebuilding, so a change raised during the rebuild queues
            // one more pass and is not lost.
            m_afterRootNodeChangedPending = false;
            BuildLayout(false);
            Refresh();
        }

        private IEnumerable<Node> IterateRootNodes
        {
            get
            {
                foreach (Node rootNode in m_rootNodes)
                {
                    yield return rootNode;
                }
            }
        }

        private IEnumerable<Node> IterateNodes
        {
            get
            {
                foreach (Node rootNode in IterateRootNodes)
                {
                    foreach (Node node in rootNode.IterateDownInclusive)
                    {
                        yield return node;
                    }
                }
            }
        }

        /// <summary>
        /// Lazily yields the positions where nodeToInsert may be added, each with rotation, parent,
        /// child index and chain flag. It also sets m_maxKringenReached as a side effect, so the
        /// flag changes only when the sequence is enumerated.
        /// </summary>
        private IEnumerable<InsertPoint> IteratePossibleInsertPoints(Node nodeToInsert)
        {
            // Determine margins from drawing constants

            float marginBetweenChild = 1.5f;
            // All offsets below are in world units. The local pi2 is a quarter turn, unlike the
            // field PI2, which is a full turn.
            float distance = 3.5f;
            float pi2 = (float)(System.Math.PI / 2);

            // The count check runs only when the authorization centre's value is below
            // int.MaxValue; at int.MaxValue the flag is just cleared.
            if (m_authorizationCenter != null && m_authorizationCenter.RetryReadLicenseFileNumberOfRetries < int.MaxValue)
            {
                int kringenCount = 0;
                foreach (Node node in IterateNodes)
                {
                    // A node is counted when it is an AutomatischeSchakelaar or Smeltveiligheid, a
                    // child of a Verdeelbord other than an Aardingsstrip, or a child of a
                    // StartNode.
                    if (node is AutomatischeSchakelaar || 
                        node is Smeltveiligheid || 
                        (node.Parent is Verdeelbord && !(node is Aardingsstrip)) || 
                        node.Parent is StartNode)
                    {
                        kringenCount++;
                    }

                    // At the limit, the value plus 2, no insert points at all are yielded and the
                    // warning is shown. Example: with 10, the twelfth counted node stops the
                    // sequence.
                    if (kringenCount >= m_authorizationCenter.RetryReadLicenseFileNumberOfRetries + 2)
                    {
                        m_maxKringenReached = true;
                        yield break;
                    }
                }
            }
            m_maxKringenReached = false;

            // Iterate all nodes

            foreach (Node node in IterateNodes)
            {
                if (node is NullNode)
                {
                    continue;
                }

                // Is this kind of node a child of the iterated node?

                if (!ChildIsAllowedForParent(nodeToInsert, node))
                {
                    continue;
                }

                // Nodes that belong to a cut template offer no insert points, so a cut subtree
                // cannot be pasted inside itself.
                if (m_nodeTemplateToAdd != null &&
                    m_nodeTemplateToAdd.IsCut &&
                    m_nodeTemplateToAddIds.Contains(node.Id))
                {
                    continue;
                }

                IEnumerable<Node> participatingChildren = GetParticipatingChildrenForInsertionPoints(node);

                // Depending on the node and children, generate possible insert points

                if (node is StartNode)
                {
                    // An empty start node offers one chained point at its first out point with
                    // rotation 0.
                    if (participatingChildren.Count() == 0)
                    {
                        // Child parent is a start node, and start its only child
                        InsertPoint ip = new InsertPoint(node.OutPoints[0].Position, 0, node, 0, false);
                        yield return ip;
                    }
                    else
                    {
                        // With children, each child gets a chained point at its in point, the
                        // first child also gets a point 2 units left of its area, and each child
                        // gets a point 5 units right of its area that inserts after it.
                        bool first = true;
                        foreach (Node child in participatingChildren)
                        {
                            // Child parent is a start node with children

                            InsertPoint ip = new InsertPoint(child.InPoint.Position, child.InPoint.Rotation, node, child.ChildIndex, true);
                            yield return ip;

                            RectangleF? area = Node.GetWorldAreaExcludingSatellites(child.IterateDownInclusive);
                            if (area != null)
                            {
                                if (first)
                                {
                                    ip = new InsertPoint(new Vector2D(area.Value.Left - 2f, child.InPoint.Position.Y), child.InPoint.Rotation, node, child.ChildIndex, false);
                                    yield return ip;
                                }

                                ip = new InsertPoint(new Vector2D(area.Value.Right + 5f, child.InPoint.Position.Y), child.InPoint.Rotation, node, child.ChildIndex + 1, false);
                                yield return ip;
                            }

                            first = false;
                        }
                    }
                }
                else
                {
                    // Nodes with fixed child positions offer one chained point per out point, with
                    // the out point's index as child index.
                    if (node.StrictChildPositions)
                    {
                        for (int i = 0; i < node.OutPoints.Count; i++)
                        {
                            ConnectionPoint cp = node.OutPoints[i];
                            yield return new InsertPoint(cp.Position, cp.Rotation, node, i, true);
                        }
                    }
                    else if (participatingChildren.Count() == 0)
                    {
                        InsertPoint ip = new InsertPoint(node.OutPoints[0].Position, 0, node, 0, false);
                        yield return ip;
                    }
                    else if (participatingChildren.Count() == 1)
                    {
                        // The continue also skips the free-drawing point at the end of the loop
                        // body for this node.
                        if (m_nodeTemplateToAddIds.Contains(participatingChildren.First().Id))
                        {
                            // When we're dragging a cut of node, we don't show the insert point options that would actually insert it elsewhere with another name.
                            // It's confusing.
                            continue;
                        }
                        else
                        {
                            // Leiding, Verdeelbord, DomoticaModule and Aftakkast get two side
                            // points around their single child: 2.625 units forward minus the 1.5
                            // margin, and 3.5 units to either side. The side sign is flipped for
                            // the three non-Leiding kinds.
                            if (node is Leiding || node is Verdeelbord || node is DomoticaModule || node is Aftakkast)
                            {
                                ConnectionPoint outPoint = node.OutPoints[0];
                                Vector2D offset = Vector2D.FromMagnitudeAndRotation(distance, node.Rotation + pi2);
                                if (node is Verdeelbord || node is DomoticaModule || node is Aftakkast)
                                {
                                    offset *= -1;
                                }
                                Vector2D margin = Vector2D.FromMagnitudeAndRotation(marginBetweenChild, node.Rotation);

                                // The side points are left out for a Leiding with rotation 0
                                // directly under a StartNode, unless free drawing is on.
                                if (m_freeDrawing || !(node is Leiding) || !Utilities.FloatsAreEqual(0, node.Rotation) || !(node.Parent is StartNode))
                                {
                                    yield return new InsertPoint(
                                        outPoint.Position +
                                        Vector2D.FromMagnitudeAndRotation(3 * distance / 4, node.Rotation) +
                                        offset - margin,
                                        participatingChildren.First().Rotation, node, 0, false);

                                    yield return new InsertPoint(
                                        outPoint.Position +
                                        Vector2D.FromMagnitudeAndRotation(3 * distance / 4, node.Rotation) -
                                        offset - margin,
                                        participatingChildren.First().Rotation, node, 1, false);
                                }

                                const int maxChainLength = 65464;
                                // A Leiding, or a DomoticaModule in free drawing, also offers a
                                // chained point at its out point while its width is below the
                                // constant.
                                if ((node is Leiding || (node is DomoticaModule && m_freeDrawing)) && node.Width < maxChainLength)
                                {
                                    yield return new InsertPoint(outPoint.Position, outPoint.Rotation, node, 0, true);
                                }
                            }
                            else
                            {
                                // Other nodes with one child offer only a chained point at that
                                // child's in point.
                                yield return new InsertPoint(node.Children[0].InPoint.Position, node.Children[0].InPoint.Rotation, node, 0, true);
                            }
                        }
                    }
                    else
                    {
                        // With several children, points are placed before the first child, between
                        // each pair and after the last; children in the cut set get no points of
                        // their own.
                        for (int i = 0; i < participatingChildren.Count(); i++)
                        {
                            Node child = participatingChildren.ElementAt(i);

                            if (m_nodeTemplateToAddIds.Contains(child.Id))
                            {
                                continue;
                            }

                            // When the parent's out rotation and the child's in rotation differ,
                            // the side offsets are mirrored.
                            bool oversteekWel = !Utilities.FloatsAreEqual(node.OutPoints[0].Rotation, child.InPoint.Rotation);

                            // Voor het eerste punt
                            if (i == 0)
                            {
                                ConnectionPoint point = child.InPoint;
                                // The first child's point lies 3.5 units to the side (rotation
                                // minus a quarter turn) and 1.5 units back along the child's
                                // rotation, and inserts at the child's index.
                                Vector2D offset = Vector2D.FromMagnitudeAndRotation(distance, child.Rotation - pi2);
                                if (oversteekWel)
                                {
                                    offset *= -1;
                                }
                                offset += Vector2D.FromMagnitudeAndRotation(-marginBetweenChild, child.Rotation);

                                yield return new InsertPoint(point.Position + offset, point.Rotation, node, child.ChildIndex, false);
                            }
                            else
                            {
                                Node previousChild = participatingChildren.ElementAt(i - 1);
                                // The in-between point is the midpoint of the two in points moved
                                // 1.5 units back; it is skipped when the previous child belongs to
                                // the cut set.
                                if (!m_nodeTemplateToAddIds.Contains(previousChild.Id))
                                {
                                    Vector2D previousPos = previousChild.InPoint.Position;
                                    Vector2D currentPos = child.InPoint.Position;
                                    Vector2D offset = Vector2D.FromMagnitudeAndRotation(-marginBetweenChild, child.Rotation);

                                    // Voor de punten tussen de noden
                                    InsertPoint iperm = new InsertPoint(offset + previousPos + (currentPos - previousPos) / 2, participatingChildren.ElementAt(i - 1).Rotation, node, participatingChildren.ElementAt(i).ChildIndex, false);
                                    yield return iperm;
                                }
                            }

                            // Voor het laatste punt
                            if (i == participatingChildren.Count() - 1)
                            {
                                // The last child's point mirrors the first on the other side (plus
                                // a quarter turn) and inserts after it.
                                ConnectionPoint point = child.InPoint;
                                Vector2D offset = Vector2D.FromMagnitudeAndRotation(distance, child.Rotation + pi2);
                                if (oversteekWel)
                                {
                                    offset *= -1;
                                }
                                offset += Vector2D.FromMagnitudeAndRotation(-marginBetweenChild, child.Rotation);

                                yield return new InsertPoint(point.Position + offset, point.Rotation, node, child.ChildIndex + 1, false);
                            }
                        }
                    }
                }

                // In free drawing, a node with siblings also offers a chained point at its own in
                // point, inserting at its index in its parent.
                if (m_freeDrawing && node.Parent != null && node.Parent.Children.Count > 1)
                {
                    yield return new InsertPoint(node.InPoint.Position, node.InPoint.Rotation, node.Parent, node.ChildIndex, true);
                }
            }
        }

        /// <summary>
        /// Decides whether child may go under parent. Free drawing allows everything, and so does a
        /// parent with no Verdeelbord above it before the StartNode; below a board, grounding,
        /// automaat, Smeltveiligheid, Leiding and board placement follow the rules in order.
        /// </summary>
        private bool ChildIsAllowedForParent(Node child, Node parent)
        {
            if (child == null || parent == null)
            {
                return false;
            }

            // Only an AutomatischeSchakelaar with IsAutomaat set counts here; one without it is
            // treated like any other node.
            bool childIsAutomaatOfSmeltveiligheid = (child is AutomatischeSchakelaar && (child as AutomatischeSchakelaar).IsAutomaat) || child is Smeltveiligheid;
            bool parentIsAutomaatOfSmeltveiligheid = (parent is AutomatischeSchakelaar && (parent as AutomatischeSchakelaar).IsAutomaat) || parent is Smeltveiligheid;

            if (m_freeDrawing) return true;

            // Check if there is a distribution board upstream, between the parent and the start node.

            bool thereIsABoardUpstream = false;
            // The upward walk stops at the StartNode, so boards above it are ignored.
            foreach (Node upstreamNode in parent.IterateUpExclusive)
            {
                if (upstreamNode is StartNode)
                {
                    break;
                }
                if (upstreamNode is Verdeelbord)
                {
                    thereIsABoardUpstream = true;
                    break;
                }
            }

            // If no board, anything goes.

            if (!thereIsABoardUpstream)
            {
                return true;
            }

            // If the parent is the start node (the user loose ends), anything goes.

            if (parent is StartNode)
            {
                return true;
            }

            // There's a board upstream from the parent, so the board rules apply.

            if (parent is Verdeelbord)
            {
                // Grounding strap
                if (child is Aardingsstrip || child is Aarding)
                {
                    // A board holds at most one Aarding or Aardingsstrip.
                    foreach (Node node in parent.Children)
                    {
                        if (node is Aarding || node is Aardingsstrip)
                        {
                            return false;
                        }
                    }
                    return true;
                }

                // Smeltveiligheid and automaat
                if (childIsAutomaatOfSmeltveiligheid)
                {
                    return true;
                }
                return false;
            }

            // Under an automaat or Smeltveiligheid, a Leiding, board or another protective device
            // is allowed only while the parent is empty; Transformator, Aansluitklem and
            // Aansluitpunt are allowed at any time.
            if (parentIsAutomaatOfSmeltveiligheid)
            {
                if (child is Leiding || child is Verdeelbord || childIsAutomaatOfSmeltveiligheid)
                {
                    if (parent.Children.Count == 0)
                    {
                        return true;
                    }
                }

                if (child is Transformator || child is Aansluitklem || child is Aansluitpunt)
                {
                    return true;
                }

                return false;
            }

            // Aarding
            if (parent is Aarding)
            {
                return false;
            }

            // Aardingsstrip
            if (parent is Aardingsstrip)
            {
                // An Aardingsstrip holds one Aarding and nothing else.
                return child is Aarding && parent.Children.Count == 0;
            }

            // A distribution board may only be added to an empty Leiding or to an automaat or smeltveiligheid.

            if (child is Verdeelbord)
            {
                return ((parent is Leiding && !(parent.Children.Count > 0)) || parentIsAutomaatOfSmeltveiligheid);
            }

            // If it is an automaat or a smeltveiligheid, it may only be added to a board.

            if (childIsAutomaatOfSmeltveiligheid)
            {
                return parent is Verdeelbord;
            }

            // If the parent is a Leiding and there are already children, only another Leiding can be added as a child of it.
            if (parent is Leiding && parent.Children.Count > 0 && parent.Children[0] is Leiding)
            {
                // Once a Leiding's first child is a Leiding, the Leiding is a group and only
                // further Leiding nodes may join.
                return child is Leiding;
            }

            if (child is Aardingsstrip || child is Aarding)
            {
                return parent is Verdeelbord;
            }

            return true;
        }

        /// <summary>
        /// Aarding and Aardingsstrip children are left out, so insert points are placed only around
        /// the other children.
        /// </summary>
        private ReadOnlyCollection<Node> GetParticipatingChildrenForInsertionPoints(Node node)
        {
            List<Node> participatingChildren = new List<Node>();

            foreach (Node child in node.Children)
            {
                if (child is Aardingsstrip || child is Aarding)
                {
                    continue;
                }
                participatingChildren.Add(child);
            }

            return participatingChildren.AsReadOnly();
        }

        /// <summary>
        /// Satellites are tested first, so a satellite drawn over a node is picked in its place;
        /// otherwise the first node in tree order whose area contains the point wins.
        /// </summary>
        private Node FindNodeAtPoint(System.Drawing.PointF worldPoint)
        {
            foreach (Node satellite in AllSatellites)
            {
                if (satellite.WorldArea.Contains(worldPoint))
                {
                    return satellite;
                }
            }

            foreach (Node node in AllNodesExcludingSatellites)
            {
                if (node.WorldArea.Contains(worldPoint))
                {
                    return node;
                }
            }

            return null;
        }

        private IEnumerable<Node> AllNodesExcludingSatellites
        {
            get
            {
                foreach (Node rootNode in m_rootNodes)
                {
                    if (rootNode != null)
                    {
                        foreach (Node node in rootNode.IterateDownInclusive)
                        {
                            if (node != null)
                            {
                                yield return node;
                            }
                        }
                    }
                }
            }
        }

        private IEnumerable<Node> AllSatellites
        {
            get
            {
                foreach (Node simpleNode in AllNodesExcludingSatellites)
                {
                    if (simpleNode != null)
                    {
                        foreach (Node satellite in simpleNode.Satellites)
                        {
                            if (satellite != null)
                            {
                                yield return satellite;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empty with no selection; otherwise the selected node alone or with its subtree,
        /// depending on m_selectTree.
        /// </summary>
        private IEnumerable<Node> SelectedNodesIterator
        {
            get
            {
                if (m_selectedNode == null)
                {
                    return new Node[] { };
                }
                else if (m_selectTree)
                {
                    return m_selectedNode.IterateDownInclusive;
                }
                else
                {
                    return m_selectedNode.IterateThis;
                }
            }
        }

        /// <summary>
        /// Yields tree nodes and satellites whose ids are in the template id cache, only while the
        /// template is cut; DoPaint uses it to highlight what a paste will move.
        /// </summary>
        private IEnumerable<Node> CutNodesIterator
        {
            get
            {
                if (m_nodeTemplateToAdd != null && m_nodeTemplateToAdd.IsCut)
                {
                    if (m_nodeTemplateToAddIds == null)
                    {
                        yield break;
                    }

                    foreach (Node rootNode in m_rootNodes)
                    {
                        foreach (Node node in rootNode.IterateDownInclusive)
                        {
                            foreach (Node satellite in node.Satellites)
                            {
                                if (m_nodeTemplateToAddIds.Contains(satellite.Id))
                                {
                                    yield return satellite;
                                }
                            }

                            if (m_nodeTemplateToAddIds.Contains(node.Id))
                            {
                                yield return node;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Nodes marked Selecteerbaar.Nee become null, so clicking them clears the selection.
        /// SelectionChanged fires only when the node or tree flag really changes.
        /// </summary>
        internal void SetSelection(Node selectedNode, bool selectTree)
        {
            if (selectedNode != null && selectedNode.Selecteerbaar == Selecteerbaar.Nee)
            {
                selectedNode = null;
            }
            if (m_selectedNode != selectedNode || m_selectTree != selectTree)
            {
                m_selectedNode = selectedNode;
                m_selectTree = selectTree;
                OnSelectionChanged();
            }
        }

        private void OnSelectionChanged()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, EventArgs.Empty);
            }
        }

        private void OnDrawingModeChangeRequest(DrawingMode requestedMode)
        {
            if (DrawingModeChangeRequest != null)
            {
                DrawingModeChangeRequestEventArgs e = new DrawingModeChangeRequestEventArgs(requestedMode);
                DrawingModeChangeRequest(this, e);
            }
        }

        private IUndoEngine UndoEngine
        {
            get { return Globals.UndoEngine; }
        }

        /// <summary>
        /// After undo or redo, a selected node without a StartNode above it is taken to be out of
        /// the tree and the selection is cleared.
        /// </summary>
        private void UndoEngine_AfterUndoRedo(object sender, EventArgs e)
        {
            if (m_selectedNode == null)
            {
                return;
            }

            bool selectedIsProperNode = false;
            foreach (Node node in m_selectedNode.IterateUpExclusive)
            {
                if (node is StartNode)
                {
                    selectedIsProperNode = true;
                    break;
                }
            }

            if (!selectedIsProperNode)
            {
                ClearSelection();
            }
        }

        /// <summary>
        /// Ends a satellite drag: records an undo step for the position, moves the satellite to the
        /// nearest node when that is another parent, and completes the Mark pair's transaction when
        /// one is open (otherwise a new one). Then undo is re-enabled and the drag origins are
        /// cleared.
        /// </summary>
        private void PinDraggedSatellite(Point location)
        {
            if (m_worldPosMouseDragStart == null || m_worldPosNodeDragStart == null || m_selectedNode == null || !m_selectedNode.IsSatellite)
            {
                return;
            }

            PointF worldPos = PixToWorldPosition(location.X, location.Y);
            Vector2D worldVector = new Vector2D(worldPos.X, worldPos.Y);

            Node parentForSatellite = FindParentForSatellite(m_selectedNode, worldVector);

            using (UndoTransaction transaction = (m_drawingMarksTransaction != null) ? m_drawingMarksTransaction : Globals.UndoEngine.StartTransaction())
            {
                // Undo for position

                Vector2D oldPos = m_worldPosNodeDragStart.Value - m_selectedNode.Parent.Position;
                // The undo action records its own reverse before restoring oldPos, so undoing this
                // step can be redone. oldPos is relative to the parent at drag start.
                Action<Node> position_undo = n =>
                {
                    Vector2D oldOldPos = n.Position;
                    Action<Node> position_undoundo = nn =>
                    {
                        nn.Position = oldOldPos;
                        nn.FirePositionChanged();
                    };
                    Globals.UndoEngine.Record(n, position_undoundo);
                    n.Position = oldPos;
                    n.FirePositionChanged();
                };
                Globals.UndoEngine.Record(m_selectedNode, position_undo);

                // Reparenting keeps the world position. Example: relative (5,5) under (10,0) is
                // (15,5) in the world; under a new parent at (14,4) it becomes (5,5) + (10,0) -
                // (14,4) = (1,1).
                if (parentForSatellite != null && parentForSatellite != m_selectedNode.Parent)
                {
                    m_selectedNode.Position = m_selectedNode.Position + (m_selectedNode.Parent.Position - parentForSatellite.Position);
                    m_selectedNode.Parent.RemoveSatellite(m_selectedNode);
                    parentForSatellite.AddSatellite(m_selectedNode);
                }
                else
                {
                    m_selectedNode.FirePositionChanged(); // Nodig zodat de grondplan-nodige de marker verplaatst
                }

                transaction.Complete();
                // The held Mark transaction is finished here, so the next drag starts its own
                // transaction.
                m_drawingMarksTransaction = null;
                UndoEngine.UndoRedoEnabled = true;
            }

            m_worldPosMouseDragStart = null;
            m_worldPosNodeDragStart = null;
        }

        #endregion
    }
}
