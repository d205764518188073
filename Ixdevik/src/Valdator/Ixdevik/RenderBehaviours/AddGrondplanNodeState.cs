/*
 * Handles the grondplan mode for placing a node. It holds a preview GrondplanNode for the chosen
 * node, rotates it on right clicks, snaps it to walls on mouse moves, and commits it to the
 * current page on a left click inside an undo transaction. The preview is created by setting
 * NodeIdToAdd, which looks the node up in the document or falls back to LooseNodeToAdd. The mouse
 * handlers do nothing until that preview exists. After a loose node is placed, the state clones it
 * under a new id and builds a new preview, so later clicks keep placing new loose nodes.
 */
using System;
using System.Collections.Generic;
using Valdator;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Geometry;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Palette;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.RenderBehaviours.StateScrollers;
using Valdator.Ixdevik.RenderBehaviours.Util;
using Valdator.Ixdevik.RenderTargets;
using Valdator.Ixdevik.ViewModels;
using Valdator.UndoRedo;

namespace Valdator.Ixdevik.RenderBehaviours
{
    public class AddGrondplanNodeState : IGrondplanStateBehaviour
    {
        private readonly GrondplanRenderTargetViewModel _owner;

        private Color _nodeColor = IDrawingResources.DefaultNodeColor;

        private readonly IModifierKeyProvider _modifierKeyProvider;

        /// <summary>
        /// The snapper is set to AddGronplanNode mode once, in the constructor, and positions the
        /// preview on each move and click.
        /// </summary>
        private readonly GrondplanSnapper _grondplanNodePlacementRule;

        /// <summary>
        /// Preview being placed. While it is null, the right-click handler returns false, the
        /// left-click handler does nothing and the move handler returns an empty list.
        /// </summary>
        private GrondplanNode _currentGrondPlanNode;

        /// <summary>
        /// A node that is not yet in the document tree; it is added to the document only when its
        /// preview is placed.
        /// </summary>
        private Node _looseNodeToAdd;

        public AddGrondplanNodeState(GrondplanRenderTargetViewModel owner, IModifierKeyProvider modifierKeyProvider)
        {
            _owner = owner;
            _modifierKeyProvider = modifierKeyProvider;
            _grondplanNodePlacementRule = new GrondplanSnapper(_owner, _modifierKeyProvider);
            _grondplanNodePlacementRule.SetGrondplanMode(GrondplanMode.AddGronplanNode);
        }

        public SnapTargets SnapTargets
        {
            get => _grondplanNodePlacementRule.GetSnapTargets();
            set => _grondplanNodePlacementRule.SetSnapTargets(value);
        }

        public Guid NodeIdToAdd
        {
            // Guid.Empty stands for no preview.
            get => CurrentGrondPlanNode?.NodeId ?? Guid.Empty;
            set
            {
                // Without a document there is nothing to look up, so the preview is cleared.
                if (_owner.Document == null)
                {
                    CurrentGrondPlanNode = null;
                    return;
                }

                var n = Node.FindNodeById(_owner.Document.RootNodes, value);

                // A loose node is found only through _looseNodeToAdd, and only when its id equals
                // value; any other unknown id clears the preview.
                if (n == null)
                {
                    if (_looseNodeToAdd != null && _looseNodeToAdd.Id == value)
                    {
                        n = _looseNodeToAdd;
                    }
                    else
                    {
                        CurrentGrondPlanNode = null;
                        return;
                    }
                }

                // RecordChanges stays false during the preview and is set to true only when the
                // left-click handler commits the node.
                CurrentGrondPlanNode = new GrondplanNode() { RecordChanges = false, NodeId = n.Id };

                if (_owner.CurrentPage != null)
                {
                    // Node dimensions are scaled into world units, for example width 10 at scale 2
                    // becomes 20. Without a current page, the preview keeps the size a new
                    // GrondplanNode starts with.
                    var scale = _owner.CurrentPage.CalculateScaleNodeToWorld();

                    CurrentGrondPlanNode.Width = n.Width * scale;
                    CurrentGrondPlanNode.Height = n.Height * scale;
                }

                if (n.WallConnection != null)
                {
                    // A wall-connected node gets its connection point half its width to the left
                    // of its origin; width 20 puts it at (-10, 0).
                    CurrentGrondPlanNode.WallConnectionPoint = new ConnectionPoint(new Vector2D(-CurrentGrondPlanNode.Width / 2f, 0), 0);
                }

                CurrentGrondPlanNode.Kleur = _owner.NodeColor;
            }
        }

        public Node LooseNodeToAdd { get => _looseNodeToAdd; set => _looseNodeToAdd = value; }

        public GrondplanNode CurrentGrondPlanNode
        {
            get => _currentGrondPlanNode;
            set => _currentGrondPlanNode = value;
        }

        public Color NodeColor
        {
            get => _nodeColor;
            set => _nodeColor = value;
        }

