/*
 * Shows the side toolbox of the floor-plan editor: a column of painted tabs on the left and a
 * scrolling panel of template controls on the right, filled according to the selected tab. The tab
 * list is built once and cached from fixed kinds, numbered clip-art folders next to the assembly,
 * and one tab per circuit of the current document's DocumentInfo. Changing the tab disposes the
 * panel's controls and refills it. The control then selects the first item that can be picked and
 * reports the pick through SelectedItemChanged. When the document's Grondplan changes, counts are
 * recomputed and circuit-node controls whose copies are already placed are made unselectable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Valdator.Globalization;
using Valdator.Ixdevik.Authorization;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Model.Info;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.Properties;
using Valdator.UndoRedo;
using System.IO;
using System.Reflection;

namespace Valdator.Ixdevik.WinForms
{
    /// <summary>
    /// Tabs are painted by hand in OnPaint and hit-tested in GetTabIndex; both map a visible slot
    /// to a list index by adding m_tabInfoIndexFirstTab.
    /// </summary>
    public class GrondplanToolbox : UserControl, IHasToolTip
    {
        #region Fields

        /// <summary>
        /// Starts as an empty store so FillPanel and the fill methods can call GetSafe and
        /// Translate before a host assigns one; the setter can still replace it with null, which
        /// FillPanel's null-conditional Translate call tolerates.
        /// </summary>
        private ResourceStore m_resourceStore = new ResourceStore();

        /// <summary>
        /// The document whose circuits become tabs; the Document setter moves the PropertyChanged
        /// subscription whenever it is replaced.
        /// </summary>
        private Document m_document;
        /// <summary>
        /// Index into the cached tab list of the tab whose contents fill the panel; kept below the
        /// list count by SetTabInfoIndexSelectedTab.
        /// </summary>
        private int m_tabInfoIndexSelectedTab = 0;
        /// <summary>
        /// Index into the cached tab list of the tab drawn in the topmost slot; the visible tabs
        /// are this index up to this plus MaxNumberOfTabs minus one.
        /// </summary>
        private int m_tabInfoIndexFirstTab = 0;

        /// <summary>
        /// The current pick in the panel. It is written only through the SelectedItem setter so
        /// that SelectedItemChanged fires on every real change.
        /// </summary>
        private ToolBoxControlBase m_selectedItem = null;

        /// <summary>
        /// Read only by ShouldAddLooseNodes, which decides whether the loose-nodes tab exists when
        /// the tab list is built.
        /// </summary>
        private AuthorizationCenter m_authorizationCenter = null;
        /// <summary>
        /// Passed to each ToolBoxControlImage built for the house-elements tab.
        /// </summary>
        private IUserInterfaceService m_uiService;

        /// <summary>
        /// Per-document counts (how many of each node exist and how many are on the floor plan);
        /// null when there is no document, in which case SetSelectable and the Grondplan handler do
        /// nothing.
        /// </summary>
        private DocumentInfo m_documentInfo = null;

        /// <summary>
        /// Lazily built tab list; null means it must be rebuilt, which BuildDocumentInfo forces.
        /// </summary>
        private List<GrondplanToolboxTabInfo> m_grondplanToolboxTabInfos = null;

        /// <summary>
        /// One calculator shared by all toolbox instances, created on the first Grondplan change
        /// seen by any of them.
        /// </summary>
        private static GrondplanInfoCalculator s_grondplanInfoCalculator;

        #endregion
        #region Constructors

        /// <summary>
        /// Double buffering plus AllPaintingInWmPaint and UserPaint let OnPaint draw every tab
        /// without flicker, and ResizeRedraw repaints the whole control on every resize because the
        /// tab column depends on Height.
        /// </summary>
        public GrondplanToolbox()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            ResizeRedraw = true;

            // The designer fields must exist before the button images are set and before FillPanel
            // adds controls to m_flowLayoutPanel.
            InitializeComponent();

            // Arrow images go through Utilities.GetScaledImage so they follow the same DPI scaling
            // as the tab geometry in Definitions.
            m_btnTabUp.BackgroundImage = Utilities.GetScaledImage(Resources.up);
            m_btnTabUpUp.BackgroundImage = Utilities.GetScaledImage(Resources.upup);
            m_btnTabDown.BackgroundImage = Utilities.GetScaledImage(Resources.down);
            m_btnTabDownDown.BackgroundImage = Utilities.GetScaledImage(Resources.downdown);

            // With no document the tab list holds only the fixed tabs and tab 0 is the house
            // elements, so the panel starts with those templates.
            FillPanel();
        }

        /// <summary>
        /// Hidden from designer serialization because the document is supplied at run time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Document Document
        {
            get
            {
                return m_document;
            }

            set
            {
                // The old document is unhooked first so a replaced document can no longer refresh
                // this toolbox.
                if (m_document != null)
                {
                    m_document.PropertyChanged -= m_document_PropertyChanged;
                }
                m_document = value;
                if (m_document != null)
                {
                    m_document.PropertyChanged += m_document_PropertyChanged;
                }
                // Initialize rebuilds the document info and the tab list and moves back to tab 0.
                Initialize();
                // Needed even after Initialize, because SetTabInfoIndexSelectedTab returns early
                // when tab 0 is already selected and would then leave the panel showing the old
                // document's controls.
                FillPanel();
            }
        }

        private void m_document_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //When user did a undone on a grondplan node
            //We must update to display a new calculated value
            if (e.PropertyName != "Grondplan")
            {
                return;
            }

            // Without DocumentInfo there are no counts to update and no circuit tabs to adjust.
            if (m_documentInfo == null)
            {
                return;
            }

            // Created on first use and then kept in the static field for every later toolbox and
            // document.
            if (s_grondplanInfoCalculator == null)
            {
                s_grondplanInfoCalculator = new GrondplanInfoCalculator();
            }

            // Recounts how many copies of each node are on the floor plan; SetSelectable and the
            // tab painting read these counts.
            m_documentInfo.UpdateAantalOpGrondplan(s_grondplanInfoCalculator);

            // While hidden the counts are still kept current, so OnVisibleChanged only has to
            // reapply selectability when the toolbox is shown again.
            if (!Visible)
            {
                //Perf small ones who knows how big those lists are
                return;
            }

            // Refresh after Invalidate forces an immediate repaint, so circuit tabs turn grey as
            // soon as their last node is placed.
            SetSelectable();
            Invalidate();
            Refresh();
        }
        
        protected override void OnVisibleChanged(EventArgs e)
        {
            //Small perf ting
            //When user selects another object
            //The object default toolbox is set visible but we dont need to recalculate all that if it is not visible
            if (Visible)
            {
                // Catches up on any Grondplan changes that arrived while the control was hidden,
                // because the property handler skipped SetSelectable then.
                SetSelectable();
            }
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Enables or disables each circuit-node control from the floor-plan counts: control number
        /// CountIndex of a node can be picked only while CountIndex is at least the number already
        /// placed. For a node with three copies of which one is placed, the controls with
        /// CountIndex 0, 1 and 2 become unselectable, selectable, selectable.
        /// </summary>
        private void SetSelectable()
        {
            if (m_documentInfo == null)
            {
                return;
            }

            foreach (Control control in m_flowLayoutPanel.Controls)
            {
                ToolBoxControlNode node = control as ToolBoxControlNode;
                if (node == null)
                {
                    continue;
                }

                // Controls whose node id is missing from NodesDictionary, such as the templates on
                // the fixed tabs, keep their Selectable value.
                NodeInfo nodeInfo = null;
                if (m_documentInfo.NodesDictionary.TryGetValue(node.Node.Id, out nodeInfo))
                {
                    // Copies are used up from index 0 upward, so the lowest indices turn
                    // unselectable first.
                    node.Selectable = (node.CountIndex >= nodeInfo.AantalOpGrondplan);
                    // Calls the selection handler directly, not through the event, so a selected
                    // node whose count just changed is scrolled into view again, the other
                    // controls are cleared and it is reported as SelectedItem.
                    if (node.Selected && nodeInfo.AantalOpGrondplan > 0)
                    {
                        toolBoxControl_SelectedChanged(node, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Assigning a store translates this control at once; FillPanel translates again after
        /// every refill because the new controls need it too.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ResourceStore ResourceStore
        {
            get
            {
                return m_resourceStore;
            }
            set
            {
                // A null store is accepted here; the null-conditional call then skips translation.
                m_resourceStore = value;
                m_resourceStore?.Translate(this);
            }
        }

        /// <summary>
        /// Stored only; the tab list is not rebuilt when this changes, so the loose-nodes tab
        /// follows the value that was set when CreateTabInfos last ran.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AuthorizationCenter AuthorizationCenter
        {
            get
            {
                return m_authorizationCenter;
            }
            set
            {
                m_authorizationCenter = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IUserInterfaceService UserInterfaceService
        {
            get
            {
                return m_uiService;
            }
            set
            {
                m_uiService = value;
            }
        }         

        /// <summary>
        /// The toolbox control currently picked, or null when nothing in the panel can be picked.
        /// </summary>
        public ToolBoxControlBase SelectedItem
        {
            get
            {
                return m_selectedItem;
            }
            private set
            {
                // Assigning the same control again does not raise SelectedItemChanged.
                if (m_selectedItem == value)
                {
                    return;
                }
                m_selectedItem = value;
                OnSelectedItemChanged();
            }
        }

        /// <summary>
        /// How many tab slots fit into the height, with TabMarginTop reserved both above and below.
        /// At scale 1 and the designer height of 399 this is (399 - 92) / (28 + 3) = 9.9, which the
        /// cast truncates to 9 slots.
        /// </summary>
        private int MaxNumberOfTabs
        {
            get
            {
                // Integer cast truncates, so a partly fitting slot is not counted.
                return (int)((Height - Definitions.TabMarginTop * 2) / (Definitions.TabHeight + Definitions.TabMarginBottom));
            }
        }

        /// <summary>
        /// Raised by OnSelectedItemChanged whenever SelectedItem changes, including changes to
        /// null.
        /// </summary>
        public event EventHandler SelectedItemChanged;

        #endregion
        #region Overridden Members

        /// <summary>
        /// Keeps the selected tab visible and avoids empty slots at the bottom after a resize. For
        /// example, with 9 slots, first tab 0 and selected tab 10, the first tab becomes 10 - 9 + 1
        /// = 2, so tabs 2 to 10 are drawn.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            int maxNumberOfTabs = MaxNumberOfTabs;
            int tabCount = CreateTabInfos().Count;

            // The first branch wins, so the selected tab is never scrolled out of view to fill
            // empty slots.
            if (m_tabInfoIndexSelectedTab >= m_tabInfoIndexFirstTab + maxNumberOfTabs)
            {
                m_tabInfoIndexFirstTab = m_tabInfoIndexSelectedTab - maxNumberOfTabs + 1;
            }
            else if (m_tabInfoIndexFirstTab + maxNumberOfTabs > tabCount)
            {
                // Scrolls back so the last tab sits in the last slot; with 12 tabs and 9 slots the
                // first tab becomes 3, and with fewer tabs than slots it becomes 0.
                m_tabInfoIndexFirstTab = System.Math.Max(0, tabCount - maxNumberOfTabs);
            }
            base.OnResize(e);
        }
        
        /// <summary>
        /// Last position handled by OnMouseMove; -1 means no move has been handled yet.
        /// </summary>
        int m_lastMoveX = -1;
        int m_lastMoveY = -1;

        /// <summary>
        /// Shows the hovered circuit tab's name as a tooltip and hides the tooltip over fixed tabs,
        /// empty slots and the panel area.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Repeated move events at an unchanged position are ignored, so the tooltip is not
            // shown again for a pointer that has not moved.
            if (e.X == m_lastMoveX && e.Y == m_lastMoveY)
            {
                return;
            }

            m_lastMoveX = e.X;
            m_lastMoveY = e.Y;

            base.OnMouseMove(e);

            // Needed because GetTabIndex can return an index for a slot below the last tab.
            IList<GrondplanToolboxTabInfo> infos = CreateTabInfos();
            int? tabIndex = GetTabIndex(e.X, e.Y);
            if (tabIndex == null)
            {
                m_toolTip.Hide(this);
                return;
            }

            // The slot under the pointer exists but has no tab behind it.
            if (tabIndex.Value >= infos.Count)
            {
                m_toolTip.Hide(this);
                return;
            }

            GrondplanToolboxTabInfo info = infos[tabIndex.Value];
            if (info == null || info.KringInfo == null)
            {
                m_toolTip.Hide(this);
                return;
            }

            // Drawn 24 pixels right of the pointer and kept for 20000 ms, which is longer than the
            // designer's AutoPopDelay of 10000.
            m_toolTip.Show(info.KringInfo.NaamKring, this, e.X + 24, e.Y, 20000);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            m_toolTip.Hide(this);
        }

        /// <summary>
        /// Switches tabs when a painted tab slot is clicked; clicks elsewhere are ignored.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            int? tabIndex = GetTabIndex(e.X, e.Y);
            if (tabIndex == null)
            {
                return;
            }

            // Clicking the tab already selected does not refill the panel.
            if (tabIndex.Value == m_tabInfoIndexSelectedTab)
            {
                return;
            }

            // An index past the last tab is dropped inside SetTabInfoIndexSelectedTab, so clicking
            // an empty slot changes nothing except the repaint.
            SetTabInfoIndexSelectedTab(tabIndex.Value);
            Refresh();
        }

        /// <summary>
        /// Returns the tab-list index of the slot under (x, y), or null when no slot contains the
        /// point. The index is not checked against the tab count, so callers must handle values
        /// past the last tab.
        /// </summary>
        private int? GetTabIndex(int x, int y)
        {
            int maxNumberOfTabs = MaxNumberOfTabs;
            int tabInfoIndex;

            for (int tabIndex = 0; tabIndex < maxNumberOfTabs; tabIndex++)
            {
                // Slot 0 shows tab m_tabInfoIndexFirstTab; with first tab 2, a hit in slot 1
                // returns 3.
                tabInfoIndex = m_tabInfoIndexFirstTab + tabIndex;
                if (GetTabArea(tabIndex).Contains(x, y))
                {
                    return tabInfoIndex;
                }
            }

            return null;
        }

        /// <summary>
        /// Draws each visible tab. The selected tab's outline is joined with the frame around the
        /// panel, so the frame has no border where the selected tab attaches.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Utilities.SetGraphicsRenderingModeHighQuality(g);

            // The cached list, so repainting does not rescan the clip-art folders.
            IList<GrondplanToolboxTabInfo> infos = CreateTabInfos();
            int maxNumberOfTabs = MaxNumberOfTabs;

            GrondplanToolboxTabInfo info;
            int tabInfoIndex;
            int tabIndex;

            RectangleF area;
            GraphicsPath path;
            Pen pen;
            Brush brush;

            for (tabIndex = 0; tabIndex < maxNumberOfTabs; tabIndex++)
            {
                // Stops at the end of the list, so slots below the last tab stay unpainted.
                tabInfoIndex = m_tabInfoIndexFirstTab + tabIndex;
                if (tabInfoIndex >= infos.Count)
                {
                    break;
                }

                info = infos[tabInfoIndex];
                area = GetTabArea(tabIndex);

                // An open outline; its right side is left out so the tab runs into the panel
                // frame.
                path = GetTabShape(area);
                // The panel frame is only drawn together with the selected tab, so it does not
                // appear when the selected tab is outside the visible slots.
                if (tabInfoIndex == m_tabInfoIndexSelectedTab)
                {
                    // Adding the frame into the same path lets one fill and one outline cover tab
                    // and frame together, without a seam between them.
                    path.AddPath(GetMainShape(GetMainArea()), false);
                    pen = DrawingObjects.PenFrameBorderActive;
                    brush = DrawingObjects.BrushFrameBackActive;
                }
                else
                {
                    pen = DrawingObjects.PenFrameBorderInactive;
                    brush = DrawingObjects.BrushFrameBackInactive;
                }

                // Filled before it is outlined so the border stays on top.
                g.FillPath(brush, path);
                g.DrawPath(pen, path);

                // Fixed tabs show an icon centred horizontally 3 pixels below the slot's top;
                // circuit tabs show the circuit name instead.
                if (info.Kind == GrondplanToolboxTabKind.HouseElements)
                {
                    Image image = Utilities.GetScaledImage(Resources.house);
                    g.DrawImage(image, (int)(area.Left + (area.Width - image.Width) / 2F), (int)(area.Top + 3F), image.Width, image.Height);
                }
                else if (info.Kind == GrondplanToolboxTabKind.LooseNodes)
                {
                    Image image = Utilities.GetScaledImage(Resources.pries);
                    g.DrawImage(image, (int)(area.Left + (area.Width - image.Width) / 2F), (int)(area.Top + 3F), image.Width, image.Height);
                }
                else if (info.Kind == GrondplanToolboxTabKind.DefaultTexts)
                {
                    Image image = Utilities.GetScaledImage(Resources.text);
                    g.DrawImage(image, (int)(area.Left + (area.Width - image.Width) / 2F), (int)(area.Top + 3F), image.Width, image.Height);
                }
                else if (info.Kind == GrondplanToolboxTabKind.ClipArt)
                {
                    Image image = Utilities.GetScaledImage(Resources.bath);
                    g.DrawImage(image, (int)(area.Left + (area.Width - image.Width) / 2F), (int)(area.Top + 3F), image.Width, image.Height);
                }
                else
                {
                    // Circuit tabs are the only remaining kind, so KringInfo is set here by
                    // CreateTabInfos.
                    Brush textBrush = Brushes.Black;
                    // A circuit whose nodes are all on the floor plan is shown greyed: light grey
                    // on the selected tab, dark grey otherwise.
                    if (info.KringInfo.AlleNodesOpGrondplan)
                    {
                        if (tabInfoIndex == m_tabInfoIndexSelectedTab)
                        {
                            textBrush = Brushes.LightGray;
                        }
                        else
                        {
                            textBrush = Brushes.DarkGray;
                        }
                    }

                    // Centred in the slot both ways using the shared toolbox tab font.
                    g.TryDrawString(info.KringInfo.Kring, DrawingResources.GetToolboxTabFont(g, false), textBrush, area, DrawingResources.StringFormatCenterCenter);
                }
            }
        }

        #endregion
        #region Implementation

        /// <summary>
        /// Rebuilds the document info, drops the cached tab list and asks for tab 0. That request
        /// does not refill the panel when tab 0 is already selected, so the Document setter calls
        /// FillPanel afterwards.
        /// </summary>
        public void Initialize()
        {
            // Must come before SetTabInfoIndexSelectedTab so the tab count it checks comes from
            // the new document.
            BuildDocumentInfo();
            SetTabInfoIndexSelectedTab(0);
        }

        /// <summary>
        /// Selects the first control in the panel when that control is a ToolBoxControlBase; an
        /// empty panel or another control type leaves the selection alone.
        /// </summary>
        public void SelectFirst()
        {
            if (m_flowLayoutPanel.Controls.Count < 1)
            {
                return;
            }
            ToolBoxControlBase controlBase = m_flowLayoutPanel.Controls[0] as ToolBoxControlBase;
            if (controlBase == null)
            {
                return;
            }
            controlBase.Selected = true;
        }

        /// <summary>
        /// Jumps to the circuit tab of the given schema node and picks its panel control. Nothing
        /// happens when no tab's circuit matches the node's Kring.
        /// </summary>
        public void ShowAndSelect(Node eendraadschemaNode)
        {
            // The ?. skips fixed tabs, which have no KringInfo; the first matching circuit tab is
            // used.
            GrondplanToolboxTabInfo tabInfo = CreateTabInfos().FirstOrDefault(t => t.KringInfo?.Kring == eendraadschemaNode.Kring);

            if (tabInfo == null)
            {
                return;
            }

            // Returns the same cached list, so IndexOf finds the same instance.
            int tabInfoIndex = CreateTabInfos().IndexOf(tabInfo);
            // Moves from the current tab to the circuit that owns the node.
            if (tabInfoIndex < m_tabInfoIndexSelectedTab)
            {
                TabUp(m_tabInfoIndexSelectedTab - tabInfoIndex);
            }
            else
            {
                TabDown(tabInfoIndex - m_tabInfoIndexSelectedTab);
            }

            // The loop does not break, so of several selectable controls for the same node id the
            // last one is picked; unselectable copies, already placed, are skipped.
            ToolBoxControlNode controlNode = null;
            foreach (Control control in m_flowLayoutPanel.Controls)
            {
                ToolBoxControlNode candidate = control as ToolBoxControlNode;
                // Compares by Id because the panel holds clones of the node, not the node itself.
                if (candidate != null && candidate.Selectable && candidate.Node.Id == eendraadschemaNode.Id)
                {
                    controlNode = candidate;
                }
            }
            
            if (controlNode != null)
            {
                controlNode.Selected = true;
            }
            // Set even when no control was found, which clears the current selection.
            SelectedItem = controlNode;
        }

        /// <summary>
        /// Drops both the counts and the cached tab list so the next CreateTabInfos rebuilds the
        /// circuit tabs from the current document.
        /// </summary>
        private void BuildDocumentInfo()
        {
            m_documentInfo = null;
            // Cleared even without a document so the circuit tabs of a previous document
            // disappear.
            m_grondplanToolboxTabInfos = null;
            if (m_document != null)
            {
                m_documentInfo = new DocumentInfo(m_document);
            }
        }

        /// <summary>
        /// Rectangle of visible slot tabIndex, not of a tab-list index. At scale 1, slot 2 starts
        /// at x 2, y 46 + 2 * 31 = 108 and is 45 by 28.
        /// </summary>
        private RectangleF GetTabArea(int tabIndex)
        {
            return new RectangleF(Definitions.TabMarginLeft,
                                  Definitions.TabMarginTop + tabIndex * (Definitions.TabHeight + Definitions.TabMarginBottom),
                                  Definitions.TabWidth,
                                  Definitions.TabHeight);
        }

        /// <summary>
        /// The frame around the panel, right of the tab column and up to 3 pixels short of the
        /// control's right and bottom edges. At scale 1 and 249 by 399 it is at x 47, y 0, size 199
        /// by 396.
        /// </summary>
        private RectangleF GetMainArea()
        {
            return new RectangleF(Definitions.TabMarginLeft + Definitions.TabWidth,
                                  0,
                                  Width - (Definitions.TabMarginLeft + Definitions.TabWidth + 3),
                                  Height - (3));
        }

        /// <summary>
        /// Traces bottom edge right to left, rounded bottom-left corner, left edge upward, rounded
        /// top-left corner and top edge left to right; the right side stays open.
        /// </summary>
        private GraphicsPath GetTabShape(RectangleF area)
        {
            float radius = Definitions.CornerRadius;
            GraphicsPath result = new GraphicsPath();

            // The straight segments stop one radius from the left edge so the arcs join them
            // without a step.
            result.AddLine(area.Right, area.Bottom, area.Left + radius, area.Bottom);
            result.AddArc(area.Left, area.Bottom - radius * 2, radius * 2, radius * 2, 90F, 90F);
            result.AddLine(area.Left, area.Bottom - radius, area.Left, area.Top + radius);
            result.AddArc(area.Left, area.Top, radius * 2, radius * 2, 180F, 90F);
            result.AddLine(area.Left + radius, area.Top, area.Right, area.Top);

            return result;
        }
        
        /// <summary>
        /// Traces the panel frame clockwise from the selected tab's top edge back down to its
        /// bottom edge, so the stretch of the left side beside the selected tab is left out.
        /// </summary>
        private GraphicsPath GetMainShape(RectangleF area)
        {
            // Converts the selected tab's list index to its visible slot, so the opening in the
            // frame lines up with the painted tab.
            RectangleF selectedTabArea = GetTabArea(m_tabInfoIndexSelectedTab - m_tabInfoIndexFirstTab);
            float radius = Definitions.CornerRadius;
            GraphicsPath result = new GraphicsPath();
           
            // Starts on the frame's left edge level with the top of the selected tab and runs up
            // to the rounded top-left corner.
            result.AddLine(area.Left, selectedTabArea.Top, area.Left, area.Top + radius);
            result.AddArc(area.Left, area.Top, radius * 2, radius * 2, 180F, 90F);

            result.AddLine(area.Left + radius, area.Top, area.Right, area.Top);
            result.AddLine(area.Right, area.Top, area.Right, area.Bottom);

            result.AddLine(area.Right, area.Bottom, area.Left + radius, area.Bottom);
            result.AddArc(area.Left, area.Bottom - radius * 2, radius * 2, radius * 2, 90F, 90F);

            // Ends level with the bottom of the selected tab, leaving the opening where the tab
            // path joins.
            result.AddLine(area.Left, area.Bottom - radius, area.Left, selectedTabArea.Bottom);

            return result;
        }

        private void m_btnTabUp_Click(object sender, EventArgs e)
        {
            TabUp(1);
        }

        private void m_btnTabUpUp_Click(object sender, EventArgs e)
        {
            TabUp(MaxNumberOfTabs);
        }

        /// <summary>
        /// Moves the selection up by amount tabs, limited so it stops at tab 0. With tab 3
        /// selected, a request for 9 moves 3 tabs to tab 0; a request of 0 or less does nothing.
        /// </summary>
        private void TabUp(int amount)
        {
            // Negative requests are treated as zero.
            amount = System.Math.Max(0, amount);
            amount = System.Math.Min(m_tabInfoIndexSelectedTab, amount);
            if (amount <= 0)
            {
                return;
            }

            // Refills the panel for the new tab.
            SetTabInfoIndexSelectedTab(m_tabInfoIndexSelectedTab - amount);
            // Scrolls the slots up when the new tab lies above the topmost visible slot, putting
            // it in slot 0.
            if (m_tabInfoIndexSelectedTab < m_tabInfoIndexFirstTab)
            {
                m_tabInfoIndexFirstTab = m_tabInfoIndexSelectedTab;
            }

            Refresh();
        }

        private void m_btnTabDown_Click(object sender, EventArgs e)
        {
            TabDown(1);
        }

        private void m_btnTabDownDown_Click(object sender, EventArgs e)
        {
            TabDown(MaxNumberOfTabs);
        }

        /// <summary>
        /// Moves the selection down by amount tabs, stopping at the last tab. With 12 tabs, tab 8
        /// selected and a request for 9, the move is limited to 12 - 8 - 1 = 3, ending on tab 11.
        /// </summary>
        private void TabDown(int amount)
        {
            amount = System.Math.Max(0, amount);
            // When already on the last tab the limit is 0, and SetTabInfoIndexSelectedTab then
            // returns without refilling.
            amount = System.Math.Min(CreateTabInfos().Count - m_tabInfoIndexSelectedTab - 1, amount);

            SetTabInfoIndexSelectedTab(m_tabInfoIndexSelectedTab + amount);
            // List index of the tab in the bottom visible slot.
            int lastTabIndex = m_tabInfoIndexFirstTab + MaxNumberOfTabs - 1;
            if (lastTabIndex < m_tabInfoIndexSelectedTab)
            {
                // Scrolls just far enough that the selected tab lands in the bottom slot; with
                // first tab 0, 9 slots and tab 11 selected, the first tab becomes 3.
                m_tabInfoIndexFirstTab += m_tabInfoIndexSelectedTab - lastTabIndex;
            }

            Refresh();
        }

        /// <summary>
        /// Builds and caches the tab list in a fixed order: house elements, loose nodes when
        /// allowed, one clip-art tab per numbered folder, default texts, then one tab per circuit
        /// of the document. Later calls return the cached list until BuildDocumentInfo clears it.
        /// </summary>
        private IList<GrondplanToolboxTabInfo> CreateTabInfos()
        {
            // Every caller shares this instance, so index values stay valid across calls until the
            // cache is cleared.
            if (m_grondplanToolboxTabInfos != null)
            {
                return m_grondplanToolboxTabInfos;
            }

            m_grondplanToolboxTabInfos = new List<GrondplanToolboxTabInfo>();

            // Always the first tab, which is why index 0 is always a valid selection.
            m_grondplanToolboxTabInfos.Add(new GrondplanToolboxTabInfo() { Kind = GrondplanToolboxTabKind.HouseElements, KringInfo = null });
            if (ShouldAddLooseNodes)
            {
                m_grondplanToolboxTabInfos.Add(new GrondplanToolboxTabInfo() { Kind = GrondplanToolboxTabKind.LooseNodes, KringInfo = null });
            }

            // Looks for image folders in an Images folder next to the running assembly.
            string rootFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Images\";
            // Folders Images\1\, Images\2\ and so on become tabs in that order; the first missing
            // number ends the scan, so with folders 1, 2 and 4 only two clip-art tabs appear.
            for (int i = 1; true; i++)
            {
                string currentPath = rootFolder + i.ToString() + @"\";
                if (Directory.Exists(currentPath))
                {
                    m_grondplanToolboxTabInfos.Add(new GrondplanToolboxTabInfo() { Kind = GrondplanToolboxTabKind.ClipArt, ClipArtDirectory = currentPath });
                }
                else
                {
                    break;
                }
            }
            // Added after all clip-art tabs, so circuit tabs always come after it.
            m_grondplanToolboxTabInfos.Add(new GrondplanToolboxTabInfo() { Kind = GrondplanToolboxTabKind.DefaultTexts, KringInfo = null });
            // Without document info no circuit tabs are added.
            if (m_documentInfo != null)
            {
                foreach (KringInfo kringInfo in m_documentInfo.KringenList)
                {
                    m_grondplanToolboxTabInfos.Add(new GrondplanToolboxTabInfo() { Kind = GrondplanToolboxTabKind.EendraadschemaNodes, KringInfo = kringInfo });
                }
            }
            
            return m_grondplanToolboxTabInfos;
        }

        /// <summary>
        /// True when the licensee is a control organisation or when the license reference equals
        /// one fixed value; false without an authorization center or license content.
        /// </summary>
        private bool ShouldAddLooseNodes
        {
            get
            {
                //Default
                if (m_authorizationCenter == null)
                {
                    return false;
                }

                // A licensee that is a control organisation gets the tab regardless of the license
                // reference.
                if (m_authorizationCenter.ControleOrganismeIsLicensee)
                {
                    return true;
                }

                // Guards the Reference read below.
                if (m_authorizationCenter.LicenseContent == null)
                {
                    return false;
                }

                // An exact, case-sensitive string comparison.
                if (m_authorizationCenter.LicenseContent.Reference != "KEURINGENENERGIEADVIESVZW")
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Selects tab tabInfoIndex and refills the panel. Indices at or past the tab count are
        /// ignored, and selecting the current tab again does not refill.
        /// </summary>
        public void SetTabInfoIndexSelectedTab(int tabInfoIndex)
        {
            // Also builds the tab list on first use, before any index check.
            int countTabInfos = CreateTabInfos().Count;
            // Pulls the first visible tab back inside the list, for example after a new document
            // with fewer tabs; this runs even when the call then returns early.
            m_tabInfoIndexFirstTab = System.Math.Min(m_tabInfoIndexFirstTab, countTabInfos - 1);

            // Nothing else changes, and no FillPanel happens, when the tab is already selected.
            if (m_tabInfoIndexSelectedTab == tabInfoIndex)
            {
                return;
            }

            // A slot click below the last tab arrives here with such an index.
            if (tabInfoIndex >= countTabInfos)
            {
                return;
            }

            // Scrolling down is left to TabDown and OnResize; this only scrolls up when the new
            // tab is above the visible slots.
            m_tabInfoIndexSelectedTab = tabInfoIndex;
            if (m_tabInfoIndexSelectedTab < m_tabInfoIndexFirstTab)
            {
                m_tabInfoIndexFirstTab = m_tabInfoIndexSelectedTab;
            }
            // Refills the panel with the new tab's controls.
            FillPanel();
        }

        /// <summary>
        /// The application-wide undo engine from Globals, used to pause recording while templates
        /// are built.
        /// </summary>
        private IUndoEngine UndoEngine
        {
            get
            {
                return Globals.UndoEngine;
            }
        }

        /// <summary>
        /// Replaces the panel's contents with the controls of the selected tab and selects the
        /// first selectable one. The panel is hidden and its layout suspended meanwhile, so
        /// controls are not laid out and drawn one at a time.
        /// </summary>
        private void FillPanel()
        {
            m_flowLayoutPanel.SuspendLayout();
            m_flowLayoutPanel.Visible = false;
            
            // Texts for the fixed tabs use the document's language, or "nl" when there is no
            // document.
            string language = (m_document == null) ? "nl" : m_document.Taal;

            // Handlers are detached before disposal so the old controls can no longer call back
            // into this toolbox.
            foreach (Control control in m_flowLayoutPanel.Controls)
            {
                ToolBoxControlBase toolBase = control as ToolBoxControlBase;
                if (toolBase != null)
                {
                    toolBase.SelectedChanged -= toolBoxControl_SelectedChanged;
                }
            }
            // Copied to a list first because Clear empties the collection being read.
            List<Control> oldControls = m_flowLayoutPanel.Controls.Cast<Control>().ToList();
            m_flowLayoutPanel.Controls.Clear();
            foreach (Control control in oldControls)
            {
                // Removes each old control's tooltip text before the control is disposed.
                m_toolTip.SetToolTip(control, null);
                control.Dispose();
            }

            // m_tabInfoIndexSelectedTab is kept below the tab count by SetTabInfoIndexSelectedTab,
            // so this index is valid.
            IList<GrondplanToolboxTabInfo> infos = CreateTabInfos();
            GrondplanToolboxTabInfo info = infos[m_tabInfoIndexSelectedTab];

            // Creating template nodes and elements happens between SuspendRecord and ResumeRecord
            // of the undo engine, so each of the fill methods below runs with recording suspended.
            UndoEngine.SuspendRecord();

            if (info.Kind == GrondplanToolboxTabKind.HouseElements)
            {
                FillPanelHouseElements(language);
            }
            else if (info.Kind == GrondplanToolboxTabKind.LooseNodes)
            {
                FillPanelLooseNodes();
            }
            else if (info.Kind == GrondplanToolboxTabKind.DefaultTexts)
            {
                FillPanelDefaultTexts(language);
            }
            else if (info.Kind == GrondplanToolboxTabKind.ClipArt)
            {
                FillPanelClipArt(info);
            }
            else
            {
                FillPanelKring(info);
            }

            // Must pair with the SuspendRecord above.
            UndoEngine.ResumeRecord();


            //SetSelectable cannot run before our nodes are added on grondplan filling
            //They must be un selectable and actively have subscribers on a selected changed event
            SetSelectable();

            // The first selectable control in panel order, so disabled circuit copies are skipped.
            ToolBoxControlBase firstSelectableBase = null;
            foreach (Control control in m_flowLayoutPanel.Controls)
            {
                ToolBoxControlBase toolBase = control as ToolBoxControlBase;
                if (toolBase == null)
                {
                    continue;
                }

                // Selectable comes from SetSelectable above, which is why SetSelectable runs
                // before this loop.
                if (firstSelectableBase == null && toolBase.Selectable)
                {
                    firstSelectableBase = toolBase;
                }
                // Subscribed only after all controls exist, so their own selection changes while
                // building do not reach the handler.
                toolBase.SelectedChanged += toolBoxControl_SelectedChanged;
            }

            // Setting Selected here raises the control's event to the handler subscribed just
            // above, when the control raises it for this change.
            if (firstSelectableBase != null)
            {
                firstSelectableBase.Selected = true;
            }
            // Also clears the selection when the tab has nothing selectable, for example a circuit
            // whose nodes are all placed.
            SelectedItem = firstSelectableBase;

            // PerformLayout after resuming arranges all new controls in one pass before the panel
            // is shown.
            m_flowLayoutPanel.ResumeLayout();
            m_flowLayoutPanel.PerformLayout();

            // Every new tab starts scrolled to the top.
            m_flowLayoutPanel.VerticalScroll.Value = 0;

            m_flowLayoutPanel.Visible = true;

            // The new controls are translated after they are added, since their texts were not
            // translated before.
            m_resourceStore?.Translate(this);
        }

        /// <summary>
        /// Fills the house-elements tab in this order: two-point building elements and an image
        /// import control, six dimension-line variants, connection and earthing symbols, detectors
        /// and small devices, and three note sizes, with separators between groups.
        /// </summary>
        private void FillPanelHouseElements(string language)
        {
            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.bricks),
                Template = new Muur(),
                Name = "GrondplanToolboxMuur"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.round_bricks),
                Template = new Boog(),
                Name = "GrondplanToolboxBoog"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.window),
                Template = new Raam(),
                Name = "GrondplanToolboxRaam"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.door),
                Template = new Deur(),
                Name = "GrondplanToolboxDeur"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.gate),
                Template = new Garagepoort(),
                Name = "GrondplanToolboxGaragepoort"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.stairs),
                Template = new Trap() { Breedte = 800 },
                Name = "GrondplanToolboxTrap"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.stairs_round),
                Template = new Draaitrap(),
                Name = "GrondplanToolboxDraaitrap"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.rectangle),
                Template = new Rechthoek(),
                Name = "GrondplanToolboxRechthoek"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.area),
                Template = new Model.Vlak() { Transparantie = 50 },
                Name = "GrondplanToolboxVlak"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.lines),
                Template = new Lijn(),
                Name = "GrondplanToolboxLijn"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlImage(new Figuur() { Image = Resources.empty_image_instructions }, m_uiService, m_resourceStore)
            {
                // The picture icon shown in the toolbox, while the template Figuur carries the
                // placeholder instruction image.
                Image = Utilities.GetScaledImage(Resources.picture),
                Name = "GrondplanToolboxImport"
            });

            // Dimension lines follow; they differ only in DelenDoor, Decimalen and Suffix, for
            // example DelenDoor 1000 with 2 decimals and suffix " m" for metres.
            AddSeperator();

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.maat_1000),
                Template = new Maat(),
                Name = "GrondplanToolboxMaat"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.maat_100),
                Template = new Maat() { DelenDoor = 10 },
                Name = "GrondplanToolboxMaat"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.maat_1_00),
                Template = new Maat() { DelenDoor = 1000, Decimalen = 2 },
                Name = "GrondplanToolboxMaat"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.maat_1000_mm),
                Template = new Maat() { Suffix = " mm" },
                Name = "GrondplanToolboxMaat"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.maat_100_cm),
                Template = new Maat() { DelenDoor = 10, Suffix = " cm" },
                Name = "GrondplanToolboxMaat"
            });

            //------------------------------------------------
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlTwoPointGrondplanElement()
            {
                Image = Utilities.GetScaledImage(Resources.maat_1_00_m),
                Template = new Maat() { DelenDoor = 1000, Decimalen = 2, Suffix = " m" },
                Name = "GrondplanToolboxMaat"
            });

            AddSeperator();

            // The empty Tekst keeps the symbol without a label.
            ContactdoosCommunicatie communicatiePunt = new ContactdoosCommunicatie() { Tekst = "" };
            AddNodeControl(communicatiePunt, 0, false, "GrondplanToolboxContactdoosCommunicatie");

            Aansluitpunt aansluitPunt = new Aansluitpunt() { Tekst = "" };
            AddNodeControl(aansluitPunt, 0, false, "GrondplanToolboxAansluitpunt");
            AddNodeControl(new VerdeelbordGrondplan(), 0, false, "GrondplanToolboxVerdeelbordGrondplan");
            AddNodeControl(new Aarding(), 0, false, "GrondplanToolboxAarding");
            AddNodeControl(new Aardingsstrip(), 0, false, "GrondplanToolboxAardingsstrip");
            // Compact symbol and no new subcircuit are the preset values given to the junction box
            // template.
            AddNodeControl(new Aftakkast() { CompactSymbool = JaNee.Ja, StartSubkring = AutomatischNee.Nee }, 0, false, "GrondplanToolboxAftakkast");
            
            AddSeperator();

            AddNodeControl(new Branddetector(),0,false, "GrondplanToolboxBranddetector");
            AddNodeControl(new Bewegingsdetector(),0,false, "GrondplanToolboxBewegingsdetector");
            AddNodeControl(new ToestelKlein() { Tekst = "C" },0 , false, "GrondplanToolboxToestelKleinC");
            AddNodeControl(new Luidspreker(),0,false, "GrondplanToolboxLuidspreker");

            AddSeperator();

            // One translated note text reused for the three note sizes below.
            string notaText = m_resourceStore.GetSafe("Text.Tekst", language);

            // Note sizes go up in pairs: text size 2 with width 10, 3 with 12, and 4 with 20.
            Nota nota1 = new Nota() { Tekst = notaText, TekstGrootte = 2, Width = 10 };
            AddNodeControl(nota1, 0, false);

            Nota nota2 = new Nota() { Tekst = notaText, TekstGrootte = 3, Width = 12 };
            AddNodeControl(nota2, 0, false);

            Nota nota3 = new Nota() { Tekst = notaText, TekstGrootte = 4, Width = 20 };
            AddNodeControl(nota3, 0, false);

            AddSeperator();

            // Hides the horizontal scroll bar after this tab's controls are added.
            m_flowLayoutPanel.HorizontalScroll.Visible = false;
        }

        /// <summary>
        /// Fills the loose-nodes tab with unattached electrical symbols: nine socket variants (one,
        /// two or three sockets, each plain, without child protection, and without child protection
        /// and earth), then switch, push-button and light variants, then four appliances.
        /// </summary>
        private void FillPanelLooseNodes()
        {
            // Passing false for isEendraadschemaNode marks these as free templates, unlike the
            // circuit copies made in FillPanelKring.
            AddNodeControl(new Contactdoos() { Aantal = Aantal.Een }, 0, false);
            AddNodeControl(new Contactdoos() { Aantal = Aantal.Twee }, 0, false);
            AddNodeControl(new Contactdoos() { Aantal = Aantal.Drie }, 0, false);
            AddNodeControl(new Contactdoos() { Aantal = Aantal.Een, Kinderbescherming = JaNee.Nee }, 0, false);
            AddNodeControl(new Contactdoos() { Aantal = Aantal.Twee, Kinderbescherming = JaNee.Nee }, 0, false);
            AddNodeControl(new Contactdoos() { Aantal = Aantal.Drie, Kinderbescherming = JaNee.Nee }, 0, false);
            AddNodeControl(new Contactdoos() { Aantal = Aantal.Een, Kinderbescherming = JaNee.Nee, Beschermingsgeleider = JaNee.Nee }, 0, false);
            AddNodeControl(new Contactdoos() { Aantal = Aantal.Twee, Kinderbescherming = JaNee.Nee, Beschermingsgeleider = JaNee.Nee }, 0, false);
            AddNodeControl(new Contactdoos() { Aantal = Aantal.Drie, Kinderbescherming = JaNee.Nee, Beschermingsgeleider = JaNee.Nee }, 0, false);

            AddSeperator();

            // Switch variants: unspecified poles, single pole, double pole, then single-pole
            // two-way, intermediate and double-lighting switches.
            AddNodeControl(new Schakelaar() { AantalPolen = Polen.NietGespecifieerd }, 0, false);
            AddNodeControl(new Schakelaar() { AantalPolen = Polen.Enkelpolig }, 0, false);
            AddNodeControl(new Schakelaar() { AantalPolen = Polen.Dubbelpolig }, 0, false);
            AddNodeControl(new Schakelaar() { AantalPolen = Polen.Enkelpolig, Type = SchakelaarType.Wissel }, 0, false);
            AddNodeControl(new Schakelaar() { AantalPolen = Polen.Enkelpolig, Type = SchakelaarType.Kruis }, 0, false);
            AddNodeControl(new Schakelaar() { AantalPolen = Polen.Enkelpolig, Type = SchakelaarType.DubbeleAansteking }, 0, false);
            AddNodeControl(new Drukknop(), 0, false);
            AddNodeControl(new Lichtpunt(), 0, false);
            AddNodeControl(new Lichtpunt() { Type = LichtpuntType.TL }, 0, false);

            AddSeperator();

            // Oven and cooker share the Toestel type and differ only by ToestelType.
            AddNodeControl(new Toestel() { Type = ToestelType.ElektrischeOven }, 0, false);
            AddNodeControl(new Toestel() { Type = ToestelType.Kookfornuis }, 0, false);
            AddNodeControl(new Verwarmingstoestel(), 0, false);
            AddNodeControl(new Boiler(), 0, false);
        }

        /// <summary>
        /// Fills the default-texts tab with seventeen room and floor labels, each translated into
        /// the given language and added as an identical note through AddDefaultTextNode.
        /// </summary>
        private void FillPanelDefaultTexts(string language)
        {
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.Kelder", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.Gelijkvloers", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.1e Verdieping", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.2e Verdieping", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.3e Verdieping", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.Zolder", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.Garage", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.Woonkamer", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.Bureau", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.WC", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.Badkamer", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.Keuken", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.Berging", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.Slaapkamer", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.Gang", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.Terras", language));
            AddDefaultTextNode(m_resourceStore.GetSafe("Text.GrondplanToolbox.Tuin", language));
        }

        /// <summary>
        /// Fills a clip-art tab with one control per loadable image in the tab's folder, in order
        /// of file path. Each control is sized to fit the image's proportions within 120 by 70
        /// pixels at scale 1.
        /// </summary>
        private void FillPanelClipArt(GrondplanToolboxTabInfo info)
        {
            // Non-clip-art tabs and tabs without a folder leave the panel empty.
            if (info == null || String.IsNullOrEmpty(info.ClipArtDirectory))
            {
                return;
            }

            // An error while listing the folder leaves the tab with whatever was added so far.
            try
            {
                // Sorting by full path gives a stable order across runs.
                foreach (var file in Directory.GetFiles(info.ClipArtDirectory).OrderBy(f => f).ToList())
                {
                    try
                    {
                        // A file that fails to load or is not an image is skipped by the inner
                        // catch without stopping the loop.
                        Figuur figuur = Figuur.FromFile(file);
                        // Zero sizes are skipped here because the width and height ratios below
                        // divide by them.
                        if (figuur == null || figuur.Image == null || figuur.Image.Width <= 0 || figuur.Image.Height <= 0)
                        {
                            continue;
                        }

                        Image bitmap = figuur.Image;
                        //Origin picture will redue to this size so no transparent parts
                        double maxWidth = 120 * Globals.DpiScale;
                        double maxHeight = 70 * Globals.DpiScale;
                        // One pixel added to the scaled size, as room for the border.
                        float diameter = 1;

                        //Precalculate the size ratio, with padding for the border
                        double widthRatio = (maxWidth - diameter) / bitmap.Width;
                        // For a 400 by 200 image at scale 1: widthRatio = 119 / 400 = 0.2975 and
                        // heightRatio = 69 / 200 = 0.345.
                        double heightRatio = (maxHeight - diameter) / bitmap.Height;
                        // The smaller ratio makes the image fit both limits with its proportions
                        // kept; 0.2975 in the example.
                        double minRatio = System.Math.Min(widthRatio, heightRatio);

                        //Calculate the real size
                        int width = (int)(minRatio * bitmap.Width + diameter);
                        // The example gives width 0.2975 * 400 + 1 = 120 and height 0.2975 * 200 +
                        // 1 = 60.5, truncated to 60.
                        int height = (int)(minRatio * bitmap.Height + diameter);
                        // Marked as a clonable template, and the same Figuur is used as Template,
                        // so the toolbox holds it while floor-plan use works from copies of it.
                        figuur.SetIsClonableTemplate(true);
                        // Gets its size from the calculation above, unlike the other toolbox
                        // controls.
                        ToolBoxControlTwoPointGrondplanElement toolboxControl = new ToolBoxControlTwoPointGrondplanElement()
                        {
                            Width = width,
                            Height = height,
                            Template = figuur,
                            Image = figuur.Image
                        };
                        m_flowLayoutPanel.Controls.Add(toolboxControl);
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Fills a circuit tab: for each subcircuit a separator labelled with that subcircuit, then
        /// one control per copy of each node shown on the floor plan.
        /// </summary>
        private void FillPanelKring(GrondplanToolboxTabInfo info)
        {
            if (info.KringInfo == null)
            {
                return;
            }

            // Null entries in the circuit's subcircuit list are skipped.
            foreach (SubkringInfo subkringInfo in info.KringInfo.SubkringenList)
            {
                if (subkringInfo == null)
                {
                    continue;
                }

                // Each subcircuit's separator spans the panel width minus the scroll bar.
                ToolBoxControlNodeSeparator separator = new ToolBoxControlNodeSeparator();
                separator.Width = CalculateSeparatorWidth();
                separator.Subkring = subkringInfo.Subkring;
                m_flowLayoutPanel.Controls.Add(separator);

                foreach (NodeInfo nodeInfo in subkringInfo.NodesList)
                {
                    if (nodeInfo == null || nodeInfo.Node == null)
                    {
                        continue;
                    }

                    Node node = nodeInfo.Node;
                    // Nodes set not to appear on the floor plan get no controls.
                    if (node.ToonOpGrondplan == ToonOpGrondplan.Nee)
                    {
                        continue;
                    }

                    // One control per counted copy, numbered from 0; a node counted 3 times gives
                    // controls with CountIndex 0, 1 and 2, which SetSelectable compares with the
                    // number already placed.
                    for (int i = 0; i < nodeInfo.Aantal; i++)
                    {
                        AddNodeControl(node, i, true);
                    }
                }
            }
        }

        /// <summary>
        /// At the designer panel width of 189 and a 17-pixel scroll bar this gives 189 - 17 - 6 =
        /// 166, so a separator fits beside the vertical scroll bar.
        /// </summary>
        private int CalculateSeparatorWidth()
        {
            return m_flowLayoutPanel.Width - SystemInformation.VerticalScrollBarWidth - 6;
        }

        /// <summary>
        /// Adds a full-width separator between groups of controls on the fixed tabs.
        /// </summary>
        private void AddSeperator()
        {
            m_flowLayoutPanel.Controls.Add(new ToolBoxControlSeparator()
            {
                Width = CalculateSeparatorWidth()
            });
        }

        /// <summary>
        /// Every default text is a note of text size 3, width 35 and height 3.7 that differs only
        /// in its text.
        /// </summary>
        private void AddDefaultTextNode(string text)
        {
            AddNodeControl(new Nota() { TekstGrootte = 3, Tekst = text, Width = 35, Height = 3.7f }, 0, false);
        }

        /// <summary>
        /// Adds the control without a Name, which is how notes, loose nodes and circuit copies are
        /// added.
        /// </summary>
        private void AddNodeControl(Node node, int countIndex, bool isEendraadschemaNode)
        {
            AddNodeControl(node, countIndex, isEendraadschemaNode, null);
        }

        /// <summary>
        /// Wraps a deep clone of the node in a new toolbox control and appends it to the panel; the
        /// given node itself is not stored in the control.
        /// </summary>
        private void AddNodeControl(Node node, int countIndex, bool isEendraadschemaNode, string controlName)
        {
            ToolBoxControlNode control = new ToolBoxControlNode();
            control.Name = controlName;

            Node cloneNode = null;
            try
            {
                // The clone is made before the control is added, so a failed or null clone adds
                // nothing; a circuit node whose clone fails then has fewer controls than its
                // count.
                cloneNode = node.Clone(true);
                if (cloneNode == null)
                {
                    //should not occur
                    return;
                }
            }
            catch
            {
                //The clone operation failed because the cloned object is considered an orphan node 
                return;
            }

            // The copy keeps the node's own properties but loses its child trees, so the toolbox
            // item stands for a single node.
            cloneNode.ClearChildTrees();

            // CountIndex and IsEendraadschemaNode let SetSelectable match this control against the
            // floor-plan counts.
            control.CountIndex = countIndex;
            control.Node = cloneNode;
            control.IsEendraadschemaNode = isEendraadschemaNode;
            m_flowLayoutPanel.Controls.Add(control);

            // The address tooltip is read from the original node, not from the clone; an empty
            // address adds no tooltip.
            IDomotica domotica = node as IDomotica;
            if (domotica != null)
            {
                if (!String.IsNullOrEmpty(domotica.Adres))
                {
                    m_toolTip.SetToolTip(control, "Adres: " + Environment.NewLine + domotica.Adres);
                }
            }
        }

        /// <summary>
        /// Keeps exactly one control picked in the panel. When a control becomes selected it is
        /// scrolled into view, the others are cleared and it becomes SelectedItem. When a control
        /// is deselected, another selected control takes over; failing that, the first selectable
        /// control after it is selected; failing that, the toolbox moves to the next circuit tab
        /// that still has nodes to place.
        /// </summary>
        private void toolBoxControl_SelectedChanged(object sender, EventArgs e)
        {
            ToolBoxControlBase toolBase = sender as ToolBoxControlBase;
            if (toolBase == null)
            {
                return;
            }

            // Cleared first so the event fires even when the same control is reported again
            // further down.
            SelectedItem = null;

            // The deselected branch ends in a return on every path.
            if (!toolBase.Selected)
            {
                ToolBoxControlBase preferedBase = null;

                // Becomes true once the loop passes the sender, so only controls after it can
                // become the preferred replacement.
                bool doPreferedBaseSearch = false;
                foreach (Control control in m_flowLayoutPanel.Controls)
                {
                    // The sender itself is never chosen as its own replacement.
                    if (control == toolBase)
                    {
                        doPreferedBaseSearch = true;
                        continue;
                    }

                    ToolBoxControlBase otherToolBase = control as ToolBoxControlBase;
                    if (otherToolBase == null)
                    {
                        continue;
                    }

                    // Any other selected control, before or after the sender, ends the search and
                    // becomes SelectedItem.
                    if (otherToolBase.Selected)
                    {
                        SelectedItem = otherToolBase;
                        return;
                    }

                    // Controls before the sender are only checked for being selected, never
                    // chosen.
                    if (!doPreferedBaseSearch)
                    {
                        continue;
                    }

                    // Keeps the first selectable control found after the sender.
                    if (preferedBase == null)
                    {
                        if (otherToolBase.Selectable)
                        {
                            preferedBase = otherToolBase;
                        }
                    }

                    if (otherToolBase.Selected)
                    {
                        return;
                    }
                }

                // Selecting it raises that control's event back into this handler, when the
                // control raises it for this change, and SelectedItem is set in that call.
                if (preferedBase != null)
                {
                    preferedBase.Selected = true;
                    return;
                }

                // Nothing in this tab can be picked, so the search moves on to later tabs.
                SelectedItem = null;
                // Looks only at tabs after the current one; fixed tabs have no KringInfo and are
                // passed over. This list is the cached one from CreateTabInfos, which has run by
                // the time any control exists.
                for (int i = m_tabInfoIndexSelectedTab + 1; i < m_grondplanToolboxTabInfos.Count; i++)
                {
                    if (m_grondplanToolboxTabInfos[i].KringInfo != null && m_grondplanToolboxTabInfos[i].KringInfo.AlleNodesOpGrondplan == false)
                    {
                        TabDown(i - m_tabInfoIndexSelectedTab);
                        return;
                    }
                }
                return;
            }

            // Brings the newly selected control into view in the scrolling panel.
            m_flowLayoutPanel.ScrollControlIntoView(toolBase);

            // Deselects every other toolbox control so that at most one stays selected.
            foreach (Control control in m_flowLayoutPanel.Controls)
            {
                ToolBoxControlBase otherToolBase = control as ToolBoxControlBase;
                if (otherToolBase != null && sender != otherToolBase)
                {
                    otherToolBase.Selected = false;
                }
            }

            // Set last, after the other controls are cleared.
            SelectedItem = toolBase;
        }

        /// <summary>
        /// Raises SelectedItemChanged with this toolbox as sender; it is called only from the
        /// SelectedItem setter.
        /// </summary>
        private void OnSelectedItemChanged()
        {
            if (SelectedItemChanged == null)
            {
                return;
            }

            SelectedItemChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Exposes the tooltip used for tab names and node addresses.
        /// </summary>
        public ToolTip ToolTip
        {
            get
            {
                return m_toolTip;
            }
        }
        #endregion

        /// <summary>
        /// Forwards a mouse-down from this child control to OnMouseDown, so tab slots react to
        /// clicks on it as well.
        /// </summary>
        private void m_tblMain_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        #region Component Designer generated code

        /// <summary>
        /// Owns the tooltip created in InitializeComponent, so disposing it also disposes the
        /// tooltip.
        /// </summary>
        private IContainer components = null;
        private Button m_btnTabUp;
        private FlowLayoutPanel m_flowLayoutPanel;
        private Button m_btnTabDown;
        private ToolTip m_toolTip;
        private Button m_btnTabUpUp;
        private Button m_btnTabDownDown;

        /// <summary>
        /// Disposes the designer components when disposing is true; the panel's toolbox controls
        /// are child controls and are handled by the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// At scale 1 the two up buttons sit at y 3 and 23 and end by y 42, just above the first
        /// tab slot at y 46; the two down buttons are anchored to the bottom, where MaxNumberOfTabs
        /// leaves the same TabMarginTop free.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.m_btnTabUp = new Button();
            this.m_flowLayoutPanel = new FlowLayoutPanel();
            this.m_btnTabDown = new Button();
            this.m_toolTip = new ToolTip(this.components);
            this.m_btnTabUpUp = new Button();
            this.m_btnTabDownDown = new Button();
            this.SuspendLayout();
            // 
            // m_btnTabUp
            // 
            this.m_btnTabUp.BackColor = Color.Silver;
            this.m_btnTabUp.BackgroundImageLayout = ImageLayout.Center;
            this.m_btnTabUp.FlatAppearance.BorderColor = Color.DimGray;
            this.m_btnTabUp.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
            this.m_btnTabUp.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnTabUp.FlatStyle = FlatStyle.Flat;
            this.m_btnTabUp.Location = new Point(5, 23);
            this.m_btnTabUp.Margin = new Padding(3, 0, 3, 3);
            this.m_btnTabUp.Name = "m_btnTabUp";
            this.m_btnTabUp.Size = new Size(39, 19);
            this.m_btnTabUp.TabIndex = 3;
            this.m_btnTabUp.UseVisualStyleBackColor = false;
            this.m_btnTabUp.Click += new EventHandler(this.m_btnTabUp_Click);
            // 
            // m_flowLayoutPanel
            // 
            this.m_flowLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.m_flowLayoutPanel.AutoScroll = true;
            this.m_flowLayoutPanel.BackColor = Color.WhiteSmoke;
            this.m_flowLayoutPanel.Location = new Point(51, 9);
            this.m_flowLayoutPanel.Margin = new Padding(6, 9, 9, 9);
            this.m_flowLayoutPanel.Name = "m_flowLayoutPanel";
            this.m_flowLayoutPanel.Size = new Size(189, 381);
            this.m_flowLayoutPanel.TabIndex = 5;
            // 
            // m_btnTabDown
            // 
            this.m_btnTabDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.m_btnTabDown.BackColor = Color.Silver;
            this.m_btnTabDown.BackgroundImageLayout = ImageLayout.Center;
            this.m_btnTabDown.FlatAppearance.BorderColor = Color.DimGray;
            this.m_btnTabDown.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
            this.m_btnTabDown.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnTabDown.FlatStyle = FlatStyle.Flat;
            this.m_btnTabDown.Location = new Point(5, 357);
            this.m_btnTabDown.Margin = new Padding(3, 3, 3, 0);
            this.m_btnTabDown.Name = "m_btnTabDown";
            this.m_btnTabDown.Size = new Size(39, 19);
            this.m_btnTabDown.TabIndex = 4;
            this.m_btnTabDown.UseVisualStyleBackColor = false;
            this.m_btnTabDown.Click += new EventHandler(this.m_btnTabDown_Click);
            // 
            // m_toolTip
            // 
            this.m_toolTip.AutoPopDelay = 10000;
            this.m_toolTip.InitialDelay = 100;
            this.m_toolTip.ReshowDelay = 100;
            this.m_toolTip.UseFading = false;
            // 
            // m_btnTabUpUp
            // 
            this.m_btnTabUpUp.BackColor = Color.Silver;
            this.m_btnTabUpUp.BackgroundImageLayout = ImageLayout.Center;
            this.m_btnTabUpUp.FlatAppearance.BorderColor = Color.DimGray;
            this.m_btnTabUpUp.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
            this.m_btnTabUpUp.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnTabUpUp.FlatStyle = FlatStyle.Flat;
            this.m_btnTabUpUp.Location = new Point(5, 3);
            this.m_btnTabUpUp.Name = "m_btnTabUpUp";
            this.m_btnTabUpUp.Size = new Size(39, 19);
            this.m_btnTabUpUp.TabIndex = 6;
            this.m_btnTabUpUp.UseVisualStyleBackColor = false;
            this.m_btnTabUpUp.Click += new EventHandler(this.m_btnTabUpUp_Click);
            // 
            // m_btnTabDownDown
            // 
            this.m_btnTabDownDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.m_btnTabDownDown.BackColor = Color.Silver;
            this.m_btnTabDownDown.BackgroundImageLayout = ImageLayout.Center;
            this.m_btnTabDownDown.FlatAppearance.BorderColor = Color.DimGray;
            this.m_btnTabDownDown.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
            this.m_btnTabDownDown.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnTabDownDown.FlatStyle = FlatStyle.Flat;
            this.m_btnTabDownDown.Location = new Point(5, 377);
            this.m_btnTabDownDown.Name = "m_btnTabDownDown";
            this.m_btnTabDownDown.Size = new Size(39, 19);
            this.m_btnTabDownDown.TabIndex = 7;
            this.m_btnTabDownDown.UseVisualStyleBackColor = false;
            this.m_btnTabDownDown.Click += new EventHandler(this.m_btnTabDownDown_Click);
            // 
            // GrondplanToolbox
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.m_btnTabDownDown);
            this.Controls.Add(this.m_btnTabDown);
            this.Controls.Add(this.m_flowLayoutPanel);
            this.Controls.Add(this.m_btnTabUp);
            this.Controls.Add(this.m_btnTabUpUp);
            this.Name = "GrondplanToolbox";
            this.Size = new Size(249, 399);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Tab geometry in pixels, each value multiplied by Globals.DpiScale when the class is
        /// first used; later scale changes are not picked up.
        /// </summary>
        private class Definitions
        {
            /// <summary>
            /// The tab column is TabMarginLeft plus TabWidth wide, 47 at scale 1, where GetMainArea
            /// starts the frame.
            /// </summary>
            public static readonly float TabWidth = 45 * Globals.DpiScale;
            public static readonly float TabHeight = 28 * Globals.DpiScale;
            /// <summary>
            /// Space above the first slot for the up buttons; MaxNumberOfTabs reserves the same
            /// amount at the bottom.
            /// </summary>
            public static readonly float TabMarginTop = 46 * Globals.DpiScale;
            public static readonly float TabMarginLeft = 2 * Globals.DpiScale;
            public static readonly float TabMarginBottom = 3 * Globals.DpiScale;
            public static readonly float ElementsBorderTop = 5 * Globals.DpiScale; 
            public static readonly float CornerRadius = 8 * Globals.DpiScale;
        }

        /// <summary>
        /// Pens and brushes shared by every instance for the life of the program and never disposed
        /// here.
        /// </summary>
        private class DrawingObjects
        {
            /// <summary>
            /// Active and inactive pairs select between the selected tab with the panel frame and
            /// the other tabs in OnPaint.
            /// </summary>
            public static readonly Brush BrushFrameBackActive;
            public static readonly Brush BrushFrameBackInactive;
            public static readonly Brush BrushNodeBackOdd;
            public static readonly Brush BrushNodeBackEven;
            public static readonly Brush BrushSelectionBackground;

            public static readonly Pen PenFrameBorderActive;
            public static readonly Pen PenFrameBorderInactive;
            public static readonly Pen PenSelectionBorder;

            /// <summary>
            /// A static constructor, so all members are created together the first time the class
            /// is used.
            /// </summary>
            static DrawingObjects()
            {
                BrushFrameBackActive = new SolidBrush(Color.WhiteSmoke);
                BrushFrameBackInactive = new SolidBrush(Color.Gainsboro);
                BrushNodeBackOdd = new SolidBrush(Color.WhiteSmoke);
                BrushNodeBackEven = new SolidBrush(Color.Gainsboro);
                BrushSelectionBackground = new SolidBrush(ControlPaint.LightLight(Color.DarkOrange));

                PenFrameBorderActive = new Pen(Color.Black, 1.0F);
                PenFrameBorderInactive = new Pen(Color.DarkGray, 1.0F);
                PenSelectionBorder = new Pen(Color.DarkOrange, 0.35F);

                // Inset alignment draws the one-pixel outlines inside the path.
                PenFrameBorderActive.Alignment = PenAlignment.Inset;
                PenFrameBorderInactive.Alignment = PenAlignment.Inset;
            }
        }
    }
}
