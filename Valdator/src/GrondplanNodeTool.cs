/*
 * Places plan nodes. SelectNode builds a preview GrondplanNode from a node in the document tree,
 * or from a loose node held outside that tree, and a snapper locked to the node-adding phase moves
 * it. A right click rotates the preview or cycles its label placements, and PlaceNode commits it
 * to the current page. Until SelectNode has set a preview, HandleRightClick returns false,
 * PlaceNode does nothing and GetPlacementBounds returns an empty list. When a loose node is
 * placed, a fresh clone is selected right away, so each later click places a new node.
 */
using System;
using System.Collections.Generic;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels;
using Valdator.Ixdevik.Platform;

public sealed class GrondplanNodeTool : InteractionBase
{
    private readonly GrondplanRenderTargetViewModel viewModel;
    private readonly IModifierKeyProvider modifierKeys;
    private readonly GrondplanSnapper snapper;
    /// <summary>
    /// Preview that follows the cursor; SelectNode creates it and PlaceNode hands it to the page.
    /// </summary>
    private GrondplanNode? selectedNode;
    /// <summary>
    /// Node kept outside the document's root tree; SelectNode can still find it by id, and each
    /// placement clones it.
    /// </summary>
    private Node? selectedLooseNode;
    /// <summary>
    /// Read and written only through GetNodeColor and SetNodeColor; SelectNode and PlaceNode colour
    /// the preview from viewModel.NodeColor instead.
    /// </summary>
    private Color nodeColor = IRenderPalette.DefaultStroke;

    public GrondplanNodeTool(GrondplanRenderTargetViewModel viewModel, IModifierKeyProvider modifierKeys)
    {
        this.viewModel = viewModel;
        this.modifierKeys = modifierKeys;
        var nodeSnapper = new GrondplanSnapper(this.viewModel, this.modifierKeys);
        // Fixing the phase here means every snap this tool makes uses node-adding rules.
        nodeSnapper.SetSnapPhase(SnapMode2.AddGrondplanNodes);
        snapper = nodeSnapper;
    }

    /// <summary>
    /// Returns the snapper's options so a caller can store them and later restore them through
    /// SetPlacementState.
    /// </summary>
    public DragSnapshot GetPlacementState()
    {
        return snapper.GetSnapOptions();
    }

    public void SetPlacementState(DragSnapshot state)
    {
        snapper.SetSnapOptions(state);
    }

    public Guid GetSelectedNodeId()
    {
        // With no preview the id is Guid.Empty.
        if (GetSelectedNode() == null)
        {
            return Guid.Empty;
        }
        return GetSelectedNode()!.NodeId;
    }

    public void SelectNode(Guid id)
    {
        if (viewModel.Document == null)
        {
            SetSelectedNode(null);
            return;
        }
        // Looks in the document tree first; the selected loose node is matched only when the tree
        // has no node with this id.
        Node? node = Node.FindNodeById(viewModel.Document.RootNodes, id);
        if (node == null)
        {
            if (selectedLooseNode != null && selectedLooseNode.Id == id)
            {
                node = selectedLooseNode;
            }
            else
            {
                SetSelectedNode(null);
                return;
            }
        }
        // RecordChanges stays false while the node is only a preview; PlaceNode switches it on
        // just before adding it to the page.
        SetSelectedNode(new GrondplanNode { RecordChanges = false, NodeId = node.Id });
        if (viewModel.CurrentPage != null)
        {
            // The node's size is converted to world units with the page scale, so a width of 8 at
            // scale 0.5 becomes 4; without a page the preview keeps its default size.
            float scale = viewModel.CurrentPage.CalculateScaleNodeToWorld();
            GetSelectedNode()!.Width = node.Width * scale;
            GetSelectedNode()!.Height = node.Height * scale;
        }
        if (node.WallConnection != null)
        {
            // Puts the wall point at the middle of the left edge, so a width of 4 gives (-2, 0);
            // this must follow the size step because it reads Width.
            GetSelectedNode()!.WallConnectionPoint = new ConnectionPoint(new Vector2D(-GetSelectedNode()!.Width / 2f, 0f), 0f);
        }
        GetSelectedNode()!.Kleur = viewModel.NodeColor;
    }

    public Node? GetSelectedLooseNode()
    {
        return selectedLooseNode;
    }

    public void SetSelectedLooseNode(Node? node)
    {
        selectedLooseNode = node;
    }

    public GrondplanNode? GetSelectedNode()
    {
        return selectedNode;
    }

    public void SetSelectedNode(GrondplanNode? node)
    {
        selectedNode = node;
    }

