using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using Valdator.Ixdevik.Model;
using System.Windows.Forms;
using Valdator.Ixdevik.Renderers;
using System.Drawing.Drawing2D;
using Valdator.Ixdevik.ViewModels;
using Valdator.Ixdevik.Authorization;
using Valdator.Ixdevik.BOM;
using Valdator.Globalization;


namespace Valdator.Ixdevik.WinForms
{
    public class EendraadschemaToolbox : UserControl
    {
        class Definitions
        {
            public const int MaxFavorites = 10;        // Maximum number of favorites permitted.
            public const string DragDropFormat = "DRAG_DROP_NODE";
            public static readonly float IconScale = 2.8f * Globals.DpiScale;
            public static readonly float ElementScale = 3.5f * Globals.DpiScale;
            public static readonly float TabWidth = 60f * Globals.DpiScale;
            public static readonly float TabHeight = 32f * Globals.DpiScale;
            public static readonly float TabMarginTop = 8f * Globals.DpiScale;
            public static readonly float TabMarginLeft = 2f * Globals.DpiScale;
            public static readonly float TabMarginBottom = 4f * Globals.DpiScale;
            public static readonly float ElementsBorderTop = 5f * Globals.DpiScale;
            public static readonly int ExpandWidth = (int)(160f * Globals.DpiScale);
            public static readonly float ExpandHotspotWidth = 6f * Globals.DpiScale;
            public static readonly float ExpandHotspotButtonSize = 2.5f * Globals.DpiScale;
            public static readonly float ItemMaxHeight = 540f * Globals.DpiScale / 10f;
            public static readonly float ItemMinHeight = 20f * Globals.DpiScale;
        }

        class DrawingObjects
        {
            public static readonly Brush BrushFrameBackActive;
            public static readonly Brush BrushFrameBackInactive;
            public static readonly Brush BrushNodeBackOdd;
            public static readonly Brush BrushNodeBackEven;
            public static readonly Brush BrushExpandAreaBackground;
            public static readonly Brush BrushDrop;
            public static readonly Pen PenSeparator;
            public static readonly Pen PenSeparatorNoDash;
            public static readonly Pen PenFrameBorderActive;
            public static readonly Pen PenFrameBorderInactive;
            public static readonly Pen PenDrop;

            static DrawingObjects()
            {
                BrushFrameBackActive = new SolidBrush(Color.WhiteSmoke);
                BrushFrameBackInactive = new SolidBrush(Color.Gainsboro);
                BrushNodeBackOdd = new SolidBrush(Color.WhiteSmoke);
                BrushNodeBackEven = new SolidBrush(Color.Gainsboro);
                BrushExpandAreaBackground = new SolidBrush(Color.FromArgb(235, 235, 235));
                BrushDrop = new SolidBrush(Color.Black);
                PenSeparator = new Pen(Color.DarkGray, 1.25f);
                PenSeparatorNoDash = new Pen(Color.DarkGray, 1f);
                PenFrameBorderActive = new Pen(Color.Black, 1f);
                PenFrameBorderInactive = new Pen(Color.DarkGray, 1f);
                PenDrop = new Pen(Color.Black, 1f);

                PenFrameBorderActive.Alignment = PenAlignment.Inset;
                PenFrameBorderInactive.Alignment = PenAlignment.Inset;
                PenSeparator.DashStyle = DashStyle.Dot;
            }
        }

        // Fields:

        public event EventHandler SelectedNodeChanged;
        public event EventHandler ExpandedChanged;

        int m_originalWidth;

        ToolTip m_toolTip;
        IContainer components;

        EendraadschemaToolboxViewModel m_viewmodel = new EendraadschemaToolboxViewModel();

        List<EendraadschemaToolboxItem> m_toolboxItemsMain = new List<EendraadschemaToolboxItem>();        // Items in the selected category.
        List<EendraadschemaToolboxItem> m_toolboxItemsExpanded = new List<EendraadschemaToolboxItem>();    // Items in the selected expanded node set.

        int m_selectedTabIndex;
        int m_expandedNodeSetIndex = -1;
        Node m_selectedNode;

        Point m_lastMove = new Point(0, 0);

        EendraadschemaToolboxItem m_itemDropBefore;
        EendraadschemaToolboxItem m_itemDropAfter;

        bool m_dropping;
        Timer m_expandTimer;

        ResourceStore m_resourceStore = new ResourceStore();
        LooseNodeSelector m_looseNodeSelector;
        Document m_document;

        AuthorizationCenter m_authorizationCenter;
        Instellingen m_instellingen = new Instellingen();

        public EendraadschemaToolbox()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.ResizeRedraw = true;

            this.InitializeComponent();
            this.m_resourceStore = ResourceStore.Global ?? this.m_resourceStore;
            this.m_instellingen.PropertyChanged += m_instellingen_PropertyChanged;

            if (!Globals.IsRuntime)
                return;

            this.m_viewmodel.BuildCategories();
        }

