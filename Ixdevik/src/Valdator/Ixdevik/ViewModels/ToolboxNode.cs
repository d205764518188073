/*
 * Supplies one toolbox entry for a model node: a text description and a small icon, both built on
 * first access and then cached. The description lists the node's bill-of-materials lines, one per
 * line with a quantity prefix, and is cut short after about 100 characters. The icon lays out the
 * node alone, measures its world area without satellites, then renders it into a 120×32 bitmap
 * with a scale that fits the box, capped by ElementScale, and centred.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik.BOM;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

namespace Valdator.Ixdevik.ViewModels
{
    public class ToolboxNode
    {
        private Node _node;
        private IDrawingResourceFactory _drawingResourceFactory;
        private IResourceStore _resourceStore;
        private string _description = null;
        private IImage _nodeIconImage = null;

        public ToolboxNode(Node node, IResourceStore resourceStore, IDrawingResourceFactory drawingResourceFactory)
        {
            _node = node;
            _resourceStore = resourceStore;
            _drawingResourceFactory = drawingResourceFactory;
        }

        public static int NodeItemWidth { get { return 120; } }
        public static int NodeItemHeight { get { return 32; } }
        /// <summary>
        /// Largest zoom allowed for an icon; with DpiScale 1 it is 3.5, so tiny nodes are not blown
        /// up to fill the box.
        /// </summary>
        public static float ElementScale { get { return 3.5f * Valdator.Ixdevik.Globals.DpiScale; } }

        public Node Node
        {
            get { return _node; }
        }

        public string Description
        {
            get
            {
                if (_node == null)
                    return null;

                if (_description == null)
                {
                    var descriptorFactory = new BomDescriptorFactory(_resourceStore, _node, true, false, true);

                    // With no lines, nothing is cached, so each get builds the descriptor again.
                    if (descriptorFactory.Lines == null || descriptorFactory.Lines.Count < 1)
                    {
                        _description = null;
                        return null;
                    }

                    StringBuilder stringBuilder = new StringBuilder(128);

                    foreach (var line in descriptorFactory.Lines)
                    {
                        if (stringBuilder.Length > 0)
                            stringBuilder.Append("\n");
                        // A quantity prefix is written only for counts above one, for example "3x
                        // Socket" next to a plain "Switch".
                        if (line.Number > 1)
                        {
                            stringBuilder.Append(line.Number);
                            stringBuilder.Append("x ");
                        }

                        // The limit is checked after the separator and prefix are appended, so the
                        // text can end in a line such as "2x ...".
                        if (stringBuilder.Length > 100)
                        {
                            stringBuilder.Append("...");
                            break;
                        }

                        stringBuilder.Append(line.Description);
                    }

                    _description = stringBuilder.ToString();
                }

                return _description;
            }
        }

        public IImage NodeIconImage
        {
            get
            {
                if (_nodeIconImage == null && _node != null)
                {
                    EendraadschemaLayouter eendraadschemaLayouter = new EendraadschemaLayouter();
                    // The layout has to be built before the world area is read, because the area
                    // comes from positions the layouter assigns.
                    eendraadschemaLayouter.BuildLayout(new Node[] { _node }, 25f, Rendering.LayouterContext.Library);
                    float scale;
                    Rectangle2D area = NodeRendererBase.GetWorldAreaExcludingSatellites(_node.IterateDownInclusive);

                    // With no measurable area, null is returned and nothing is cached, so a later
                    // get tries again.
                    if (area == null)
                        return null;

                    ConnectedNodeRenderer renderer = new ConnectedNodeRenderer(new Collection<Ixdevik.Model.Node>() { _node }, false, true, 10f);

                    var image = _drawingResourceFactory.CreateBitmap(NodeItemWidth, NodeItemHeight);
                    var g = _drawingResourceFactory.GetGraphicsFromImage(image);

                    g.Clear(Valdator.Drawing.Color.Transparent);
                    var scaleHorizontal = (float)NodeItemWidth / area.Width;
                    var scaleVertical = (float)NodeItemHeight / area.Height;
                    // The scale is the smallest of the horizontal fit, the vertical fit and
                    // ElementScale. Example: an area of 60×8 gives 120/60 = 2 and 32/8 = 4, and
                    // with ElementScale 3.5 the scale is 2.
                    scale = float.MaxValue;
                    scale = System.Math.Min(scale, scaleHorizontal);
                    scale = System.Math.Min(scale, scaleVertical);
                    scale = System.Math.Min(scale, ElementScale);

                    var needHeight = System.Math.Max(area.Height * scale, NodeItemHeight);

                    // Centring: the shift undoes the area's origin and splits the spare width and
                    // height evenly. For the 60×8 area at (0,0) with scale 2, needHeight is
                    // max(16, 32) = 32, left is 0 and top is (0 + (16 − 8)/2) × 2 = 8, which
                    // centres the 16 px drawing vertically.
                    float left = ((-area.Left) + ((NodeItemWidth / scale) - area.Width) / 2) * scale;
                    float top = ((-area.Top) + ((needHeight / scale) - area.Height) / 2) * scale;

                    g.TranslateTransform(left, top);
                    renderer.Render(g, scale, false, Valdator.DIContainer.Instance.Get<IDrawingResources>());

                    _nodeIconImage = image;
                }

                return _nodeIconImage;
            }
        }
    }
}