    public Color GetNodeColor()
    {
        return nodeColor;
    }

    public void SetNodeColor(Color color)
    {
        nodeColor = color;
    }

    /// <summary>
    /// Returns true when the click was consumed: Shift cycles the text placement, Command cycles
    /// the address placement, and otherwise the preview rotates.
    /// </summary>
    public bool HandleRightClick(Vector2D position, IMouseButtons buttons)
    {
        if (buttons.RightButton && viewModel.Mode == SnapMode2.AddGrondplanNodes && GetSelectedNode() != null)
        {
            if (modifierKeys.ModifierHasShiftKey)
            {
                PlacementCycler.CycleTextPlacement(GetSelectedNode()!);
            }
            else if (modifierKeys.ModifierHasCommandKey)
            {
                PlacementCycler.CycleAddressPlacement(GetSelectedNode()!);
            }
            else
            {
                // A quarter turn by default. Alt takes precedence and gives a sixteenth turn;
                // otherwise a motion detector, whether loose or in the document tree, gives an
                // eighth turn.
                float angle = 1.5707964f;
                if (modifierKeys.ModifierHasAltKey)
                {
                    angle /= 4f;
                }
                else if (selectedLooseNode is Bewegingsdetector
                    || GetSelectedNode() != null && viewModel.Document != null && Node.FindNodeById(viewModel.Document.RootNodes, GetSelectedNode()!.NodeId) is Bewegingsdetector)
                {
                    angle /= 2f;
                }
                GetSelectedNode()!.Rotation += angle;
            }
            return true;
        }
        return false;
    }

    public void PlaceNode(Vector2D position)
    {
        if (viewModel.Mode == SnapMode2.AddGrondplanNodes && GetSelectedNode() != null)
        {
            // Moves the preview to the snapped point using the current page's grid step before
            // anything is committed.
            snapper.SnapNodeToPoint(GetSelectedNode()!, position, PrintScaleHelper.GetGridStep(viewModel.CurrentPage));
            if (viewModel.CurrentPage != null)
            {
                // Captured before the loose-node branch swaps the selection, so the notification
                // names the node that was actually added.
                var placedNode = GetSelectedNode()!;
                using (var undoGroup = UndoEngineProvider.GetUndoEngine().BeginGroup())
                {
                    GetSelectedNode()!.Kleur = viewModel.NodeColor;
                    GetSelectedNode()!.RecordChanges = true;
                    viewModel.CurrentPage.GrondplanNodes.Add(GetSelectedNode()!);
                    // A preview built from the loose node shares its id. The original loose node
                    // goes into the document, and a clone with a new id becomes the next preview;
                    // SelectNode finds that clone through selectedLooseNode because the clone is
                    // not yet in the tree.
                    if (selectedLooseNode != null && selectedLooseNode.Id == GetSelectedNode()!.NodeId)
                    {
                        var looseNode = selectedLooseNode;
                        selectedLooseNode = selectedLooseNode.Clone(true);
                        selectedLooseNode.Id = Guid.NewGuid();
                        SelectNode(selectedLooseNode.Id);
                        viewModel.Document!.AddLooseNode(looseNode);
                    }
                    // Committing the group makes adding the node and adding the loose node a
                    // single undoable step.
                    undoGroup.Commit();
                }
                viewModel.NotifyGrondplanNodePlaced(placedNode);
            }
        }
    }

    /// <summary>
    /// Also moves the preview, because it snaps it to the given position.
    /// </summary>
    public List<Rectangle2D> GetPlacementBounds(Vector2D position)
    {
        var bounds = new List<Rectangle2D>();
        if (selectedNode == null)
        {
            return bounds;
        }
        // Each box spans two node widths to the left and right and four node heights above and
        // below the position; one box is taken before the snap and one after.
        var before = new Rectangle2D(
            new Vector2D(selectedNode.Position.X - selectedNode.Width * 2f, selectedNode.Position.Y - selectedNode.Height * 4f),
            new Vector2D(selectedNode.Position.X + selectedNode.Width * 2f, selectedNode.Position.Y + selectedNode.Height * 4f));
        snapper.SnapNodeToPoint(GetSelectedNode()!, position, PrintScaleHelper.GetGridStep(viewModel.CurrentPage));
        var after = new Rectangle2D(
            new Vector2D(selectedNode.Position.X - selectedNode.Width * 2f, selectedNode.Position.Y - selectedNode.Height * 4f),
            new Vector2D(selectedNode.Position.X + selectedNode.Width * 2f, selectedNode.Position.Y + selectedNode.Height * 4f));
        bounds.Add(before);
        bounds.Add(after);
        return bounds;
    }
}