        private string BuildToolTip(Node node)
        {
            if (node == null)
                return null;

            Bom bom = new Bom(this.m_resourceStore, node, true, false, true);
            if(bom.Lines == null || bom.Lines.Count < 1)
                return null;

            StringBuilder builder = new StringBuilder(128);
            foreach (var line in bom.Lines)
            {
                if (builder.Length > 0)
                    builder.Append(" + ");

                if (line.Number > 1)
                {
                    builder.Append(line.Number);
                    builder.Append(" x ");
                }

                if (builder.Length > 100)
                {
                    builder.Append("...");
                    break;
                }

                builder.Append(line.Description);
            }

            return builder.ToString();
        }

        bool Expanded
        {
            get => (this.Width > this.m_originalWidth);
            set
            {
                if (!value)
                    m_expandedNodeSetIndex = -1;
                if (value == this.Expanded)
                    return;

                if (this.m_originalWidth <= 0)
                    return;

                if (value)
                    this.Width = this.m_originalWidth + Definitions.ExpandWidth;
                else
                    this.Width = this.m_originalWidth;

                this.OnExpandedChanged();
            }
        }

        public bool IsLooseNodeToolbox
        {
            get => this.m_viewmodel.IsLooseNodeToolbox;
            set => this.m_viewmodel.IsLooseNodeToolbox = value;
        }