        public bool OnMouseDownWhileAddingGrondplanNode(Vector2D worldPos, IMouseButtonProvider mouseButton)
        {
            // Acts only on a right click in add mode with a preview; it returns true when it
            // handled the click and false otherwise.
            if (mouseButton.RightButton && _owner.Mode == GrondplanMode.AddGronplanNode && CurrentGrondPlanNode != null)
            {
                // Shift rotates the text placement and Control rotates the address placement; the
                // node itself turns only when neither key is held.
                if (_modifierKeyProvider.ModifierHasShiftKey)
                {
                    GrondplanNodeScrollerBehaviour.RotateTekstPlaatsing(CurrentGrondPlanNode);
                }
                else if (_modifierKeyProvider.ModifierHasControlKey)
                {
                    GrondplanNodeScrollerBehaviour.RotateAdresPlaatsing((CurrentGrondPlanNode));
                }
                else
                {
                    // The base step is pi/2 (90 degrees). Alt takes precedence and gives pi/8
                    // (22.5 degrees). Otherwise a motion detector, whether loose or found in the
                    // document, turns by pi/4 (45 degrees).
                    var angle = System.Math.PI / 2;

                    if (_modifierKeyProvider.ModifierHasAltKey)
                    {
                        angle /= 4;
                    }
                    else if (_looseNodeToAdd is Bewegingsdetector
                        || CurrentGrondPlanNode != null
                            && _owner.Document != null
                            && Node.FindNodeById(_owner.Document.RootNodes, CurrentGrondPlanNode.NodeId) is Bewegingsdetector)
                    {
                        angle /= 2;
                    }

                    // Rotation accumulates, so four plain clicks add 2 pi.
                    CurrentGrondPlanNode.Rotation += (float)angle;
                }

                return true;
            }

            return false;
        }

        public void OnMouseDownWhileAddingGrondplanNodeWithLeftButtonDown(Vector2D worldPos)
        {
            if (_owner.Mode == GrondplanMode.AddGronplanNode && CurrentGrondPlanNode != null)
            {
                // The preview is snapped at the click position first, so the node lands where the
                // snapper puts it, not at the raw cursor.
                _grondplanNodePlacementRule.SnapNodeToWalls(CurrentGrondPlanNode, worldPos, GrondplanGridSize.GridSizeThinMM(_owner.CurrentPage));

                // Without a current page, the click only moves the preview.
                if (_owner.CurrentPage != null)
                {
                    // Adding to the page, adding the loose node and setting the editable share one
                    // undo transaction, which is completed only after every step has run.
                    using (UndoTransaction trans = Globals.UndoEngine.StartTransaction())
                    {
                        CurrentGrondPlanNode.Kleur = _owner.NodeColor;

                        CurrentGrondPlanNode.RecordChanges = true;

                        _owner.CurrentPage.GrondplanNodes.Add(CurrentGrondPlanNode);

                        IEditable editable = null;

                        // A placed loose node is replaced by a clone with a fresh id. Setting
                        // NodeIdToAdd then finds that clone through _looseNodeToAdd, because the
                        // document does not contain it, and builds a new preview for the next
                        // click. The original goes into the document and becomes the editable.
                        if (_looseNodeToAdd != null && _looseNodeToAdd.Id == CurrentGrondPlanNode.NodeId)
                        {
                            var ln = _looseNodeToAdd;

                            _looseNodeToAdd = _looseNodeToAdd.Clone(true);
                            _looseNodeToAdd.Id = Guid.NewGuid();

                            NodeIdToAdd = _looseNodeToAdd.Id;
                            _owner.Document.AddLooseNode(ln);
                            editable = ln as IEditable;
                        }

                        // editable is null here unless a loose node was just placed.
                        _owner.SetEditable(editable, true);
                        trans.Complete();
                    }
                }
            }
        }

        /// <summary>
        /// Returns two areas to redraw: the preview's box before and after snapping. Each box
        /// reaches twice the width and four times the height to either side of the position, so
        /// width 10 at x 100 spans x 80 to 120.
        /// </summary>
        public List<Rectangle2D> OnMouseMoveWhileAddingGrondplanNode(Vector2D worldPos)
        {
            var result = new List<Rectangle2D>();

            if (_currentGrondPlanNode == null)
            {
                return result;
            }

            var grondplanNodeAABBRenderBox = new Rectangle2D(new Vector2D(_currentGrondPlanNode.Position.X - (_currentGrondPlanNode.Width * 2), _currentGrondPlanNode.Position.Y - (_currentGrondPlanNode.Height * 4)),
                                                                new Vector2D(_currentGrondPlanNode.Position.X + (_currentGrondPlanNode.Width * 2), _currentGrondPlanNode.Position.Y + (_currentGrondPlanNode.Height * 4)));


            _grondplanNodePlacementRule.SnapNodeToWalls(CurrentGrondPlanNode, worldPos, GrondplanGridSize.GridSizeThinMM(_owner.CurrentPage));

            var grondplanNodeAABBRenderBox2 = new Rectangle2D(new Vector2D(_currentGrondPlanNode.Position.X - (_currentGrondPlanNode.Width * 2), _currentGrondPlanNode.Position.Y - (_currentGrondPlanNode.Height * 4)),
                                                                new Vector2D(_currentGrondPlanNode.Position.X + (_currentGrondPlanNode.Width * 2), _currentGrondPlanNode.Position.Y + (_currentGrondPlanNode.Height * 4)));

            result.Add(grondplanNodeAABBRenderBox);
            result.Add(grondplanNodeAABBRenderBox2);

            return result;
        }
    }
}