        public bool ShowLooseNodeCategory
        {
            get => this.m_viewmodel.ShowLooseNodeCategory;
            set => this.m_viewmodel.ShowLooseNodeCategory = value;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Node SelectedNode
        {
            get => this.m_selectedNode;
            private set
            {
                this.m_selectedNode = value;

                foreach (EendraadschemaToolboxItem item in this.m_toolboxItemsMain)
                    item.IsSelected = (item.RootNode == this.m_selectedNode);

                this.OnSelectedNodeChanged();
                this.Refresh();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AuthorizationCenter AuthorizationCenter
        {
            get => this.m_authorizationCenter;
            set
            {
                this.m_authorizationCenter = value;
                this.m_looseNodeSelector.AuthorizationCenter = value;
                this.m_viewmodel.BuildCategories();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Instellingen Instellingen
        {
            get => m_instellingen;
            set
            {
                if (this.m_instellingen != null)
                    this.m_instellingen.PropertyChanged -= this.m_instellingen_PropertyChanged;

                this.m_instellingen = value;

                this.m_looseNodeSelector.Instellingen = value;

                if (this.m_instellingen != null)
                    this.m_instellingen.PropertyChanged += this.m_instellingen_PropertyChanged;

                this.ApplyInstellingen();
            }
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            m_dropping = false;

            ToolboxCategory category = m_viewmodel.Categories[m_selectedTabIndex];
            if (category != m_viewmodel.CatFavorites)
                return;

            EendraadschemaToolboxDragDropData dragData = drgevent.Data.GetData(
              Definitions.DragDropFormat) as EendraadschemaToolboxDragDropData;

            if (dragData == null || dragData.Node == null || (m_itemDropAfter == null && m_itemDropBefore == null))
                return;

            Node nodeToInsert = dragData.Node;

            EendraadschemaToolboxItem dropItem = (m_itemDropAfter ?? m_itemDropBefore);
            Node dropNode = dropItem.RootNode;
            if (dropNode == null)
                return;

            NodeSet nodeSetToInsertIn = FindNodeSet(dropNode);
            if (nodeSetToInsertIn == null)
                return;

            bool dropInMainArea = m_toolboxItemsExpanded.Contains(dropItem) == false;

            NodeSet nodeSetToInsert = FindNodeSet(nodeToInsert);
            if (nodeSetToInsert == null)
                return;

            if (dragData.DragStartedInExpandedArea == false
                && dropInMainArea == true
                && dropItem.RootNode != nodeToInsert)
            {
                // Move Node from main to favorites.

                category.NodeSets.Remove(nodeSetToInsert);

                int nodeSetIndex = category.NodeSets.IndexOf(nodeSetToInsertIn);

                if (m_itemDropAfter != null)
                    nodeSetIndex++;

                category.NodeSets.Insert(nodeSetIndex, nodeSetToInsert);
            }
            else if (
              dragData.DragStartedInExpandedArea == true &&
              dropInMainArea == true)
            {
                // Move node from expanded to favorites.

                if (nodeSetToInsert.Nodes.Count > 1)
                    nodeSetToInsert.RemoveNode(nodeToInsert);
                else
                    category.NodeSets.Remove(nodeSetToInsert);

                int nodeSetIndex = category.NodeSets.IndexOf(nodeSetToInsertIn);

                if (m_itemDropAfter != null)
                    nodeSetIndex++;

                NodeSet newNodeSet = new NodeSet();
                newNodeSet.Nodes.Add(nodeToInsert);

                category.NodeSets.Insert(nodeSetIndex, newNodeSet);
            }
            else if (dropItem.RootNode != nodeToInsert)
            {
                // Move node from expanded to expanded.

                if (nodeSetToInsert.Nodes.Count > 1)
                    nodeSetToInsert.RemoveNode(nodeToInsert);
                else
                    category.NodeSets.Remove(nodeSetToInsert);

                int nodeIndex = nodeSetToInsertIn.Nodes.IndexOf(dropNode);
                if (nodeIndex >= 0)
                {
                    if (m_itemDropAfter != null)
                        nodeIndex++;

                    nodeSetToInsertIn.Nodes.Insert(nodeIndex, nodeToInsert);
                    nodeSetToInsertIn.ActiveNodeIndex = nodeIndex;
                    m_expandedNodeSetIndex = category.NodeSets.IndexOf(nodeSetToInsertIn);
                }
            }

            SaveFavorieten();
            BuildItemsMain();
            BuildItemsExpanded();
            Refresh();
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            m_dropping = true;
        }

        protected override void OnDragLeave(EventArgs e)
        {
            m_dropping = false;
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            Point controlLocation = this.PointToScreen(new Point(0, 0));
            OnMove(drgevent.X - controlLocation.X, drgevent.Y - controlLocation.Y);

            drgevent.Effect = DragDropEffects.None;

            EendraadschemaToolboxDragDropData dragData = drgevent.Data.GetData(
              Definitions.DragDropFormat) as EendraadschemaToolboxDragDropData;

            if (dragData == null || dragData.Node == null || (m_itemDropAfter == null && m_itemDropBefore == null))
                return;

            // Is the node set full? Then do not allow a drop.
            EendraadschemaToolboxItem dropItem = (m_itemDropAfter ?? m_itemDropBefore);
            Node dropNode = dropItem.RootNode;
            if (dropNode == null)
                return;

            NodeSet nodeSetToInsertIn = FindNodeSet(dropNode);
            if (nodeSetToInsertIn == null)
                return;

            if (nodeSetToInsertIn.Nodes.Count >= 10)
                return;

            if (dragData.DragStartedInExpandedArea == true
              && m_toolboxItemsMain.Contains(dropItem)
              && m_toolboxItemsMain.Count >= 10)
            {
                return;
            }

            drgevent.Effect = DragDropEffects.Move;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.DeleteCurrentFavoriteNode();
                return;
            }

            base.OnKeyDown(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (this.CheckCategoryClicked(e) == true)
                return;

            bool showFavorites = this.FavoritesVisible;

            foreach (EendraadschemaToolboxItem item in m_toolboxItemsMain)
            {
                if (item.HitTestPixels(e.X, e.Y) != 0)
                {
                    this.SelectedNode = item.RootNode;

                    if (showFavorites == true)
                    {
                        EendraadschemaToolboxDragDropData dragData = new EendraadschemaToolboxDragDropData();
                        dragData.DragStartedInExpandedArea = false;
                        dragData.Node = item.RootNode;

                        DataObject data = new DataObject(Definitions.DragDropFormat, dragData);
                        this.DoDragDrop(data, DragDropEffects.Move);
                    }

                    return;
                }
            }

            foreach (EendraadschemaToolboxItem item in m_toolboxItemsExpanded)
            {
                if (item.HitTestPixels(e.X, e.Y) != 0)
                {
                    this.SelectedNode = item.RootNode;
                    if (m_selectedTabIndex >= 0 &&
                      m_selectedTabIndex < m_viewmodel.Categories.Count &&
                      m_expandedNodeSetIndex >= 0 &&
                      m_expandedNodeSetIndex < m_viewmodel.Categories[m_selectedTabIndex].NodeSets.Count)
                    {
                        NodeSet nodeSet = m_viewmodel.Categories[m_selectedTabIndex].NodeSets[m_expandedNodeSetIndex];
                        nodeSet.ActiveNodeIndex = nodeSet.Nodes.IndexOf(this.SelectedNode);
                    }

                    foreach (EendraadschemaToolboxItem item2 in m_toolboxItemsExpanded)
                        item2.IsSelected = false;
                    item.IsSelected = true;

                    BuildItemsMain();

                    this.Refresh();

                    if (showFavorites == true)
                    {
                        EendraadschemaToolboxDragDropData dragData = new EendraadschemaToolboxDragDropData();
                        dragData.DragStartedInExpandedArea = true;
                        dragData.Node = item.RootNode;

                        DataObject data = new DataObject(Definitions.DragDropFormat, dragData);
                        this.DoDragDrop(data, DragDropEffects.Move);
                    }

                    return;
                }
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (m_dropping == false && !LooseNodesVisible)
                StopExpand();
            base.OnMouseLeave(e);

            m_toolTip.Hide(this);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            this.OnMove(e.X, e.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (this.LooseNodesVisible)
                return;

            StopExpand();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!Globals.IsRuntime)
                return;

            var graphics = e.Graphics;
            Utilities.SetGraphicsRenderingModeHighQuality(graphics);

            DrawCategoryTabs(graphics);

            DrawExpandedArea(graphics);

            if (m_selectedTabIndex <= -1)
                return;

            List<EendraadschemaToolboxItem> boxes = new List<EendraadschemaToolboxItem>();

            boxes.AddRange(m_toolboxItemsMain);
            if (Expanded)
                boxes.AddRange(m_toolboxItemsExpanded);

            foreach (EendraadschemaToolboxItem item in boxes)
            {
                item.Render(graphics, m_dropping);

                Utilities.TryDrawDashedLine(graphics, DrawingObjects.PenSeparator, DrawingObjects.PenSeparatorNoDash,
                item.XPixels + 6,
                item.YPixels + 3 + item.HeightPixels,
                item.XPixels - 12 + item.WidthPixels,
                item.YPixels + 3 + item.HeightPixels);

                if (m_dropping == true)
                {
                    float? drawItemDrop = null;

                    if (item == m_itemDropBefore)
                        drawItemDrop = item.YPixels - 3;
                    else
                    if (item == m_itemDropAfter)
                        drawItemDrop = item.YPixels + item.HeightPixels + 3;

                    if (drawItemDrop != null)
                    {
                        graphics.DrawLine(DrawingObjects.PenDrop,
                          item.XPixels + 6, (float)drawItemDrop,
                          item.XPixels + item.WidthPixels - 6, (float)drawItemDrop);

                        graphics.FillPolygon(DrawingObjects.BrushDrop, new PointF[]
                        {
                      new PointF(item.XPixels + 6, (float)drawItemDrop - 4),
                      new PointF(item.XPixels + 12, (float)drawItemDrop),
                      new PointF(item.XPixels + 6, (float)drawItemDrop + 4)
                        });

                        graphics.FillPolygon(DrawingObjects.BrushDrop, new PointF[]
                        {
                      new PointF(item.XPixels + item.WidthPixels - 6, (float)drawItemDrop - 4),
                      new PointF(item.XPixels + item.WidthPixels - 12, (float)drawItemDrop),
                      new PointF(item.XPixels + item.WidthPixels - 6, (float)drawItemDrop + 4)
                        });
                    }
                }
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (m_originalWidth == 0 && this.Visible)
                m_originalWidth = this.Width;
            this.BuildItemsMain();
            this.Refresh();

            base.OnVisibleChanged(e);
        }

        public void SetInitialSelection()
        {
            if (this.m_viewmodel.IsLooseNodeToolbox)
            {
                SetSelection(1, 0);
            }
            else
            {
                SetSelection(2, 6);
            }
        }

        public void ClearSelection()
        {
            if (LooseNodesVisible)
            {
                SetSelection(1, -1);
            }
            else
            {
                SetSelection(m_selectedTabIndex, -1);
            }
        }

        public void AddClipboardNode(Node node)
        {
            node.Rotation = 0.0f;
            this.m_viewmodel.CatClipboard.InsertNodeAtFront(node, "Gekopieerde symbolen");
            ShowClipboard();
        }

        public bool CanAddFavorite
        {
            get 
            {
                if (m_viewmodel.CatFavorites.NodeSets.Count >= Definitions.MaxFavorites)
                    return false;
                return true;
            }
        }

        public bool AddFavoriteNode(Node node)
        {
            if (node == null)
                return true;

            if (!this.CanAddFavorite)
                return false;

            ShowFavorites();

            foreach (Node n in node.IterateDownInclusive)
                n.Id = Guid.NewGuid();

            node.Rotation = 0.0f;
            this.m_viewmodel.CatFavorites.AddNode(node);
            this.SelectedNode = node;

            SaveFavorieten();

            return true;
        }

        public void DeleteCurrentFavoriteNode()
        {
            if(!this.FavoritesVisible)
                return;

            Node node = this.SelectedNode;
            NodeSet nodeSet = this.FindNodeSet(this.SelectedNode);
            if (nodeSet == null)
                return;

            if (nodeSet.Nodes.Count == 1)
            {
                this.m_viewmodel.CatFavorites.RemoveNodeSet(nodeSet);
            }
            else
            {
                nodeSet.RemoveNode(node);
            }

            // Selecting first node.
            if (m_viewmodel.CatFavorites.NodeSets.Count > 0 && m_viewmodel.CatFavorites.NodeSets[0].Nodes.Count > 0)
                this.SelectedNode = m_viewmodel.CatFavorites.NodeSets[0].ActiveNode;
            else
                this.SelectedNode = null;

            this.BuildItemsExpanded();
            this.BuildItemsMain();

            this.SaveFavorieten();

            this.Refresh();
        }

        void OnExpandedChanged()
        {
            if (this.ExpandedChanged == null)
                return;

            this.ExpandedChanged(this, EventArgs.Empty);
        }

        void SetSelection(int categoryIndex, int nodeIndex)
        {
            if (categoryIndex >= m_viewmodel.Categories.Count)
                return;

            this.m_selectedTabIndex = categoryIndex;

            if (this.LooseNodesVisible)
            {
                m_looseNodeSelector.Visible = true;
                this.Expanded = true;
                m_looseNodeSelector.Initialize();
            }
            else
            {
                m_looseNodeSelector.Visible = false;
                this.Expanded = false;

                if (nodeIndex < 0 || nodeIndex >= m_viewmodel.Categories[categoryIndex].ActiveNodes.Count)
                    this.SelectedNode = null;
                else
                {
                    this.SelectedNode = m_viewmodel.Categories[categoryIndex].ActiveNodes[nodeIndex];
                }
            }

            BuildItemsMain();
            this.Refresh();
        }

        void ShowClipboard()
        {
            ShowCategory(m_viewmodel.CatClipboard, true);
        }

        void ShowFavorites()
        {
            if (!this.FavoritesVisible)
            {
                LoadFavorieten();
                ShowCategory(m_viewmodel.CatFavorites, false);
            }
        }

        NodeSet FindNodeSet(Node node)
        {
            if (node == null)
                return null;

            ToolboxCategory category = m_viewmodel.Categories[m_selectedTabIndex];
            if (category == null)
                return null;

            foreach (NodeSet nodeSet in category.NodeSets)
            {
                if (nodeSet == null)
                    continue;

                foreach (var previewNode in nodeSet.Nodes)
                {
                    if (previewNode == null)
                        continue;

                    if (node == previewNode.RootNode)
                        return nodeSet;
                }
            }

            return null;
        }

        void OnMove(int x, int y)
        {
            if (m_lastMove.X == x && m_lastMove.Y == y)
                return;
            m_lastMove = new Point(x, y);

            EendraadschemaToolboxItem itemDropBefore = null;
            EendraadschemaToolboxItem itemDropAfter = null;

            // Check for hotspots.
            for (int i = 0; i < m_viewmodel.Categories.Count; i++)
            {
                if (GetTabArea(i).Contains(x, y))
                {
                    if (!string.IsNullOrEmpty(m_viewmodel.Categories[i].ToolTip))
                    {
                        this.m_toolTip.Show(this.m_resourceStore.GetSafe(m_viewmodel.Categories[i].ToolTip),
                          this, x + 24, y, 20000);
                        Refresh();

                        return;
                    }
                }
            }

            // Check expanded hotspot margin.
            if (m_expandedNodeSetIndex > -1 && m_expandedNodeSetIndex < m_toolboxItemsMain.Count &&
              m_toolboxItemsMain[m_expandedNodeSetIndex].HitTestExpandAreaMarginPixels(x, y, m_dropping))
            {
                return;
            }

            // Check expand items hotspots.
            for (int i = 0; i < m_toolboxItemsMain.Count; i++)
            {
                if (m_toolboxItemsMain[i].HitTestExpandAreaPixels(x, y, m_dropping))
                {
                    m_toolTip.Hide(this);
                    StartExpand();
                    if (m_expandedNodeSetIndex != i)
                    {
                        m_expandedNodeSetIndex = i;
                        Refresh();
                    }
                    return;
                }
            }

            // Mouse leave hotspot.
            if (x <= this.m_originalWidth && !LooseNodesVisible)
                StopExpand();

            List<EendraadschemaToolboxItem> boxes = new List<EendraadschemaToolboxItem>();
            boxes.AddRange(m_toolboxItemsMain);
            if (Expanded)
                boxes.AddRange(m_toolboxItemsExpanded);

            int hit = 0;
            foreach (EendraadschemaToolboxItem item in boxes)
            {
                hit = item.HitTestPixels(x, y);
                if (hit != 0)
                {
                    string tip = m_viewmodel.Categories[m_selectedTabIndex].GetNodeTooltip(item.RootNode);
                    if (tip != null)
                        tip = this.m_resourceStore.GetSafe(tip);
                    else
                        tip = this.BuildToolTip(item.RootNode);
                    if (tip?.Length > 250)
                        tip = tip.Substring(0, 250);

                    m_toolTip.Show(tip, this, x + 24, y, 20000);

                    if (hit < 0)
                        itemDropBefore = item;
                    else
                        itemDropAfter = item;
                    break;
                }
            }

            if (hit == 0)
                m_toolTip.Hide(this);

            this.ItemDropAfter = itemDropAfter;
            this.ItemDropBefore = itemDropBefore;
        }

        EendraadschemaToolboxItem ItemDropBefore
        {
            set
            {
                if (value == m_itemDropBefore)
                    return;

                m_itemDropBefore = value;
                Refresh();
            }
        }

        EendraadschemaToolboxItem ItemDropAfter
        {
            set
            {
                if (value == m_itemDropAfter)
                    return;

                m_itemDropAfter = value;
                Refresh();
            }
        }

        bool CheckCategoryClicked(MouseEventArgs e)
        {
            for (int i = 0; i < m_viewmodel.Categories.Count; i++)
            {
                if (GetTabArea(i).Contains(e.X, e.Y))
                {
                    if (i != m_selectedTabIndex)
                    {
                        m_selectedTabIndex = i;

                        if (FavoritesVisible)
                            LoadFavorieten();

                        m_looseNodeSelector.Visible = LooseNodesVisible;
                        Expanded = LooseNodesVisible;
                        BuildItemsMain();

                        this.SelectedNode = null;

                        if (LooseNodesVisible)
                            m_looseNodeSelector.Initialize();

                        if (m_viewmodel.Categories[m_selectedTabIndex].NodeSets != null &&
                          m_viewmodel.Categories[m_selectedTabIndex].NodeSets.Count > 0)
                        {
                            this.SelectedNode = m_viewmodel.Categories[m_selectedTabIndex].NodeSets[0].ActiveNode;
                            OnSelectedNodeChanged();
                        }

                        this.Refresh();
                    }

                    return true;
                }
            }

            return false;
        }

        void DrawExpandedArea(Graphics g)
        {
            if (this.Expanded)
            {
                GraphicsPath frameRectangle = GetExpandedPath(GetExpandedArea());

                g.FillPath(DrawingObjects.BrushExpandAreaBackground, frameRectangle);
                g.DrawPath(DrawingObjects.PenFrameBorderActive, frameRectangle);
            }
        }

        void DrawCategoryTabs(Graphics g)
        {
            for (int i = 0; i < m_viewmodel.Categories.Count; i++)
            {
                RectangleF tabArea = GetTabArea(i);
                GraphicsPath tabFrameShape = GetTabShape(tabArea);

                Pen penFrame;
                Brush brushFrameBack;
                if (i == m_selectedTabIndex)
                {
                    tabFrameShape.AddPath(GetMainShape(GetMainArea()), false);
                    penFrame = DrawingObjects.PenFrameBorderActive;
                    brushFrameBack = DrawingObjects.BrushFrameBackActive;
                }
                else
                {
                    penFrame = DrawingObjects.PenFrameBorderInactive;
                    brushFrameBack = DrawingObjects.BrushFrameBackInactive;
                }

                g.FillPath(brushFrameBack, tabFrameShape);
                g.DrawPath(penFrame, tabFrameShape);

                GraphicsState state = g.Save();

                g.TranslateTransform(tabArea.Left + tabArea.Width / 2, tabArea.Top + tabArea.Height / 2);
                g.ScaleTransform(Definitions.IconScale, Definitions.IconScale);

                if (m_viewmodel.Categories[i].IconNode != null)
                {
                    using (INodeRenderer nodeRenderer = NodeRendererRegistry.Instance.GetRenderer(m_viewmodel.Categories[i].IconNode))
                        nodeRenderer.Render(g, Color.Black, NodeRenderContext.EendraadschemaToolboxCategoryIcon, false, null, null, null);
                }
                else if (m_viewmodel.Categories[i].IconImage != null)
                {
                    Image categoryImage = m_viewmodel.Categories[i].IconImage;
                    g.ScaleTransform(
                        0.3f * DrawingResources.GetFontScale(g, false),
                        0.3f * DrawingResources.GetFontScale(g, false)
                    );
                    g.DrawImage(categoryImage, -categoryImage.Width / 2f, -categoryImage.Height / 2f);
                }

                g.Restore(state);
            }
        }

        void ShowCategory(ToolboxCategory category, bool selectFirst)
        {
            if (category == null)
                return;

            int categoryIndex = m_viewmodel.Categories.IndexOf(category);
            int nodeIndex = selectFirst ? 0 : category.NodeSets.Count - 1;

            SetSelection(categoryIndex, nodeIndex);
        }

        void OnSelectedNodeChanged()
        {
            if (this.SelectedNodeChanged == null)
                return;

            this.SelectedNodeChanged(this, EventArgs.Empty);
        }

        RectangleF GetTabArea(int index)
        {
            return new RectangleF(Definitions.TabMarginLeft, Definitions.TabMarginTop +
              index * (Definitions.TabHeight + Definitions.TabMarginBottom),
              Definitions.TabWidth, Definitions.TabHeight);
        }

        RectangleF GetMainArea()
        {
            return new RectangleF(Definitions.TabMarginLeft + Definitions.TabWidth, 0,
              m_originalWidth - (Definitions.TabMarginLeft + Definitions.TabWidth + 3),
              this.Height - 3);
        }

        RectangleF GetExpandedArea()
        {
            return new RectangleF(m_originalWidth + 4, 0,
              Definitions.ExpandWidth - 5, this.Height - 3);
        }

        GraphicsPath GetTabShape(RectangleF area)
        {
            float radius = 4;
            GraphicsPath path = new GraphicsPath();

            path.AddLine(area.Right, area.Bottom, area.Left + radius, area.Bottom);
            path.AddArc(area.Left, area.Bottom - (2 * radius), radius * 2, radius * 2, 90, 90);
            path.AddLine(area.Left, area.Bottom - radius, area.Left, area.Top + radius);
            path.AddArc(area.Left, area.Top, radius * 2, radius * 2, 180, 90);
            path.AddLine(area.Left + radius, area.Top, area.Right, area.Top);

            return path;
        }

        GraphicsPath GetMainShape(RectangleF area)
        {
            RectangleF tabArea = GetTabArea(m_selectedTabIndex);
            float radius = 6;
            GraphicsPath path = new GraphicsPath();

            path.AddLine(area.Left, tabArea.Top, area.Left, area.Top + radius);
            path.AddArc(area.Left, area.Top, radius * 2, radius * 2, 180, 90);
            path.AddLine(area.Left + radius, area.Top, area.Right - radius, area.Top);
            path.AddArc(area.Right - (2 * radius), area.Top, 2 * radius, 2 * radius, 270, 90);
            path.AddLine(area.Right, area.Top + radius, area.Right, area.Bottom - radius);
            path.AddArc(area.Right - (2 * radius), area.Bottom - (2 * radius), 2 * radius, 2 * radius, 1, 90);
            path.AddLine(area.Right - radius, area.Bottom, area.Left + radius, area.Bottom);
            path.AddArc(area.Left, area.Bottom - (2 * radius), radius * 2, radius * 2, 90, 90);
            path.AddLine(area.Left, area.Bottom - radius, area.Left, tabArea.Bottom);

            return path;
        }

        void SaveFavorieten()
        {
            Cursor currentCursor = Cursor;
            Cursor = Cursors.WaitCursor;

            Favorieten favorieten = new Favorieten();
            favorieten.Clear();

            foreach (NodeSet nodeSet in m_viewmodel.CatFavorites.NodeSets)
                favorieten.Add(nodeSet);

            favorieten.Save();

            Cursor = currentCursor;
        }

        void LoadFavorieten()
        {
            try
            {
                Globals.UndoEngine.SuspendRecord();

                Cursor currentCursor = Cursor;
                Cursor = Cursors.WaitCursor;

                m_viewmodel.CatFavorites.NodeSets.Clear();

                Favorieten favorieten = Favorieten.Load();
                if (favorieten == null)
                    return;

                EendraadschemaLayouter layouter = new EendraadschemaLayouter();

                foreach (NodeSet nodeSet in favorieten)
                {
                    if (nodeSet == null || nodeSet.Nodes == null)
                        continue;
                    if (this.m_viewmodel.IsLooseNodeToolbox)
                        nodeSet.Nodes = nodeSet.Nodes.Where(n => !(n is Mark)).ToList();
                    if (nodeSet.Nodes.Count == 0)
                        continue;

                    m_viewmodel.CatFavorites.NodeSets.Add(nodeSet);

                    foreach (Node node in nodeSet.Nodes)
                    {
                        if (node != null)
                            layouter.BuildLayout(new Node[] { node }, 25, LayouterContext.Library);
                    }
                }

                BuildItemsMain();
                BuildItemsExpanded();
                Refresh();

                Cursor = currentCursor;
            }
            finally
            {
                Globals.UndoEngine.ResumeRecord();
            }
        }

        GraphicsPath GetExpandedPath(RectangleF area)
        {
            RectangleF? hotSpotRectangle = null;
            if (m_expandedNodeSetIndex > -1 && m_expandedNodeSetIndex < m_toolboxItemsMain.Count)
            {
                EendraadschemaToolboxItem toolboxItem = m_toolboxItemsMain[m_expandedNodeSetIndex];
                hotSpotRectangle = new RectangleF(m_originalWidth, toolboxItem.YPixels - 3,
                  16, toolboxItem.HeightPixels + 6);
            }

            float radius = 4;

            GraphicsPath path = new GraphicsPath();

            if (hotSpotRectangle != null)
                path.AddLine(area.Left, hotSpotRectangle.Value.Top + 4, area.Left, area.Top + radius);

            path.AddArc(area.Left, area.Top, radius * 2, radius * 2, 180, 90);
            path.AddLine(area.Left + radius, area.Top, area.Right - radius, area.Top);
            path.AddArc(area.Right - (2 * radius), area.Top, 2 * radius, 2 * radius, 270, 90);
            path.AddLine(area.Right, area.Top + radius, area.Right, area.Bottom - radius);
            path.AddArc(area.Right - (2 * radius), area.Bottom - (2 * radius), 2 * radius, 2 * radius, 1, 90);
            path.AddLine(area.Right - radius, area.Bottom, area.Left + radius, area.Bottom);
            path.AddArc(area.Left, area.Bottom - (2 * radius), radius * 2, radius * 2, 90, 90);

            if (hotSpotRectangle != null)
            {
                path.AddLine(area.Left, area.Bottom - radius, area.Left, hotSpotRectangle.Value.Bottom - 4);
                path.AddPath(GetTabShape(new RectangleF(area.Left - 26, hotSpotRectangle.Value.Top + 4, 26,
                  hotSpotRectangle.Value.Height - 8)), true);
            }
            else
            {
                path.AddLine(area.Left, area.Bottom - radius, area.Left, area.Top + radius);
            }

            return path;
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_toolTip = new ToolTip(components);
            this.m_expandTimer = new System.Windows.Forms.Timer(this.components);
            this.m_looseNodeSelector = new LooseNodeSelector();
            this.SuspendLayout();

            this.m_toolTip.AutoPopDelay = 10000;
            this.m_toolTip.InitialDelay = 10000;
            this.m_toolTip.ReshowDelay = 10000;
            this.m_toolTip.UseFading = false;

            this.m_expandTimer.Tick += new System.EventHandler(this.m_ExpandTimer_Tick);
            this.m_looseNodeSelector.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_looseNodeSelector.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_looseNodeSelector.Location = new System.Drawing.Point(66, 0);
            this.m_looseNodeSelector.Name = "m_looseNodeSelector";
            this.m_looseNodeSelector.Size = new System.Drawing.Size(339, 477);
            this.m_looseNodeSelector.TabIndex = 0;
            this.m_looseNodeSelector.Visible = false;
            this.m_looseNodeSelector.SelectedLooseNodeChanged += new System.EventHandler(this.m_looseNodeSelector_SelectedLooseNodeChanged);

            this.AllowDrop = true;
            this.Controls.Add(this.m_looseNodeSelector);
            this.Name = "EendraadschemaToolbox";
            this.Size = new System.Drawing.Size(404, 481);
            this.ResumeLayout(false);

        }

        void m_ExpandTimer_Tick(object sender, EventArgs e)
        {
            m_expandTimer.Enabled = false;
            Expanded = true;

            BuildItemsExpanded();

            Refresh();
        }

        void BuildItemsExpanded()
        {
            m_toolboxItemsExpanded.Clear();

            if(m_selectedTabIndex < 0 || m_selectedTabIndex >= this.m_viewmodel.Categories.Count)
                return;

            ToolboxCategory category = m_viewmodel.Categories[m_selectedTabIndex];
            if(category == null)
                return;

            if(m_expandedNodeSetIndex < 0 || m_expandedNodeSetIndex >= category.NodeSets.Count)
                return;

            NodeSet nodeSet = category.NodeSets[m_expandedNodeSetIndex];

            EendraadschemaLayouter layouter = new EendraadschemaLayouter();

            float boxY = Definitions.ElementsBorderTop;

            foreach (Node n in nodeSet.Nodes)
            {
                layouter.BuildLayout(new Node[] { n }, 25, LayouterContext.Library);

                int boxWidth = Definitions.ExpandWidth - 28;
                EendraadschemaToolboxItem item = new EendraadschemaToolboxItem(n, m_originalWidth + 8,
                  boxY, boxWidth, Definitions.ItemMinHeight, Definitions.ItemMaxHeight, Definitions.ElementScale);
                item.IsSelected = (n == this.SelectedNode);

                m_toolboxItemsExpanded.Add(item);

                boxY += item.HeightPixels;
                boxY += 6;
            }
        }

        void StartExpand()
        {
            m_expandTimer.Enabled = true;
        }

        void StopExpand()
        {
            m_expandTimer.Enabled = false;

            Expanded = false;

            Refresh();
            m_toolTip.Hide(this);
        }
        // Build the layout of the toolbox.
        public void BuildItemsMain()
        {
            m_toolboxItemsMain.Clear();

            if (this.m_selectedTabIndex < 0 || this.m_selectedTabIndex >= this.m_viewmodel.Categories.Count)
                return;

            ToolboxCategory category;
            try
            {
              category = this.m_viewmodel.Categories[m_selectedTabIndex];
            }
            catch(ArgumentOutOfRangeException)
            {
                return;
            }
            if (category == null)
                return;

            EendraadschemaLayouter layouter = new EendraadschemaLayouter();

            float boxY = Definitions.ElementsBorderTop;

            foreach (NodeSet nodeSet in category.NodeSets)
            {
                Node n = nodeSet.ActiveNode;
                if (n == null)
                    continue;

                layouter.BuildLayout(new Node[] { n }, 25, LayouterContext.Library);

                float boxWidth = this.m_originalWidth - (Definitions.TabMarginLeft + Definitions.TabWidth) - 28;

                EendraadschemaToolboxItem item = new EendraadschemaToolboxItem(n, Definitions.TabMarginLeft + Definitions.TabWidth + 4,
                  boxY, boxWidth, Definitions.ItemMinHeight, Definitions.ItemMaxHeight, Definitions.ElementScale);
                item.CanExpand = nodeSet.Nodes.Count > 1 || category == m_viewmodel.CatFavorites;
                item.ExpandAreaIsEmpty = nodeSet.Nodes.Count <= 1;
                item.IsSelected = (n == this.SelectedNode);

                m_toolboxItemsMain.Add(item);

                boxY += item.HeightPixels;
                boxY += 6;
            }
        }

        public void ApplyInstellingen()
        {
            if (this.m_instellingen == null)
                return;

            this.m_viewmodel.ShowLooseNodeCategory = this.m_instellingen.LosseSymbolen;
            this.m_looseNodeSelector.Instellingen = this.m_instellingen;
            this.m_viewmodel.Instellingen = this.m_instellingen;
            this.m_viewmodel.BuildCategories();
        }


        public bool FavoritesVisible
        {
            get
            {
                return this.m_viewmodel.Categories.IndexOf(this.m_viewmodel.CatFavorites) == this.m_selectedTabIndex;
            }
        }

        public bool LooseNodesVisible
        {
            get => this.m_viewmodel.Categories.IndexOf(this.m_viewmodel.CatLooseNodes) == this.m_selectedTabIndex;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Document Document
        {
            get => m_document;
            set
            {
                m_document = value;
                this.m_looseNodeSelector.Document = m_document;
            }
        }
        void m_looseNodeSelector_SelectedLooseNodeChanged(object sender, EventArgs e)
        {
            this.SelectedNode = this.m_looseNodeSelector.SelectedLooseNode;
        }

        internal void ShowAndSelect(GrondplanNodeInfo looseNodeInfo)
        {
            int index = this.m_viewmodel.Categories.IndexOf(this.m_viewmodel.CatLooseNodes);
            if (index < 0)
                return;

            this.SetSelection(index, 0);
            this.m_looseNodeSelector.ShowAndSelect(looseNodeInfo);
        }

        void m_instellingen_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.ApplyInstellingen();
        }


    }
}
