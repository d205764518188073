/*
 * Provides the interactive editing surface for one page of a floor plan: it paints the paper, the
 * grid and the page content, and turns mouse, keyboard, clipboard and file-drop input into changes
 * on the current GrondplanPage. The Mode property chooses the gesture set: drawing two-point
 * elements from a template, placing node symbols, selecting and dragging, or picking loose nodes.
 * A mouse press starts an action, mouse moves preview or drag it through Snap, and a release or a
 * later click commits it. Model changes run in transactions on the undo engine, and items being
 * placed keep RecordChanges off until they are added. Selection lives on each Designable's
 * Selected flag, while SetSelection and the mouse handlers keep the multi-select box, drag anchor
 * and rubber-band fields in step with it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.RenderBehaviours;
using Valdator.Ixdevik.UndoRedo;
using Valdator.UndoRedo;

namespace Valdator.Ixdevik.RenderTargets
{
	/// <summary>
	/// Render target for Ixdevik document "grondplanpagina" (page in the "grondplan" of the document)
	/// </summary>
	public class GrondplanRenderTarget : RenderTarget
	{
		/// <summary>
		/// Raised by OnSelectionChanged: from SetSelection only when a Selected flag actually
		/// changed, and from ClearSelection and DeleteSelection every time they run.
		/// </summary>
		public event EventHandler SelectionChanged;
		public event EventHandler ModeChanged;
		public event EventHandler CurrentTwoPointElementChanged;
		public event EventHandler TwoPointElementTemplateChanged;
		public event EventHandler FocusedVergrendelbareChanged;		

		#region private members
		private SnapTargets m_snapTargets = SnapTargets.Grid;
		private IUserInterfaceService m_uiService;
		private ResourceStore m_resourceStore;
		private Document m_document;
		private Grondplan m_grondplan;
		/// <summary>
		/// True while an AfterDocumentChanged call is queued with BeginInvoke, so a burst of
		/// document property changes queues only one refresh.
		/// </summary>
		private bool m_afterDocumentChangedPending;
		private TwoPointGrondplanElement m_currentTwoPointElement;
		private GrondplanMode m_mode;
		private int m_currentPageIndex;
		/// <summary>
		/// Offset that the next paste on each page index receives. Copy seeds it for the source
		/// page, and each paste adds PasteOffset again, so repeated pastes step diagonally instead
		/// of landing on top of each other.
		/// </summary>
		private IDictionary<int, Vector2D> m_pageIndexToPasteOffset = new Dictionary<int, Vector2D>();
		private TwoPointGrondplanElement m_twoPointElementTemplate;
		private MoveMode m_moveMode;
		/// <summary>
		/// Node not yet in the document that serves as the source for AddGronplanNode. Once it is
		/// placed it is added to the document and replaced by a fresh clone.
		/// </summary>
		private Node m_looseNode;
		/// <summary>
		/// Rubber-band corners in world coordinates. P1 is the press point and is null when no band
		/// is active; P2 follows the mouse.
		/// </summary>
		private Vector2D? m_selectionAreaP1;
		private Vector2D m_selectionAreaP2;
		/// <summary>
		/// Corners of the box around a multi-selection. SetSelection sets them only when more than
		/// one item is selected, and P2 doubles as the stretch handle.
		/// </summary>
		private Vector2D? m_multiSelectP1;
		private Vector2D? m_multiSelectP2;
		/// <summary>
		/// Snapped world position that the next drag step is measured from. It is non-null from a
		/// left press in Select mode until the button is released.
		/// </summary>
		private Vector2D? m_selectionMoveInitialPos;
		private bool m_showGrid = true;
		private GrondplanNode m_currentGrondPlanNode;
		/// <summary>
		/// Set after the second click on an IHasP3 element, so that mouse moves steer P3 instead of
		/// P2.
		/// </summary>
		private bool m_movingP3;
		/// <summary>
		/// Replaced on every selection change and embedded in the names of move and stretch
		/// transactions, so all drag steps within one selection pass the same name to the undo
		/// engine.
		/// </summary>
		private Guid m_selectionId = Guid.NewGuid();
		private Color m_nodeColor = Color.Black;
		private Designable m_focusedVergrendelbare;
		/// <summary>
		/// Last mouse-move event that was handled, kept to drop repeats at the same pixel.
		/// </summary>
		private MouseEventArgs m_lastMouseMove;
		/// <summary>
		/// P2 of the last committed two-point element. A new element starts there, but any mouse
		/// move to a new pixel clears it.
		/// </summary>
		private Vector2D? m_lastDroppedP2;
		private Instellingen m_instellingen;
		#endregion

		/// <summary>
		/// Paper-space sizes are in paper millimetres and are divided by PrintScale to get world
		/// lengths; the other constants are already in world units.
		/// </summary>
		class Definitions
		{
			//Setting this value too low leads to undo action that won't be recorded by the undo engine due to small floating point imprecisions
			public const float WallEndSnapDistanceSquaredMM = 90000; // 30 cm

			/// <summary>
			/// Per-axis distance within which Snap pulls a coordinate onto a wall endpoint, a wall
			/// centre line or the P1 of the element being drawn.
			/// </summary>
			public const float WallAllignmentSnapDistanceMM = 300; // 30 cm

			/// <summary>
			/// Width and height of the marked area for each paper format. DoPaint, PaperWidth,
			/// PaperHeight and the embedded-file placement divide these by PrintScale.
			/// </summary>
			public const float SuggestedAreaA4WidthPaperSpaceMM = 282.386f;
			public const float SuggestedAreaA4HeightPaperSpaceMM = 168.51799f;
			public const float SuggestedAreaA3WidthPaperSpaceMM = 405.576f;
			public const float SuggestedAreaA3HeightPaperSpaceMM = 255.38599f;
			public const float SuggestedAreaA2WidthPaperSpaceMM = 579.566f;
			public const float SuggestedAreaA2HeightPaperSpaceMM = 378.576f;
			public const float SuggestedAreaA1WidthPaperSpaceMM = 826.454f;
			public const float SuggestedAreaA1HeightPaperSpaceMM = 552.56604f;
			public const float SuggestedAreaA0WidthPaperSpaceMM = 1174.434f;
			public const float SuggestedAreaA0HeightPaperSpaceMM = 799.45404f;	

			/// <summary>
			/// Squared world distance to the multi-select P2 corner that counts as grabbing the
			/// stretch handle, meaning within 100 units.
			/// </summary>
			public const float HitTestDistanceSquaredMultiSelect = 10000f;

			/// <summary>
			/// Step added to each page's paste offset, shifting every successive paste 500 units
			/// right and down.
			/// </summary>
			public static readonly Vector2D PasteOffset = new Vector2D(500f, 500f);

			/// <summary>
			/// Private clipboard format under which Copy stores the selection as a
			/// List&lt;Designable&gt; and Paste reads it back.
			/// </summary>
			public const string ClipboardDataFormat = "Ixdevik\\GrondplanElements";			
		}

		/// <summary>
		/// Says which part of the selection a Select-mode drag changes. OnMouseDownWithLeftButton
		/// chooses it; OnMouseMoveWhileHasSelection and ShouldSnapToWallsInThisMode consume it.
		/// </summary>
		enum MoveMode
		{
			MoveAll,
			MoveP1TwoPoint,
			MoveP2TwoPoint,
			MoveP3,
			MoveP1MultiSelect,
			MoveP2MultiSelect
		}

		/// <summary>
		/// Instantiates a new grondplanpagina render target 
		/// </summary>
		public GrondplanRenderTarget()
		{
			// Subscribes to the shared undo engine, so every undo or redo clears this target's
			// selection and multi-select box.
			UndoEngine.AfterUndo += UndoEngine_AfterUndoRedo;
			UndoEngine.AfterRedo += UndoEngine_AfterUndoRedo;
		}

		void UndoEngine_AfterUndoRedo(object sender, EventArgs e)
		{
			this.ClearSelection();
		}

		/// <summary>
		/// Yields nothing when there is no current page, so callers can enumerate without a null
		/// check.
		/// </summary>
		private IEnumerable<Designable> IterateAllDesignablesOnCurrentPage
		{
			get
			{
				GrondplanPage currentPage = this.CurrentPage;
				if (currentPage != null)
				{
					foreach (Designable designable in currentPage.IterateDesignablesOnPage)
					{
						yield return designable;
					}
				}
			}
		}

		/// <summary>
		/// Lazily filters the page's designables by their Selected flag. Each enumeration re-reads
		/// the page, so it reflects selection changes made since the last one.
		/// </summary>
		public IEnumerable<Designable> IterateAllSelectedDesignablesOnCurrentPage
		{
			get
			{
				foreach (Designable designable in this.IterateAllDesignablesOnCurrentPage)
				{
					if (designable.Selected)
					{
						yield return designable;
					}
				}
			}
		}

		/// <summary>
		/// Narrows the selection to the element types that Copy puts on the clipboard. Other
		/// selected designables are left out of a copy.
		/// </summary>
		public IEnumerable<Designable> IterateAllDesignablesToCopyOnCurrentPage
		{
			get
			{
				foreach (Designable designable in this.IterateAllSelectedDesignablesOnCurrentPage)
				{
					if (designable is Muur || designable is Boog || designable is Raam || designable is Deur || designable is Garagepoort
						 || designable is Lijn || designable is Maat || designable is Trap || designable is Draaitrap
						 || designable is RechthoekBase || designable is GrondplanNode)
					{
						yield return designable;
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Designable FocusedVergrendelbare
		{
			get
			{
				return m_focusedVergrendelbare;
			}
			// Raises FocusedVergrendelbareChanged only when the reference actually changes, so
			// assigning the same item again is silent.
			private set
			{
				if (value == m_focusedVergrendelbare)
				{
					return;
				}

				m_focusedVergrendelbare = value;
				this.OnFocusedVergrendelbareChanged();
			}
		}		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Instellingen Instellingen
		{
			get
			{
				return m_instellingen;
			}
			// Instellingen decides between the large and normal paper sizes and format marks, so
			// assigning a new value repaints.
			set
			{
				m_instellingen = value;
				Refresh();
			}
		}

		/// <summary>
		/// Paper-to-world ratio used for the grid and the paper areas. With no page, or in auto
		/// mode, it falls back to 0.02, so one paper millimetre covers 50 world units.
		/// </summary>
		private float PrintScale
		{
			get
			{
				if (this.CurrentPage == null || this.CurrentPage.PrintSchaalMode == PrintSchaalModes.Auto)
				{
					return 0.02f;
				}
				return this.CurrentPage.PrintSchaal;
			}
		}

		/// <summary>
		/// Picks the thin grid spacing from the first PrintScale threshold that is not exceeded.
		/// Example: the default 0.02 falls under 0.0201, giving 100-unit thin lines and, through
		/// GridSizeThickMM, 1000-unit thick lines. Snapping and arrow-key nudges use the same
		/// spacing.
		/// </summary>
		private float GridSizeThinMM
		{
			get
			{
				float printScale = PrintScale;
				if (printScale <= 0.000201f)
				{
					return 10000;
				}
				else if (printScale <= 0.000501f)
				{
					return 5000;
				}
				else if (printScale <= 0.00201f)
				{
					return 1000;
				}
				else if (printScale <= 0.00501f)
				{
					return 500;
				}
				else if (printScale <= 0.0201f)
				{
					return 100;
				}
				else if (printScale <= 0.0501f)
				{
					return 50;
				}
				else if (printScale <= 0.201f)
				{
					return 10;
				}
				else if (printScale <= 0.501f)
				{
					return .5f;
				}

				return 1f;
			}
		}

		private float GridSizeThickMM
		{
			get
			{
				return GridSizeThinMM * 10f;
			}
		}

		/// <summary>
		/// Element being drawn in AddTwoPointElement mode. It is rendered and snapped but is not
		/// yet part of the page. The setter raises CurrentTwoPointElementChanged on every
		/// assignment, including null.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TwoPointGrondplanElement CurrentTwoPointElement
		{
			get
			{
				return m_currentTwoPointElement;
			}
			private set
			{
				m_currentTwoPointElement = value;
				OnCurrentTwoPointElementChanged();
			}
		}

		/// <summary>
		/// Flags that enable grid and wall snapping; Snap and SnapGrondplanNode read them on every
		/// mouse move.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal SnapTargets SnapTargets
		{
			get
			{
				return m_snapTargets;
			}
			set
			{
				m_snapTargets = value;
			}
		}

		/// <summary>
		/// Gets or sets the Document this grondplanpagina belongs to
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Document Document
		{
			get
			{
				return m_document;
			}
			// Unhooks the handlers from the old document's PropertyChanged and root nodes before
			// switching, so a replaced document no longer repaints this control. It then caches
			// the new document's Grondplan and recomputes the scroll size.
			set
			{
				if (m_document != null)
				{
					this.m_document.PropertyChanged -= m_document_PropertyChanged;

					foreach (Node node in this.m_document.RootNodes)
					{
						node.NeedRefresh -= this.rootNode_NeedRefresh;
					}
				}

				m_document = value;

				if (m_document != null)
				{
					this.m_document.PropertyChanged += m_document_PropertyChanged;
					this.m_grondplan = m_document.Grondplan;

					foreach (Node node in this.m_document.RootNodes)
					{
						node.NeedRefresh += this.rootNode_NeedRefresh;
					}
				}
				else
				{
					this.m_grondplan = null;
				}				

				this.SetScrollSize(true);
			}
		}

		/// <summary>
		/// Gets or sets the ResourceStore used for rendering
		/// </summary>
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
		/// Gets or sets the ResourceStore used for rendering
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
				m_resourceStore = value;
			}
		}

		/// <summary>
		/// Any root node that asks for a refresh repaints the whole control.
		/// </summary>
		void rootNode_NeedRefresh(object sender, EventArgs e)
		{
			this.Refresh();
		}

		/// <summary>
		/// Gets or sets the mode
		/// </summary>
		public GrondplanMode Mode
		{
			get
			{
				return m_mode;
			}
			// Setting the same mode again does nothing. A real change drops any half-drawn element
			// and node template, deselects everything on the page, clears the focused item, and
			// then picks the cursor for the new mode.
			set
			{
				if (value == m_mode)
				{
					return;
				}
				m_mode = value;
				this.CurrentTwoPointElement = null;
				this.m_currentGrondPlanNode = null;

				SetSelection(IterateAllDesignablesOnCurrentPage, false);

				this.FocusedVergrendelbare = null;

				if (!Valdator.Ixdevik.Properties.Settings.Default.KeepCursorAlwaysAsArrow &&
					(m_mode == GrondplanMode.AddGronplanNode || m_mode == GrondplanMode.AddTwoPointElement))
				{
					this.Cursor = Cursors.Cross;
				}
				else
				{
					this.Cursor = Cursors.Arrow;
				}
				Refresh();
			}
		}

		/// <summary>
		/// In SelectLooseNode mode the page is drawn without the base top and left margins.
		/// </summary>
		protected override float MarginTop
		{
			get
			{
				if (this.m_mode == GrondplanMode.SelectLooseNode)
				{
					return 0;
				}

				return base.MarginTop;
			}
		}

		protected override float MarginLeft
		{
			get
			{
				if (this.m_mode == GrondplanMode.SelectLooseNode)
				{
					return 0;
				}

				return base.MarginLeft;
			}
		}

		/// <summary>
		/// Gets or sets the TwoPointGrondplanElement to be used as template if the mode is GrondplanMode.AddTwoPointElement
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TwoPointGrondplanElement TwoPointGrondplanElementTemplate
		{
			get
			{
				return m_twoPointElementTemplate;
			}
			// An EmbeddedFile template is not drawn by the user: it is placed at once over the
			// suggested area for the document's paper format and committed. Any other template
			// only sets the cursor and clears the element in progress; the next click then builds
			// the element from the template.
			set
			{
				if (m_twoPointElementTemplate == value)
				{
					return;
				}

				m_twoPointElementTemplate = value;

				EmbeddedFile file = m_twoPointElementTemplate as EmbeddedFile;
				if (file != null)
				{
					file.RecordChanges = false;

					float x1;
					float y1;
					float x2;
					float y2;

					// Starts from the full suggested area of the paper format in world units, with
					// its origin at 0,0. Example: A4 at print scale 0.02 gives 282.386/0.02 ≈
					// 14119 by 168.518/0.02 ≈ 8426.
					switch (this.m_document.Papierformaat)
					{
						case Papierformaat.A0:
							x2 = Definitions.SuggestedAreaA0WidthPaperSpaceMM / this.PrintScale;
							y2 = Definitions.SuggestedAreaA0HeightPaperSpaceMM / this.PrintScale;
							break;

						case Papierformaat.A1:
							x2 = Definitions.SuggestedAreaA1WidthPaperSpaceMM / this.PrintScale;
							y2 = Definitions.SuggestedAreaA1HeightPaperSpaceMM / this.PrintScale;
							break;

						case Papierformaat.A2:
							x2 = Definitions.SuggestedAreaA2WidthPaperSpaceMM / this.PrintScale;
							y2 = Definitions.SuggestedAreaA2HeightPaperSpaceMM / this.PrintScale;
							break;

						case Papierformaat.A3:
							x2 = Definitions.SuggestedAreaA3WidthPaperSpaceMM / this.PrintScale;
							y2 = Definitions.SuggestedAreaA3HeightPaperSpaceMM / this.PrintScale;
							break;

						default:
							x2 = Definitions.SuggestedAreaA4WidthPaperSpaceMM / this.PrintScale;
							y2 = Definitions.SuggestedAreaA4HeightPaperSpaceMM / this.PrintScale;
							break;
					}

					x1 = 0;
					y1 = 0;

					// With fixed proportions, the largest box of that width-to-height ratio that
					// fits is centred in the area. Example: ratio 1 in the A4 area above gives w =
					// min(14119, 8426) = 8426 and h = 8426, so x runs from about 2847 to 11273 and
					// y from 0 to 8426.
					if (file.FixedProportions != null)
					{
						float w = System.Math.Min(x2 - x1, file.FixedProportions.Value*(y2 - y1));
						float h = System.Math.Min(y2 - y1,  (x2 - x1) / file.FixedProportions.Value);

						x1 = x2 / 2 - w / 2;
						x2 = x2 / 2 + w / 2;
						y1 = y2 / 2 - h / 2;
						y2 = y2 / 2 + h / 2;
					}

					file.Center = new Vector2D((x1 + x2) / 2, (y1 + y2) / 2);
					file.Breedte = System.Math.Abs(x2 - x1);
					file.Hoogte = System.Math.Abs(y2 - y1);

					// Committing goes through AddCurrentTwoPointElement. If the file is not a
					// clonable template, that call sets this property back to null, which runs
					// this setter again on the non-file path.
					this.CurrentTwoPointElement = file;
					this.AddCurrentTwoPointElement();
					return;
				}
				else if (!Valdator.Ixdevik.Properties.Settings.Default.KeepCursorAlwaysAsArrow &&
					(m_mode == GrondplanMode.AddGronplanNode || m_mode == GrondplanMode.AddTwoPointElement))
				{
					// Figuur and Dwg templates get a custom insert cursor loaded from the assembly
					// resources; other templates use the cross cursor.
					if (m_twoPointElementTemplate is Figuur || m_twoPointElementTemplate is Dwg)
					{
						this.Cursor = this.LoadCursor("insert_image");
					}
					else
					{
						this.Cursor = Cursors.Cross;
					}
				}
				else
				{
					this.Cursor = Cursors.Arrow;
				}

				this.CurrentTwoPointElement = null;

				Refresh();
				this.OnTwoPointElementTemplateChanged();				
			}
		}

		/// <summary>
		/// Gets or sets the GrondplanNode to be used as template if the mode is GrondplanMode.AddGronplanNode
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Guid NodeIdToAdd
		{
			// Returns Guid.Empty while no node template exists.
			get
			{
				if (this.m_currentGrondPlanNode == null)
				{
					return Guid.Empty;
				}
				return this.m_currentGrondPlanNode.NodeId;
			}
			// Builds a fresh, non-recording GrondplanNode template for the given id. The id is
			// looked up first among the document's root nodes and then checked against the pending
			// loose node. An unknown id, or no document, clears the template instead.
			set
			{
				if (this.m_document == null)
				{
					this.m_currentGrondPlanNode = null;
					this.Refresh();
					return;
				}

				Node node = Node.FindNodeById(this.m_document.RootNodes, value);
				if (node == null)
				{
					if (m_looseNode != null && m_looseNode.Id == value)
					{
						node = m_looseNode;
					}
					else
					{
						this.m_currentGrondPlanNode = null;
						this.Refresh();
						return;
					}
				}

				this.m_currentGrondPlanNode = new GrondplanNode();
				this.m_currentGrondPlanNode.RecordChanges = false;
				this.m_currentGrondPlanNode.NodeId = node.Id;

				if (this.CurrentPage != null)
				{
					// The symbol's world size is the node's own size times the page's
					// node-to-world scale, so the preview matches what will be placed.
					float scaleNodeToWorld = this.CurrentPage.CalculateScaleNodeToWorld();
					this.m_currentGrondPlanNode.Width = node.Width * scaleNodeToWorld;
					this.m_currentGrondPlanNode.Height = node.Height * scaleNodeToWorld;
				}

				// A node with a wall connection gets a connection point at the left edge of the
				// symbol, half its width from the centre. SnapGrondplanNode uses that point to
				// seat the symbol against a wall.
				if (node.WallConnection != null)
				{
					this.m_currentGrondPlanNode.WallConnectionPoint = new ConnectionPoint(new Vector2D(-this.m_currentGrondPlanNode.Width / 2, 0), 0);
				}

				m_currentGrondPlanNode.Kleur = NodeColor;

				Refresh();
			}
		}

		/// <summary>
		/// Get or sets the Node to be used as template if the mode is GrondplanMode.AddGronplanNode and the Node is a "loose" Node (not attached to a root node)
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Node LooseNodeToAdd
		{
			get
			{
				return m_looseNode;
			}
			set
			{
				m_looseNode = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color NodeColor
		{
			get { return m_nodeColor; }
			set { m_nodeColor = value; }
		}

		/// <summary>
		/// The index of the page currently being edited
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int CurrentPageIndex
		{
			get
			{
				return this.m_currentPageIndex;
			}
			// Clamps the value to 0..Pages.Count-1 before comparing. Example: with 5 pages, 9
			// becomes 4 and -3 becomes 0. A real change clears the selection, the focus and the
			// element in progress, and resets the undo engine, so the history recorded on one page
			// is dropped when switching.
			set
			{
				int v = System.Math.Min(value, this.m_grondplan.Pages.Count - 1);
				v = System.Math.Max(v, 0);

				if (this.m_currentPageIndex == v)
				{
					return;
				}

				ClearSelection();
				this.FocusedVergrendelbare = null;
				this.CurrentTwoPointElement = null;
				UndoEngine.Reset();			
				m_currentPageIndex = v;
				Refresh();
			}
		}

		/// <summary>
		/// Every transaction and change-id reset in this class goes through Globals.UndoEngine.
		/// </summary>
		private IUndoEngine UndoEngine
		{
			get
			{
				return Globals.UndoEngine;
			}
		}

		public bool ShowGrid
		{
			get
			{
				return this.m_showGrid;
			}
			set
			{
				this.m_showGrid = value;
				Refresh();
			}
		}

		/// <summary>
		/// Drawn paper width in world units: the A0 width when LargePaperSizes is set, otherwise
		/// A3, divided by PrintScale. At 0.02 the A3 width is 405.576/0.02 ≈ 20279.
		/// </summary>
		private float PaperWidth
		{
			get
			{
				if (m_instellingen != null && m_instellingen.LargePaperSizes)
				{
					return Definitions.SuggestedAreaA0WidthPaperSpaceMM / this.PrintScale;
				}

				return Definitions.SuggestedAreaA3WidthPaperSpaceMM / this.PrintScale;
			}
		}

		private float PaperHeight
		{
			get
			{
				if (m_instellingen != null && m_instellingen.LargePaperSizes)
				{
					return Definitions.SuggestedAreaA0HeightPaperSpaceMM / this.PrintScale;
				}

				return Definitions.SuggestedAreaA3HeightPaperSpaceMM / this.PrintScale;
			}
		}

		/// <summary>
		/// Scrollable area: the page's content box, or the paper if the page is empty or missing,
		/// widened to include the origin and to reach at least 2500 units past the paper's right
		/// and bottom edges. Example: A3 at 0.02 with content from (-1000, 500) to (5000, 4000)
		/// gives x from -1000 to about 22779 and y from 0 to about 15269.
		/// </summary>
		protected override RectangleF WorldArea
		{
			get
			{
				Rectangle2D area;
				if (this.CurrentPage != null)
				{
					area = this.CurrentPage.ContentBoundingBoxWorld;
					if (area == null)
					{
						area = new Rectangle2D(new Vector2D(0, 0), new Vector2D(this.PaperWidth, this.PaperHeight));
					}
				}
				else
				{
					area = new Rectangle2D(new Vector2D(0, 0), new Vector2D(this.PaperWidth, this.PaperHeight));
				}

				float x1 = System.Math.Min(0, area.Left);
				float y1 = System.Math.Min(0, area.Top);

				float x2 = System.Math.Max(this.PaperWidth + 2500, area.Right);
				float y2 = System.Math.Max(this.PaperHeight + 2500, area.Bottom);

				return new RectangleF(x1, y1, x2 - x1, y2 - y1);
			}
		}

		/// <summary>
		/// Clears the Selected flag of every designable on the page directly, leaves edit mode,
		/// drops the multi-select box and always raises SelectionChanged, even when nothing was
		/// selected.
		/// </summary>
		public void ClearSelection()
		{
			foreach (Designable designable in this.IterateAllDesignablesOnCurrentPage)
			{
				if (designable != null)
				{
					designable.Selected = false;
				}
			}

			this.SetEditable(null, false);

			this.m_multiSelectP1 = null;
			this.m_multiSelectP2 = null;

			OnSelectionChanged();
		}

		/// <summary>
		/// Loose-node picking ignores the keyboard entirely.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (m_mode == GrondplanMode.SelectLooseNode)
			{
				return;
			}

			// Escape abandons the element being drawn, leaves edit mode and deselects. Processing
			// then continues, so the checks below run on the emptied selection.
			if (e.KeyCode == Keys.Escape)
			{
				if (this.CurrentTwoPointElement != null)
				{
					this.CurrentTwoPointElement = null;
					this.Refresh();
				}

				if (this.Editable != null)
				{
					this.SetEditable(null, false);					
				}

				SetSelection(IterateAllSelectedDesignablesOnCurrentPage, false);
				Refresh();
			}

			// While a node is being edited, keystrokes go to the base control and neither move nor
			// delete the selection.
			if (this.Editable != null)
			{
				base.OnKeyDown(e);
				return;
			}

			if (e.KeyCode == Keys.Delete)
			{
				DeleteSelection();
			}

			List<Designable> selection = new List<Designable>(IterateAllSelectedDesignablesOnCurrentPage);
			if (selection.Count > 0)
			{
				Vector2D? offset = null;
				// Arrow keys nudge by one thin grid step, or a tenth of one with Alt. At print
				// scale 0.02 that is 100 or 10 world units.
				float stepSize = e.Alt ? this.GridSizeThinMM / 10 : this.GridSizeThinMM;
				if (e.KeyCode == Keys.Left)
				{
					offset = new Vector2D(-stepSize, 0);
				}
				else if (e.KeyCode == Keys.Right)
				{
					offset = new Vector2D(stepSize, 0);
				}
				else if (e.KeyCode == Keys.Up)
				{
					offset = new Vector2D(0, -stepSize);
				}
				else if (e.KeyCode == Keys.Down)
				{
					offset = new Vector2D(0, stepSize);
				}

				if (offset != null)
				{
					TwoPointGrondplanElement tpge = null;
					if (selection.Count == 1)
					{
						tpge = selection[0] as TwoPointGrondplanElement;
					}

					// With a single two-point element selected, Shift moves only its P1 and
					// Control only its P2; in every other case all selected items move together.
					if (e.Shift && tpge != null)
					{
						tpge.P1 = tpge.P1 + offset.Value;
					}
					else if (e.Control && tpge != null)
					{
						tpge.P2 = tpge.P2 + offset.Value;
					}
					else
					{
						foreach (Designable designable in selection)
						{
							designable.Move(offset.Value);
						}
					}

					// Re-selecting the moved items recomputes the multi-select box around their
					// new positions.
					SetSelection(selection, true);
				}
			}
		}

		/// <summary>
		/// Claims the arrow keys as input keys so they reach OnKeyDown instead of moving focus to
		/// another control.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			if (((keyData & Keys.Left) == Keys.Left) || ((keyData & Keys.Right) == Keys.Right) ||
				((keyData & Keys.Up) == Keys.Up) || ((keyData & Keys.Down) == Keys.Down))
			{
				return true;
			}
			else
			{
				return base.IsInputKey(keyData);
			}
		}

		/// <summary>
		/// Paints in world units after scaling by the render scale, in this order: paper fill,
		/// optional grid, paper-format outlines and labels, page content through
		/// GrondplanPageRenderer, then the rubber band and multi-select box on top. The graphics
		/// state is saved before and restored after all of it.
		/// </summary>
		protected override void DoPaint(PaintEventArgs e)
		{
			base.DoPaint(e);

			Graphics g = e.Graphics;
			Utilities.SetGraphicsRenderingModeHighQuality(g);
			GraphicsState s = g.Save();

			var scale = GetRenderScale();
			g.ScaleTransform(scale, scale);

			RectangleF paperArea = new RectangleF(0, 0, this.PaperWidth, this.PaperHeight);

			using (Brush paperWhiteBrush = new SolidBrush(Color.WhiteSmoke))
			{
				g.FillRectangle(paperWhiteBrush, paperArea);
			}

			if (this.m_showGrid)
			{
				// Thin lines are drawn first and thick lines over them, every ten thin steps. Both
				// sets stay within the paper rectangle.
				var thinPen = DrawingResources.GetGrondplanGridPenThin(GetRenderScale());
				var thickPen = DrawingResources.GetGrondplanGridPenThick(GetRenderScale());

				float y;
				float x;

				for (x = 0; x <= paperArea.Right; x += GridSizeThinMM)
				{
					g.DrawLine(thinPen, x, 0, x, paperArea.Bottom);
				}
				for (y = 0; y <= paperArea.Bottom; y += GridSizeThinMM)
				{
					g.DrawLine(thinPen, 0, y, paperArea.Right, y);
				}

				for (x = 0; x <= paperArea.Right; x += GridSizeThickMM)
				{
					g.DrawLine(thickPen, x, 0, x, paperArea.Bottom);
				}
				for (y = 0; y <= paperArea.Bottom; y += GridSizeThickMM)
				{
					g.DrawLine(thickPen, 0, y, paperArea.Right, y);
				}
			}

			Pen suggestedPen = DrawingResources.GetGrondplanSuggestedAreaPen(GetRenderScale());

			using (Brush brush = DrawingResources.BuildGrondplanSuggestedAreaTextBrush())
			{
				using (Font font = DrawingResources.BuildGrondplanSuggestedAreaTextFont(g, GetRenderScale()))
				{
					// Each format label sits at that format's right edge, at the world Y of the
					// control's top pixel, so it stays visible while scrolling vertically.
					g.TryDrawString("< A4", font, brush, Definitions.SuggestedAreaA4WidthPaperSpaceMM / this.PrintScale, this.PixToWorldPosition(0, 0).Y);
					g.TryDrawString("< A3", font, brush, Definitions.SuggestedAreaA3WidthPaperSpaceMM / this.PrintScale, this.PixToWorldPosition(0, 0).Y);
					if (m_instellingen != null && m_instellingen.LargePaperSizes)
					{
						g.TryDrawString("< A2", font, brush, Definitions.SuggestedAreaA2WidthPaperSpaceMM / this.PrintScale, this.PixToWorldPosition(0, 0).Y);
						g.TryDrawString("< A1", font, brush, Definitions.SuggestedAreaA1WidthPaperSpaceMM / this.PrintScale, this.PixToWorldPosition(0, 0).Y);
						g.TryDrawString("< A0", font, brush, Definitions.SuggestedAreaA0WidthPaperSpaceMM / this.PrintScale, this.PixToWorldPosition(0, 0).Y);
					}

					// A4
					g.DrawLine(suggestedPen, 0, Definitions.SuggestedAreaA4HeightPaperSpaceMM / this.PrintScale,
										Definitions.SuggestedAreaA4WidthPaperSpaceMM / this.PrintScale, Definitions.SuggestedAreaA4HeightPaperSpaceMM / this.PrintScale);
					g.DrawLine(suggestedPen, 0, Definitions.SuggestedAreaA3HeightPaperSpaceMM / this.PrintScale,
										Definitions.SuggestedAreaA3WidthPaperSpaceMM / this.PrintScale, Definitions.SuggestedAreaA3HeightPaperSpaceMM / this.PrintScale);
					g.DrawLine(suggestedPen, Definitions.SuggestedAreaA4WidthPaperSpaceMM / this.PrintScale, 0,
										Definitions.SuggestedAreaA4WidthPaperSpaceMM / this.PrintScale, Definitions.SuggestedAreaA4HeightPaperSpaceMM / this.PrintScale);
					g.DrawLine(suggestedPen, Definitions.SuggestedAreaA3WidthPaperSpaceMM / this.PrintScale, 0,
										Definitions.SuggestedAreaA3WidthPaperSpaceMM / this.PrintScale, Definitions.SuggestedAreaA3HeightPaperSpaceMM / this.PrintScale);

					if (m_instellingen != null && m_instellingen.LargePaperSizes)
					{
						g.DrawLine(suggestedPen, 0, Definitions.SuggestedAreaA2HeightPaperSpaceMM / this.PrintScale,
											Definitions.SuggestedAreaA2WidthPaperSpaceMM / this.PrintScale, Definitions.SuggestedAreaA2HeightPaperSpaceMM / this.PrintScale);
						g.DrawLine(suggestedPen, 0, Definitions.SuggestedAreaA1HeightPaperSpaceMM / this.PrintScale,
											Definitions.SuggestedAreaA1WidthPaperSpaceMM / this.PrintScale, Definitions.SuggestedAreaA1HeightPaperSpaceMM / this.PrintScale);
						g.DrawLine(suggestedPen, 0, Definitions.SuggestedAreaA0HeightPaperSpaceMM / this.PrintScale,
											Definitions.SuggestedAreaA0WidthPaperSpaceMM / this.PrintScale, Definitions.SuggestedAreaA0HeightPaperSpaceMM / this.PrintScale);
						g.DrawLine(suggestedPen, Definitions.SuggestedAreaA2WidthPaperSpaceMM / this.PrintScale, 0,
											Definitions.SuggestedAreaA2WidthPaperSpaceMM / this.PrintScale, Definitions.SuggestedAreaA2HeightPaperSpaceMM / this.PrintScale);
						g.DrawLine(suggestedPen, Definitions.SuggestedAreaA1WidthPaperSpaceMM / this.PrintScale, 0,
											Definitions.SuggestedAreaA1WidthPaperSpaceMM / this.PrintScale, Definitions.SuggestedAreaA1HeightPaperSpaceMM / this.PrintScale);
						g.DrawLine(suggestedPen, Definitions.SuggestedAreaA0WidthPaperSpaceMM / this.PrintScale, 0,
											Definitions.SuggestedAreaA0WidthPaperSpaceMM / this.PrintScale, Definitions.SuggestedAreaA0HeightPaperSpaceMM / this.PrintScale);
					}
				}
			}

			g.DrawLine(suggestedPen, 0, 0, this.PaperWidth, 0);
			g.DrawLine(suggestedPen, 0, 0, 0, this.PaperHeight);

			// Root nodes plus the pending loose node are passed to the renderer, so symbols can be
			// drawn from their node data, including the preview of a node not yet in the document.
			IEnumerable<Node> looseNodes = null;
			IEnumerable<GrondplanNode> looseGrondplanNodes = null;
			if (this.m_document != null)
			{
				looseGrondplanNodes = this.IterateAllGronplanNodesOnCurrentPageIncludingCurrent;
				looseNodes = new List<Node>(this.m_document.RootNodes);
				if (m_looseNode != null)
				{
					((List<Node>)looseNodes).Add(m_looseNode);
				}
			}

			if (this.m_grondplan != null)
			{
				// Render options carry the print scale, node-to-world scale and text size from the
				// page. SelectLooseNode mode swaps in the toolbox selection colours.
				RendererOptions o = new RendererOptions();
				if (this.CurrentPage != null)
				{
					o.PrintScale = this.PrintScale;
					o.ScaleNodeToWorld = CurrentPage.CalculateScaleNodeToWorld();
					o.KringLetterTekstGrootte = this.CurrentPage.KringLetterTekstGrootte;
				}

				if (m_mode == GrondplanMode.SelectLooseNode)
				{
					o.ColorSelectionBorder = DrawingResources.ColorToolboxSelectionBorder;
					o.ColorSelectionFill = DrawingResources.ColorToolboxSelectionFill;
				}

				o.ScreenScale = scale;

				IEnumerable<Designable> designables = IterateAllDesignablesOnCurrentPage;
				// The element list includes the element being drawn and the node list includes the
				// node template, so previews render together with the page.
				IEnumerable<GrondplanElement> elements = this.IterateAllElementsOnCurrentPageIncludingCurrent;

				GrondplanPageRenderer renderer = new GrondplanPageRenderer();
				renderer.Render(g, 1.0f, elements, looseGrondplanNodes, looseNodes, designables,
								this.CurrentPage != null && CurrentPage.SymbolenBeletteren,
								this.CurrentPage != null && CurrentPage.SymbolenNummeren,
								false, o);
			}

			if (this.m_selectionAreaP1 != null)
			{
				// The rubber band is normalised to a top-left corner and given at least one pixel
				// of size (1/scale world units), so a press without a drag still shows.
				float x = System.Math.Min(this.m_selectionAreaP1.Value.X, this.m_selectionAreaP2.X);
				float y = System.Math.Min(this.m_selectionAreaP1.Value.Y, this.m_selectionAreaP2.Y);
				float w = System.Math.Max(1 / GetRenderScale(), System.Math.Abs(this.m_selectionAreaP1.Value.X - this.m_selectionAreaP2.X));
				float h = System.Math.Max(1 / GetRenderScale(), System.Math.Abs(this.m_selectionAreaP1.Value.Y - this.m_selectionAreaP2.Y));

				using (Pen pen = DrawingResources.BuildGrondplanSelectionAreaPen(GetRenderScale()))
				{
					using (Pen penNoDash = DrawingResources.BuildGrondplanSelectionAreaPenNoDash((GetRenderScale())))
					{
						g.TryDrawDashedRectangle(pen, penNoDash, x, y, w, h);
					}
				}
			}

			if (this.m_multiSelectP1 != null && this.m_multiSelectP2 != null)
			{
				// zoo is six pixels expressed in world units. The orange square, twice that size
				// and centred on the multi-select P2, marks the stretch handle.
				float zoo = 6 / GetRenderScale();

				using (Pen pen = DrawingResources.BuildGrondplanSelectionAreaPen(GetRenderScale()))
				{
					using (Pen penNoDash = DrawingResources.BuildGrondplanSelectionAreaPenNoDash((GetRenderScale())))
					{
						using (Pen penAr = new Pen(Color.FromArgb(180, Color.DarkOrange), zoo * 0.4f))
						{
							g.TryDrawDashedRectangle(pen, penNoDash,
										this.m_multiSelectP1.Value.X,
										this.m_multiSelectP1.Value.Y,
										this.m_multiSelectP2.Value.X - this.m_multiSelectP1.Value.X,
										this.m_multiSelectP2.Value.Y - this.m_multiSelectP1.Value.Y);
							g.DrawRectangle(penAr, this.m_multiSelectP2.Value.X - zoo, this.m_multiSelectP2.Value.Y - zoo, 2 * zoo, 2 * zoo);
						}
					}
				}
			}

			g.Restore(s);
		}

		/// <summary>
		/// The right button rotates or flips, and the left button goes to OnMouseDownWithLeftButton
		/// with the unsnapped world position; other buttons are ignored. Focus is taken first so
		/// that later key presses reach this control.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();

			if (e.Button == MouseButtons.Right)
			{
				// For the node template, Shift cycles the text placement and Control cycles the
				// address placement. Otherwise the template turns 90°, 22.5° with Alt, or 45° when
				// its node is a Bewegingsdetector.
				if (this.m_mode == GrondplanMode.AddGronplanNode && m_currentGrondPlanNode != null)
				{
					if (Control.ModifierKeys.HasFlag(Keys.Shift))
					{
						this.RotateTekstPlaatsing(m_currentGrondPlanNode);
					}
					else if (Control.ModifierKeys.HasFlag(Keys.Control))
					{
						this.RotateAdresPlaatsing(m_currentGrondPlanNode);
					}
					else
					{
						float r = (float)(System.Math.PI / 2);
						if (Control.ModifierKeys.HasFlag(Keys.Alt))
						{
							r = r / 4;
						}
						else if (m_looseNode is Bewegingsdetector ||
							(m_currentGrondPlanNode != null && m_document != null && Node.FindNodeById(m_document.RootNodes, m_currentGrondPlanNode.NodeId) is Bewegingsdetector))
						{
							r = r / 2;
						}

						this.m_currentGrondPlanNode.Rotation += r;
					}
					Refresh();
				}
				else if (this.m_mode == GrondplanMode.AddTwoPointElement && this.m_currentTwoPointElement != null)
				{
					// While drawing, a right click sends the element in progress to
					// FlipDesignable.
					this.FlipDesignable(this.m_currentTwoPointElement);
				}
				else if (this.m_mode == GrondplanMode.Select)
				{
					var p = this.MouseArgsToUnsnappedWorldPos(e);
					// Only designables under the cursor whose Vergrendeld is Nee take part. Every
					// node symbol hit is turned with the same modifier rules as the template
					// above, and a single hit that has a StateScrollerRegistry entry is also
					// flipped.
					var hits = IterateAllDesignablesOnCurrentPage.Where(d => d.Vergrendeld == JaNee.Nee).Where(d => d.HitTest(p)).ToList();
					if (hits.Count > 0)
					{
						foreach (var d in hits)
						{
							var gpn = d as GrondplanNode;
							if (gpn != null)
							{
								if (Control.ModifierKeys.HasFlag(Keys.Shift))
								{
									this.RotateTekstPlaatsing(gpn);
								}
								else if (Control.ModifierKeys.HasFlag(Keys.Control))
								{
									this.RotateAdresPlaatsing(gpn);
								}
								else
								{
									float r = (float)(System.Math.PI / 2);
									if ((ModifierKeys & Keys.Alt) == Keys.Alt)
									{
										r = r / 4;
									}
									else if (Node.FindNodeById(this.m_document.RootNodes, gpn.NodeId) is Bewegingsdetector)
									{
										r = r / 2;
									}

									gpn.Rotation += r;
								}
							}

							if (StateScrollerRegistry.Instance.HasEntryFor(d) && hits.Count == 1)
							{
								this.FlipDesignable(d);
							}
						}

					}
				}

				return;
			}

			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			this.OnMouseDownWithLeftButton(MouseArgsToUnsnappedWorldPos(e));
		}

		/// <summary>
		/// Focuses the selected item when exactly one item is selected and its Vergrendelbaar is
		/// Ja, and reports whether it did. Otherwise the focus is left for the caller to settle.
		/// </summary>
		private bool FocusVergrendeldeIfOnlySelected()
		{
			var selectedDesignables = this.IterateAllSelectedDesignablesOnCurrentPage.ToList();
			if (selectedDesignables.Count == 1 && selectedDesignables[0].Vergrendelbaar == JaNee.Ja)
			{
				this.FocusedVergrendelbare = selectedDesignables[0];
				return true;
			}

			return false;
		}

		/// <summary>
		/// Commits the element in progress to the current page, turning change recording on first
		/// so the addition is undoable. Degenerate shapes are dropped rather than added: a
		/// zero-length element unless it is a Boog with radius over 0.001, and a rectangle whose
		/// width or height is not over 0.001. In every case the element in progress is cleared, and
		/// a template that is not clonable is reset to null.
		/// </summary>
		private void AddCurrentTwoPointElement()
		{
			if (this.m_grondplan == null)
			{
				return;
			}

			if (this.CurrentTwoPointElement == null)
			{
				return;
			}

			Boog boog = this.CurrentTwoPointElement as Boog;
			RechthoekBase rb = this.CurrentTwoPointElement as RechthoekBase;

			float eps = 0.001f;
			if (this.CurrentTwoPointElement.P1 != this.CurrentTwoPointElement.P2 ||
				(boog != null && boog.Straal > eps))
			{
				if (rb == null ||
					(rb.Breedte > eps && rb.Hoogte > eps))
				{
					this.CurrentTwoPointElement.RecordChanges = true;
					this.CurrentPage.GrondplanElementen.Add(this.CurrentTwoPointElement);
				}
			}

			if (TwoPointGrondplanElementTemplate != null &&
				  !TwoPointGrondplanElementTemplate.IsClonableTemplate)
			{
				this.TwoPointGrondplanElementTemplate = null;
			}
			this.CurrentTwoPointElement = null;
			this.Refresh();
		}

		/// <summary>
		/// Switches page, which clears undo history if the page differs, then selects the node,
		/// optionally sets the zoom, and pans so the node's position sits in the centre of the
		/// control.
		/// </summary>
		public void ShowAndSelect(int page, GrondplanNode grondplanNode, float? zoom)
		{
			this.CurrentPageIndex = page;
			ClearSelection();
			SetSelection(grondplanNode, true);

			if (zoom != null)
			{
				this.SetRenderScale(zoom.Value, false);
			}

			Pan(grondplanNode.Position.ToPointF(), new Point(this.Width / 2, this.Height / 2), false);
			this.Refresh();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			// Repeated events at the same pixel are dropped, so a still cursor causes no snapping
			// or repainting.
			if (m_lastMouseMove != null && m_lastMouseMove.X == e.X && m_lastMouseMove.Y == e.Y)
			{
				return;
			}

			m_lastMouseMove = e;

			// Any real movement ends the chaining from the last committed P2.
			this.m_lastDroppedP2 = null;

			if (m_mode == GrondplanMode.AddTwoPointElement)
			{
				if (this.CurrentTwoPointElement == null)
				{
					return;
				}

				Focus();

				// Invalidating the element's pixel box before and after the update erases the old
				// preview and draws the new one without repainting the whole control.
				Rectangle r1 = WorldToPixArea(this.CurrentTwoPointElement.BoundingBoxWorld, this.CurrentTwoPointElement.BoundingBoxRenderMargin, 3);
				OnMouseMoveWhileAddingTwoPointElement(this.MouseArgsToUnsnappedWorldPos(e));
				Rectangle r2 = WorldToPixArea(this.CurrentTwoPointElement.BoundingBoxWorld, this.CurrentTwoPointElement.BoundingBoxRenderMargin, 3);
				Invalidate(r1);
				Invalidate(r2);
				Update();
			}
			else if (m_mode == GrondplanMode.AddGronplanNode)
			{
				if (m_currentGrondPlanNode == null)
				{
					return;
				}

				// The node preview is invalidated over a box two widths to each side and four
				// heights above and below its position, both before and after the move.
				Rectangle boundingBox1 = WorldToPixArea(new Rectangle2D(new Vector2D(m_currentGrondPlanNode.Position.X - m_currentGrondPlanNode.Width * 2, m_currentGrondPlanNode.Position.Y - m_currentGrondPlanNode.Height * 4),
													new Vector2D(m_currentGrondPlanNode.Position.X + m_currentGrondPlanNode.Width * 2, m_currentGrondPlanNode.Position.Y + m_currentGrondPlanNode.Height * 4)));
				OnMouseMoveWhileAddingGrondplanNode(this.MouseArgsToUnsnappedWorldPos(e));

				Rectangle boundingBox2 = WorldToPixArea(new Rectangle2D(new Vector2D(m_currentGrondPlanNode.Position.X - m_currentGrondPlanNode.Width * 2, m_currentGrondPlanNode.Position.Y - m_currentGrondPlanNode.Height * 4),
									new Vector2D(m_currentGrondPlanNode.Position.X + m_currentGrondPlanNode.Width * 2, m_currentGrondPlanNode.Position.Y + m_currentGrondPlanNode.Height * 4)));

				Invalidate(boundingBox1);
				Invalidate(boundingBox2);
				Update();
			}
			else if (m_mode == GrondplanMode.Select)
			{
				var worldPos = MouseArgsToUnsnappedWorldPos(e);

				// A drag in progress moves or stretches the selection and then repaints the whole
				// control.
				if (this.m_selectionMoveInitialPos != null)
				{
					this.OnMouseMoveWhileHasSelection(worldPos);
					Refresh();
					return;
				}

				// Otherwise a rubber band in progress only grows, and just the old and new band
				// rectangles are invalidated.
				if (this.m_selectionAreaP1 != null)
				{
					var r1 = WorldToPixArea(this.m_selectionAreaP1.Value, this.m_selectionAreaP2, 0, 5);
					this.m_selectionAreaP2 = this.MouseArgsToUnsnappedWorldPos(e);
					var r2 = WorldToPixArea(this.m_selectionAreaP1.Value, this.m_selectionAreaP2, 0, 5);

					Invalidate(r1);
					Invalidate(r2);
					Update();
					return;
				}

				// Hover uses the same stacking as a click: elements are ordered by their highest
				// render layer, non-elements rank as 1000 above them, and selected items come
				// after unselected ones. The last match is the topmost item.
				var hit = IterateAllDesignablesOnCurrentPage
							.OrderBy(d => d is GrondplanElement ? ((GrondplanElement)d).RenderLayers.Max() : 1000)
							.ThenBy(d => d.Selected ? 1 : 0)
							.Where(d => d.HitTest(worldPos))
							.LastOrDefault();

				var cursor = Cursors.SizeAll;
				float? distSq = null;
				if (m_multiSelectP1 != null && m_multiSelectP2 != null)
				{
					distSq = (worldPos - this.m_multiSelectP2.Value).MagnitudeSquared;
				}

				// Cursor priority: the always-arrow setting, then the multi-select stretch handle,
				// then an item whose Vergrendeld is Ja, then a handle of a two-point element;
				// otherwise the move cursor over any hit and the arrow over empty space.
				if (Valdator.Ixdevik.Properties.Settings.Default.KeepCursorAlwaysAsArrow)
				{
					cursor = Cursors.Arrow;
				}
				else if (distSq != null && distSq < Definitions.HitTestDistanceSquaredMultiSelect)
				{
					cursor = Cursors.SizeNWSE;
				}
				else if (hit != null && hit.Vergrendeld == JaNee.Ja)
				{
					cursor = LoadCursor("arrow_locked");
				}
				else if (hit != null)
				{
					var tw = hit as TwoPointGrondplanElement;
					if (tw != null)
					{
						var zoo = 6 / GetRenderScale();
						zoo *= zoo;

						var selected = IterateAllSelectedDesignablesOnCurrentPage.ToList();
						// Handles show only on an unselected element or on the sole selection, and
						// respond within six pixels. At P1 a RechthoekBase shows the rotate
						// cursor, and at P2 a Draaitrap does.
						if ((selected.Count == 1 && tw.Selected) || !tw.Selected)
						{
							if ((worldPos - tw.P1).MagnitudeSquared < zoo)
							{
								if (tw is RechthoekBase)
								{
									cursor = LoadCursor("rotate");
								}
								else
								{
									cursor = Cursors.SizeNESW;
								}
							}
							else if ((worldPos - tw.P2).MagnitudeSquared < zoo)
							{
								if (tw is Draaitrap)
								{
									cursor = LoadCursor("rotate");
								}
								else
								{
									cursor = Cursors.SizeNESW;
								}
							}
							else
							{
								IHasP3 tw2 = tw as IHasP3;
								if (tw2 != null)
								{
									if ((worldPos - tw2.P3).MagnitudeSquared < zoo)
									{
										cursor = Cursors.SizeNESW;
									}
								}
							}
						}
					}
				}
				else
				{
					cursor = Cursors.Arrow;
				}

				this.Cursor = cursor;
			}
		}

		/// <summary>
		/// Loads a .cur file embedded in this assembly under Valdator.Ixdevik.Resources. The stream
		/// is disposed once the Cursor has been built from it.
		/// </summary>
		private Cursor LoadCursor(string name)
		{
			var executingAssembly = this.GetType().Assembly;
			name = "Valdator.Ixdevik.Resources." + name + ".cur";
			using (var s = executingAssembly.GetManifestResourceStream(name))
			{
				return new Cursor(s);
			}
		}

		/// <summary>
		/// Only a left-button release in Select mode ends a drag or a rubber band.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);

			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			if (this.m_mode != GrondplanMode.Select)
			{
				return;
			}

			// Resets the undo engine's change id and clears the drag anchor, so the next press
			// starts a fresh drag.
			UndoEngine.ResetChangeId();

			this.m_selectionMoveInitialPos = null;

			if (this.m_selectionAreaP1 == null)
			{
				return;
			}

			// A zero-width or zero-height band is widened by one unit, so the polygon has area and
			// a plain click can still hit-test.
			if (this.m_selectionAreaP1.Value.X == this.m_selectionAreaP2.X)
			{
				this.m_selectionAreaP2.X += 1;
			}

			if (this.m_selectionAreaP1.Value.Y == this.m_selectionAreaP2.Y)
			{
				this.m_selectionAreaP2.Y += 1;
			}

			Polygon2D p = new Polygon2D(new Vector2D[] { this.m_selectionAreaP1.Value,
						new Vector2D(this.m_selectionAreaP1.Value.X, this.m_selectionAreaP2.Y),
						this.m_selectionAreaP2,
						new Vector2D(this.m_selectionAreaP2.X, this.m_selectionAreaP1.Value.Y) });

			// With Shift held, items already selected stay selected and items inside the band are
			// added; without Shift the band replaces the selection. SetSelection does not select
			// items whose Vergrendeld is Ja.
			foreach (Designable designable in this.IterateAllDesignablesOnCurrentPage)
			{
				this.SetSelection(designable, (Control.ModifierKeys & Keys.Shift) == Keys.Shift && designable.Selected || designable.HitTest(p));
			}

			this.FocusVergrendeldeIfOnlySelected();

			this.m_selectionAreaP1 = null;
			Refresh();
		}

		/// <summary>
		/// Collects the selected elements and nodes before removing any of them, so the page
		/// collections are not changed while they are being enumerated. All removals then run in
		/// one undo transaction.
		/// </summary>
		public void DeleteSelection()
		{
			List<GrondplanElement> toDelete = new List<GrondplanElement>();
			List<GrondplanNode> grondplanNodesToDelete = new List<GrondplanNode>();

			foreach (Designable designable in this.IterateAllDesignablesOnCurrentPage)
			{
				if (designable.Selected)
				{
					GrondplanElement grondplanElement = designable as GrondplanElement;

					if (grondplanElement != null)
					{
						toDelete.Add(grondplanElement);
						continue;
					}

					GrondplanNode grondplanNode = designable as GrondplanNode;
					if (grondplanNode != null)
					{
						grondplanNodesToDelete.Add(grondplanNode);
					}
				}
			}

			using (UndoTransaction transaction = UndoEngine.StartTransaction())
			{
				foreach (GrondplanElement element in toDelete)
				{
					if (this.CurrentPage != null)
					{
						this.CurrentPage.GrondplanElementen.Remove(element);
					}
				}

				foreach (GrondplanNode node in grondplanNodesToDelete)
				{
					if (this.CurrentPage != null)
					{
						this.CurrentPage.GrondplanNodes.Remove(node);
					}
				}

				transaction.Complete();
			}

			m_multiSelectP1 = null;
			m_multiSelectP2 = null;
			this.FocusedVergrendelbare = null;

			OnSelectionChanged();
		}

		/// <summary>
		/// Does nothing while a node is being edited. Otherwise it stores the copyable part of the
		/// selection under the private format and restarts the paste offsets, so the first paste on
		/// this page lands 500,500 from the originals. Clipboard errors are ignored.
		/// </summary>
		public void Copy()
		{
			if (Editable != null)
			{
				return;
			}

			try
			{
				List<Designable> selection = new List<Designable>();
				selection.AddRange(IterateAllDesignablesToCopyOnCurrentPage);
				System.Windows.Forms.Clipboard.SetData(Definitions.ClipboardDataFormat, selection);

				this.m_pageIndexToPasteOffset.Clear();
				this.m_pageIndexToPasteOffset.Add(m_currentPageIndex, Definitions.PasteOffset);
			}
			catch
			{
			}			
		}

		/// <summary>
		/// Returns false while a node is being edited, when the clipboard cannot be read, or when
		/// it holds nothing usable.
		/// </summary>
		public bool Paste()
		{
			if (Editable != null)
			{
				return false;
			}

			List<Designable> objects = new List<Designable>();
			try
			{
				if (System.Windows.Forms.Clipboard.ContainsData(Definitions.ClipboardDataFormat))
				{
					objects = System.Windows.Forms.Clipboard.GetData(Definitions.ClipboardDataFormat) as List<Designable>;
				}
				else if (System.Windows.Forms.Clipboard.ContainsData(DataFormats.Bitmap))
				{
					System.Drawing.Bitmap bmp = System.Windows.Forms.Clipboard.GetDataObject().GetData(DataFormats.Bitmap) as System.Drawing.Bitmap;
					if (bmp != null)
					{
						// A clipboard bitmap becomes a Figuur at ten world units per pixel, with
						// width clamped to 1000..20000 and height to 1000..12000, moved by the
						// world position of the view centre. Example: 300 by 200 pixels gives 3000
						// by 2000, and 50 by 50 gives 1000 by 1000.
						Figuur figuur = new Figuur() { Image = bmp, Breedte = System.Math.Min(20000, System.Math.Max(1000, 10 * bmp.Width)), Hoogte = System.Math.Min(12000, System.Math.Max(1000, 10 * bmp.Height)) };
						Vector2D center = Vector2D.FromPointF(PixToWorldPosition(this.ClientSize.Width / 2, this.ClientSize.Height / 2));
						figuur.Move(center);

						// Removing this page's offset makes the bitmap land unshifted; the code
						// below then stores a fresh offset for the next paste.
						m_pageIndexToPasteOffset.Remove(m_currentPageIndex);

						objects.Add(figuur);
					}
				}
			}
			catch
			{
				return false;
			}

			if (objects == null || objects.Count == 0)
			{
				return false;
			}

			// Pasting PDF cannot be undone (due to threading), show progress indicator and disable document in the meantime
			Action doAfterDeserialized = () =>
				{
					foreach (var e in objects.OfType<GrondplanElement>())
					{
						e.AfterDeserialized();
					}
				};

			if (objects.Any(d => d is EmbeddedFile))
			{
				this.m_uiService.DoBackgroundTask("Text.MessagePasting", "Text.CaptionPasting", (o, ea) =>
					{
						doAfterDeserialized();
					});
			}
			else
			{
				doAfterDeserialized();
			}

			// Example: after Copy on page 2, the first paste there moves by 500,500 and stores
			// 1000,1000, and the second moves by 1000,1000. A first paste on another page is not
			// moved and seeds 500,500.
			Vector2D delta = new Vector2D(0, 0);
			if (m_pageIndexToPasteOffset.ContainsKey(this.m_currentPageIndex))
			{
				delta = m_pageIndexToPasteOffset[this.m_currentPageIndex];
				m_pageIndexToPasteOffset[this.m_currentPageIndex] = m_pageIndexToPasteOffset[this.m_currentPageIndex] + Definitions.PasteOffset;
			}
			else
			{
				m_pageIndexToPasteOffset.Add(this.m_currentPageIndex, Definitions.PasteOffset);
			}

			using (var transaction = UndoEngine.StartTransaction())
			{
				if (!delta.IsNullVector)
				{
					foreach (Designable o in objects)
					{
						if (o != null)
						{
							o.Move(delta);
						}
					}
				}

				foreach (Designable o in objects)
				{
					GrondplanElement grondplanElement = o as GrondplanElement;
					if (grondplanElement != null)
					{
						// Pasted elements get new ids so they do not share identity with the
						// copied originals.
						grondplanElement.Id = Guid.NewGuid();
						CurrentPage.GrondplanElementen.Add(grondplanElement);
						continue;
					}

					GrondplanNode gpn = o as GrondplanNode;
					if (gpn != null)
					{
						// A pasted node symbol needs its own node. The referenced node is looked
						// up among the loose root nodes, cloned under a new id and added as a
						// loose node; a symbol whose node is not found there is not pasted.
						var node = this.m_document.IterateLooseRootNodes.SelectMany(n => n.IterateDownInclusive).Where(n => n.Id == gpn.NodeId).FirstOrDefault();
						if (node != null)
						{
							Node o2 = node.Clone(false);
							o2.Id = Guid.NewGuid();
							this.m_document.AddLooseNode(o2);
							gpn.NodeId = o2.Id;

							CurrentPage.GrondplanNodes.Add(gpn);
						}
					}
				}

				transaction.Complete();

			}

			// The pasted objects then become the only selection, matched by reference against the
			// page contents.
			SetSelection(IterateAllDesignablesOnCurrentPage, false);
			this.FocusedVergrendelbare = null;
			var selected = new List<Designable>();
			foreach (Designable d in IterateAllDesignablesOnCurrentPage)
			{
				if (objects.Contains(d))
				{
					selected.Add(d);
				}
			}
			SetSelection(selected, true);

			return true;
		}

		/// <summary>
		/// SetSelection leaves out items whose Vergrendeld is Ja.
		/// </summary>
		public void SelectAll()
		{
			SetSelection(IterateAllDesignablesOnCurrentPage, true);
			FocusVergrendeldeIfOnlySelected();
			Refresh();
		}

		/// <summary>
		/// Defers the work to AfterDocumentChanged on the UI message loop, so a burst of property
		/// changes triggers one run instead of one per change.
		/// </summary>
		void m_document_PropertyChanged(object sender, EventArgs e)
		{
			if (!m_afterDocumentChangedPending)
			{
				m_afterDocumentChangedPending = true;
				this.BeginInvoke(new MethodInvoker(this.AfterDocumentChanged));
			}
		}

		private void AfterDocumentChanged()
		{
			// The flag is cleared first, so any change made during this call queues another run.
			m_afterDocumentChangedPending = false;

			if (!this.Visible)
			{
				return;
			}

			// With AutoLinksbovenRechtsonder, SelectNextLooseNode keeps the current node if it is
			// still loose and otherwise moves on to the next one; any other setting clears the
			// selection.
			if (m_mode == GrondplanMode.SelectLooseNode && m_instellingen != null)
			{
				if (m_instellingen.LosseSymbolenSelectiemodus == LosseSymbolenSelectiemodus.AutoLinksbovenRechtsonder)
				{
					SelectNextLooseNode(true, false);
				}
				else
				{
					ClearSelection();
				}
			}

			this.SetScrollSize(true);
		}

		/// <summary>
		/// Converts pixel coordinates to world coordinates without snapping; callers snap
		/// separately where they need to.
		/// </summary>
		private Vector2D MouseArgsToUnsnappedWorldPos(MouseEventArgs e)
		{
			PointF worldCoordinate = this.PixToWorldPosition(e.X, e.Y);
			var unsnapped = new Vector2D(worldCoordinate.X, worldCoordinate.Y);
			return unsnapped;
		}

		private void OnMouseDownWithLeftButton(Vector2D worldPos)
		{
			if (m_mode == GrondplanMode.AddTwoPointElement)
			{
				this.SetEditable(null, false);

				if (this.m_twoPointElementTemplate != null)
				{
					var snapped = WorldVectorToSnappedWorldPos(worldPos, null);

					// The first click starts a new element from the template, using a clone if the
					// template allows one. Recording is turned off so the preview drag leaves no
					// undo entries.
					if (this.CurrentTwoPointElement == null)
					{
						this.m_movingP3 = false;

						if (this.m_twoPointElementTemplate.IsClonableTemplate)
						{
							this.CurrentTwoPointElement = (TwoPointGrondplanElement)this.m_twoPointElementTemplate.Clone();
						}
						else
						{
							this.CurrentTwoPointElement = this.m_twoPointElementTemplate;
						}
						this.CurrentTwoPointElement.RecordChanges = false;
						// A RechthoekBase grows from a zero-size box centred on the click. Other
						// elements start as a point at the click, or at the last committed P2 so
						// they continue from the previous element.
						RechthoekBase rb = this.CurrentTwoPointElement as RechthoekBase;
						if (rb != null)
						{
							rb.Center =
								snapped;
							rb.Breedte = 0;
							rb.Hoogte = 0;
							rb.Hoek = 0;
						}
						else
						{
							this.CurrentTwoPointElement.P1 = this.m_lastDroppedP2 ?? snapped;
							this.CurrentTwoPointElement.P2 = this.CurrentTwoPointElement.P1;
						}
					}
					else
					{
						// Elements with a third point take three clicks: the second click switches
						// mouse moves over to P3, and the third commits the element.
						if (this.CurrentTwoPointElement is IHasP3)
						{
							if (m_movingP3)
							{
								this.m_movingP3 = false;
								AddCurrentTwoPointElement();
							}
							else
							{
								this.m_movingP3 = true;
							}
						}
						else
						{
							// Remembering P2 lets the next element start where this one ended, if
							// the user clicks again without moving.
							this.m_lastDroppedP2 = CurrentTwoPointElement.P2;
							AddCurrentTwoPointElement();
						}
					}
				}
			}
			else if (m_mode == GrondplanMode.AddGronplanNode)
			{
				if (this.m_currentGrondPlanNode != null)
				{
					// Placing a node: it is positioned with wall snapping and then added inside
					// one transaction with recording turned on.
					this.SnapGrondplanNode(m_currentGrondPlanNode, worldPos);

					if (this.CurrentPage != null)
					{
						using (UndoTransaction transaction = UndoEngine.StartTransaction())
						{
							m_currentGrondPlanNode.Kleur = NodeColor;
							m_currentGrondPlanNode.RecordChanges = true;

							this.CurrentPage.GrondplanNodes.Add(m_currentGrondPlanNode);

							IEditable editable = null;
							// A loose node is added to the document when first placed and opened
							// for editing. The template then switches to a fresh clone with a new
							// id, so each further click places a new node rather than the same
							// one.
							if (this.m_looseNode != null && this.m_looseNode.Id == this.m_currentGrondPlanNode.NodeId)
							{
								this.m_document.AddLooseNode(m_looseNode);
								editable = m_looseNode as IEditable;
								this.m_looseNode = (Node)this.m_looseNode.Clone(true);
								this.m_looseNode.Id = Guid.NewGuid();
								this.NodeIdToAdd = this.m_looseNode.Id;
							}

							this.SetEditable(editable, true);

							transaction.Complete();
						}
					}
				}
			}
			else if (m_mode == GrondplanMode.Select)
			{
				Vector2D snapped = WorldVectorToSnappedWorldPos(worldPos, null);

				if (this.m_selectionMoveInitialPos == null)
				{
					// A press within 100 units of the multi-select corner starts stretching
					// instead of selecting.
					float? distanceSq = null;
					if (m_multiSelectP1 != null && m_multiSelectP2 != null)
					{
						var d = worldPos - this.m_multiSelectP2.Value;
						distanceSq = d.MagnitudeSquared;
					}

					if (distanceSq != null && distanceSq < Definitions.HitTestDistanceSquaredMultiSelect)
					{
						this.m_selectionMoveInitialPos = snapped;
						this.m_moveMode = MoveMode.MoveP2MultiSelect;
					}
					else
					{
						var hit = new List<Designable>();

						hit.AddRange(IterateAllDesignablesOnCurrentPage.Where(d => d.HitTest(worldPos)));
						// Pressing empty space deselects everything unless Shift is held, and
						// starts a rubber band at the press point.
						if (hit.Count == 0)
						{
							// Deselect all
							if (!ModifierKeyProvider.ModifierHasShiftKey)
							{
								SetSelection(IterateAllDesignablesOnCurrentPage, false);
							}
							this.SetEditable(null, false);
							this.FocusedVergrendelbare = null;

							m_selectionMoveInitialPos = null;
							m_selectionAreaP1 = worldPos;
							m_selectionAreaP2 = worldPos;
						}
						else
						{
							// Elements are sorted from bottom to top
							var top = hit.Where(d => !(d is GrondplanElement)).FirstOrDefault();
							// Non-element hits such as node symbols were taken first just above.
							// Among elements only, the highest render layer wins, and at an equal
							// layer a selected element wins over an unselected one.
							if (top == null)
							{
								// Last element = last drawn, on top of others
								top = hit.OfType<GrondplanElement>().OrderBy(g1=>g1.RenderLayers.Max()).ThenBy(g2 => g2.Selected ? 1 : 0).Select(d=>d).Last();
							}

							if (top == null)
							{
								return;
							}

							if (!top.Selected)
							{
								// Select single
								if (ModifierKeyProvider.ModifierHasShiftKey)
								{
									SetSelection(top, true);
								}
								else
								{
									foreach (var o in IterateAllDesignablesOnCurrentPage)
									{
										SetSelection(o, ReferenceEquals(top, o));
									}
								}

								this.SetEditable(null, false);
							}
							else if (ModifierKeyProvider.ModifierHasShiftKey)
							{
								// Unselect single
								SetSelection(top, false);
							}
							else
							{
								// Could be a click without movement...
								var l = new List<Designable>(hit);
								// A click on a node symbol that is already the sole selected hit,
								// without Shift, opens its node for editing. The drag anchor is
								// still set below, so the same press can also move it.
								if (l.Count == 1 && l[0].Selected)
								{
									var gn = l[0] as GrondplanNode;
									if (gn != null)
									{
										var n = Node.FindNodeById(m_document.RootNodes, gn.NodeId);
										this.SetEditable(n as IEditable, false);
									}
								}
							}

							// If the focus was not set by the single-selection rule, an item whose
							// Vergrendeld is Ja is focused only when nothing is selected;
							// otherwise the focus is cleared.
							if (!this.FocusVergrendeldeIfOnlySelected())
							{
								if (!this.IterateAllSelectedDesignablesOnCurrentPage.Any() && top.Vergrendeld == JaNee.Ja)
								{
									this.FocusedVergrendelbare = top;
								}
								else
								{
									this.FocusedVergrendelbare = null;
								}
							}

							// The snapped press point anchors the drag. If a single two-point
							// element is selected and is grabbed within six pixels of P1, P2 or
							// P3, the drag moves that point alone.
							m_selectionMoveInitialPos = snapped;
							m_moveMode = MoveMode.MoveAll;

							var selection = new List<Designable>(IterateAllSelectedDesignablesOnCurrentPage);
							// Single selection, add additional snap options
							if (selection.Count == 1)
							{
								var selectedTwoPoint = selection[0] as TwoPointGrondplanElement;
								if (selectedTwoPoint != null)
								{
									var iZoo = 6 / GetRenderScale();
									iZoo *= iZoo;

									if ((worldPos - selectedTwoPoint.P1).MagnitudeSquared < iZoo)
									{
										m_moveMode = MoveMode.MoveP1TwoPoint;
									}
									else if ((worldPos - selectedTwoPoint.P2).MagnitudeSquared < iZoo)
									{
										m_moveMode = MoveMode.MoveP2TwoPoint;
									}
									else
									{
										var hasP3 = selectedTwoPoint as IHasP3;
										if (hasP3 != null)
										{
											if ((worldPos - hasP3.P3).MagnitudeSquared < iZoo)
											{
												m_moveMode = MoveMode.MoveP3;
											}
										}
									}
								}
							}

							this.m_selectionAreaP1 = null;
						}
					}

					Refresh();
				}
			}
			else if (m_mode == GrondplanMode.SelectLooseNode)
			{
				// Only symbols whose node is still loose in the document can be picked, and the
				// first hit becomes the sole selection.
				var looseHits = IterateAllDesignablesOnCurrentPage
									.Where(d => d.HitTest(worldPos))
									.OfType<GrondplanNode>()
									.Where(g => m_document.FindLooseNode(g.NodeId, false) != null)
									.ToList();

				ClearSelection();
				if (looseHits.Count > 0)
				{
					SetSelection(looseHits[0], true);
				}

				Refresh();
			}
		}

		/// <summary>
		/// While drawing, P2 follows the snapped mouse with P1 as the reference, so Control locks
		/// it to P1's row or column. In the P3 phase, P3 follows the mouse without a reference.
		/// </summary>
		private void OnMouseMoveWhileAddingTwoPointElement(Vector2D worldPos)
		{
			if (m_movingP3 && this.CurrentTwoPointElement is IHasP3)
			{
				var p = (IHasP3)this.CurrentTwoPointElement;
				var snappedPos3 = WorldVectorToSnappedWorldPos(worldPos, null);
				p.P3 = snappedPos3;
			}
			else
			{
				var snappedPos2 = WorldVectorToSnappedWorldPos(worldPos, this.CurrentTwoPointElement.P1);
				this.CurrentTwoPointElement.P2 = snappedPos2;
			}
		}

		private void OnMouseMoveWhileAddingGrondplanNode(Vector2D worldPos)
		{
			SnapGrondplanNode(this.m_currentGrondPlanNode, worldPos);
		}

		/// <summary>
		/// Applies one mouse-move step of a Select-mode drag according to m_moveMode. It does
		/// nothing when the selection is empty.
		/// </summary>
		private void OnMouseMoveWhileHasSelection(Vector2D worldPos)
		{
			var selection = new List<Designable>(IterateAllSelectedDesignablesOnCurrentPage);
			if (selection.Count == 0)
			{
				return;
			}

			switch (this.m_moveMode)
			{
				case MoveMode.MoveAll:

					#region MoveAll

					// Allow special snap of node to wall when moving it

					bool moved = false;
					// A single selected node with a wall connection is snapped as a whole to the
					// nearest wall point instead of being shifted, so it can slide along walls.
					if (selection.Count == 1 && selection[0] is GrondplanNode)
					{
						var gpn = (GrondplanNode)selection[0];
						var node = Node.FindNodeById(this.m_document.RootNodes, gpn.NodeId);

						if (node != null && node.WallConnection != null)
						{
							gpn.WallConnectionPoint = new ConnectionPoint(new Vector2D(-gpn.Width / 2, 0), 0);
							SnapGrondplanNode(gpn, worldPos);

							moved = true;
						}
					}

					if (moved)
					{
						goto case MoveMode.MoveP1MultiSelect;
					}

					// Other moves use the difference between the snapped mouse and the last
					// anchor, then move the anchor. Example: with the anchor at 1000,1000 and the
					// mouse snapping to 1100,1000, everything moves by 100,0 and the next step
					// starts from 1100,1000.
					Vector2D initial = worldPos;
					var moveOffsetNotConstrained = WorldVectorToSnappedWorldPos(initial, null);
					var offset = moveOffsetNotConstrained - this.m_selectionMoveInitialPos.Value;
					// Every step of one drag opens a transaction with the same name, built from
					// m_selectionId.
					using (var transaction = UndoEngine.StartTransaction("GrondplanRenderTarget.MoveDesignables - " + this.m_selectionId.ToString()))
					{
						foreach (Designable selected in selection)
						{
							selected.Move(offset);
						}

						transaction.Complete();
					}

					if (this.m_multiSelectP1 != null)
					{
						this.m_multiSelectP1 = this.m_multiSelectP1 + offset;
					}

					if (this.m_multiSelectP2 != null)
					{
						this.m_multiSelectP2 = this.m_multiSelectP2 + offset;
					}

					this.m_selectionMoveInitialPos = moveOffsetNotConstrained;

					#endregion

					break;

				case MoveMode.MoveP1TwoPoint:

					#region MoveP1TwoPoint

					TwoPointGrondplanElement tw = selection[0] as TwoPointGrondplanElement;
					if (tw != null)
					{
						// P1 is snapped with P2 as the reference, so Control keeps the element
						// horizontal or vertical.
						var snapped = WorldVectorToSnappedWorldPos(worldPos, tw.P2);
						Vector2D delta = snapped - this.m_selectionMoveInitialPos.Value;
						tw.P1 = tw.P1 + delta;
					}
					m_selectionMoveInitialPos = tw.P1;

					#endregion

					break;

				case MoveMode.MoveP2TwoPoint:

					#region MoveP2TwoPoint

					TwoPointGrondplanElement tw2 = selection[0] as TwoPointGrondplanElement;
					if (tw2 != null)
					{
						var snapped = WorldVectorToSnappedWorldPos(worldPos, tw2.P1);
						Vector2D delta = snapped - this.m_selectionMoveInitialPos.Value;
						tw2.P2 = tw2.P2 + delta;
					}
					this.m_selectionMoveInitialPos = tw2.P2;

					#endregion

					break;

				case MoveMode.MoveP3:

					#region MoveP3

					var hasP3 = selection[0] as IHasP3;
					if (hasP3 == null)
					{
						goto case MoveMode.MoveP1MultiSelect;
					}

					Vector2D hasP3toWorldPos = worldPos;
					// P3 ignores the anchor and jumps straight to the snapped mouse position.
					var hasToSnappedWorldPos = WorldVectorToSnappedWorldPos(hasP3toWorldPos, null);
					hasP3.P3 = hasToSnappedWorldPos;

					#endregion

					break;

				case MoveMode.MoveP2MultiSelect:

					#region MoveP2MultiSelect

					if (this.m_multiSelectP1 == null || this.m_multiSelectP2 == null)
					{
						goto case MoveMode.MoveP1MultiSelect;
					}

					// Stretch original elements for new multiselect size
					Vector2D wP2 = worldPos;
					Vector2D snappedP2 = WorldVectorToSnappedWorldPos(wP2, null);

					var w1 = m_multiSelectP1.Value;
					var w2 = m_multiSelectP2.Value;

					if (w1.X == w2.X || w1.Y == w2.Y)
					{
						goto case MoveMode.MoveP1MultiSelect;
					}

					// o is the width-to-height ratio of the multi-select box, and the new corner
					// keeps that ratio along whichever axis the mouse moved further relative to
					// it. Example: a box from 0,0 to 1000,500 gives o = 2; with the mouse at
					// 1500,600, dAvgX = 1500²/2 = 1125000 beats dAvgY = 600²·2 = 720000, so the
					// corner becomes 1500,750.
					var o = (w2.X - w1.X) / (w2.Y - w1.Y);
					var d2X = snappedP2.X - w1.X;
					var d2Y = snappedP2.Y - w1.Y;
					// Stretching is skipped when the corner would come within 100 units of P1 on
					// either axis, or pass it.
					if (d2X <= 100 || d2Y <= 100)
					{
						goto case MoveMode.MoveP1MultiSelect;
					}

					var dAvgX = (d2X * d2X) / System.Math.Abs(o);
					var dAvgY = (d2Y * d2Y) * System.Math.Abs(o);
					if (dAvgX > dAvgY)
					{
						w2 = new Vector2D(w1.X + d2X, w1.Y + d2X / o);
					}
					else
					{
						w2 = new Vector2D(w1.X + d2Y * o, w1.Y + d2Y);
					}

					using (var transaction = UndoEngine.StartTransaction("GrondplanRenderTarget.StretchSelection - " + this.m_selectionId.ToString()))
					{
						// The whole selection is stretched by the corner's displacement, and then
						// the stored corner and the anchor move to the new snapped corner.
						StretchSelection(w2 - this.m_multiSelectP2.Value);
						this.m_multiSelectP2 = w2;	// snapped !
						this.m_selectionMoveInitialPos = w2;

						transaction.Complete();
					}
					#endregion

					goto case MoveMode.MoveP1MultiSelect;

				case MoveMode.MoveP1MultiSelect:
					// Nothing to do here...	
					break;
			}
		}

		private Vector2D WorldVectorToSnappedWorldPos(Vector2D worldVector, Vector2D? refPoint)
		{
			var result = Snap(worldVector, refPoint);
			return result;
		}

		/// <summary>
		/// A node with a wall connection point snaps to the closest connection point of any wall on
		/// the page when that point is within 200 units (40000 squared). Otherwise, or with wall
		/// snapping off, its position goes through the ordinary Snap.
		/// </summary>
		private void SnapGrondplanNode(GrondplanNode grondplanNode, Vector2D worldPos)
		{
			if (grondplanNode == null)
			{
				return;
			}

			bool snapped = false;
			var c = grondplanNode.WallConnectionPoint;
			if (this.m_snapTargets.HasFlag(SnapTargets.Walls) && c != null && this.CurrentPage != null)
			{
				ConnectionPoint conn = null;
				foreach (Muur m in this.CurrentPage.GrondplanElementen.OfType<Muur>())
				{
					ConnectionPoint conn2 = m.ClosestConnectionPoint(worldPos);

					if (conn2 != null)
					{
						if (conn == null)
						{
							conn = conn2;
						}
						else
						{
							var momSqr = (worldPos - conn2.Position).MagnitudeSquared;
							var currSqr = (worldPos - conn.Position).MagnitudeSquared;
							if (momSqr < currSqr)
							{
								conn = conn2;
							}
						}
					}
				}

				if (conn != null)
				{
					if ((conn.Position - worldPos).MagnitudeSquared < 40000f)
					{
						// The rotation becomes the wall's plus the node's own connection angle.
						// The centre is set back from the wall point by the connection offset
						// rotated the same way, so the connection point lands exactly on the wall.
						grondplanNode.Rotation = conn.Rotation + c.Rotation;
						var hOffset = Vector2D.FromMagnitudeAndRotation(c.Position.Magnitude, c.Position.Rotation + conn.Rotation);
						grondplanNode.Position = conn.Position - hOffset;
						snapped = true;
					}
				}
			}

			if (!snapped)
			{
				Vector2D snappedPosNodo = WorldVectorToSnappedWorldPos(worldPos, null);
				grondplanNode.Position = snappedPosNodo;
			}
		}

		/// <summary>
		/// Decides which wall snapping the current gesture allows. Placing nodes and picking loose
		/// nodes allow none. Drawing allows the template's or current element's Centerline, else
		/// AlignWithEndpoints, except in the P3 phase. Select mode allows the selected element's
		/// own snap mode, and only while one endpoint is being dragged.
		/// </summary>
		private SnapMode ShouldSnapToWallsInThisMode()
		{
			switch (this.m_mode)
			{
				case GrondplanMode.AddGronplanNode:
					return SnapMode.None;

				case GrondplanMode.SelectLooseNode:
					return SnapMode.None;

				case GrondplanMode.AddTwoPointElement:
					if ((this.m_twoPointElementTemplate?.SnapMode.HasFlag(SnapMode.Centerline) == true ||
						 this.m_currentTwoPointElement?.SnapMode.HasFlag(SnapMode.Centerline) == true)
						&& !m_movingP3)
					{
						return SnapMode.Centerline;
					}
					if ((this.m_twoPointElementTemplate?.SnapMode.HasFlag(SnapMode.AlignWithEndpoints) == true ||
						 this.m_currentTwoPointElement?.SnapMode.HasFlag(SnapMode.AlignWithEndpoints) == true)
						&& !m_movingP3)
					{
						return SnapMode.AlignWithEndpoints;
					}
					return SnapMode.None;

				case GrondplanMode.Select:
					switch (this.m_moveMode)
					{
						case MoveMode.MoveP1TwoPoint:
						case MoveMode.MoveP2TwoPoint:
							var selected = new List<Designable>(IterateAllSelectedDesignablesOnCurrentPage);
							if (selected.Count == 0)
							{
								return SnapMode.None;
							}

							if (selected[0] is TwoPointGrondplanElement && ((TwoPointGrondplanElement)selected[0]).SnapMode != SnapMode.None)
							{
								return ((TwoPointGrondplanElement)selected[0]).SnapMode;
							}
							return SnapMode.None;
					}

					return SnapMode.None;

				default:
					return SnapMode.None;
			}
		}

		/// <summary>
		/// Builds X and Y separately. Wall rules run first, where the centre-line snap may
		/// overwrite alignment with the drawn element's P1. Endpoint alignment, Control locking and
		/// the grid then only fill axes still unset, and an axis no rule sets keeps the mouse
		/// value. Every wall rule needs wall snapping enabled and acts within 300 units.
		/// </summary>
		private Vector2D Snap(Vector2D unsnapped, Vector2D? refPoint)
		{
			float? snappedX = null;
			float? snappedY = null;

			var shouldSnapToWalls = ShouldSnapToWallsInThisMode();
			if (shouldSnapToWalls != SnapMode.None && this.m_snapTargets.HasFlag(SnapTargets.Walls))
			{
				if (this.CurrentTwoPointElement != null && this.CurrentTwoPointElement.SnapMode.HasFlag(SnapMode.AlignWithEndpoints))
				{
					var p1 = this.CurrentTwoPointElement.P1;
					if (System.Math.Abs(p1.X - unsnapped.X) < Definitions.WallAllignmentSnapDistanceMM)
					{
						snappedX = this.CurrentTwoPointElement.P1.X;
					}
					if (System.Math.Abs(p1.Y - unsnapped.Y) < Definitions.WallAllignmentSnapDistanceMM)
					{
						snappedY = this.CurrentTwoPointElement.P1.Y;
					}
				}

				// Align with wall (midline)
				if ((this.CurrentTwoPointElement != null && this.CurrentTwoPointElement.SnapMode.HasFlag(SnapMode.Centerline)) ||
					 ((snappedX == null || snappedY == null) && shouldSnapToWalls.HasFlag(SnapMode.Centerline)))
				{
					// Finds the wall whose closest point is nearest and under 300 units away. A
					// horizontal wall fixes only Y and a vertical wall only X, leaving the other
					// axis free to slide along it; a slanted wall fixes both.
					Vector2D? nearestPoint = null;
					Muur m = null;
					float closestMagnitude = float.MaxValue;
					foreach (Muur muur in this.IterateAllElementsOnCurrentPageExcludingCurrent.OfType<Muur>())
					{
						var candidate = muur.ClosestPoint(unsnapped);
						if (candidate != null)
						{
							var delta = candidate.Value - unsnapped;
							var deltaMag = delta.Magnitude;
							if (deltaMag < Definitions.WallAllignmentSnapDistanceMM && deltaMag < closestMagnitude)
							{
								closestMagnitude = deltaMag;
								nearestPoint = candidate.Value;
								m = muur;
							}
						}
					}

					if (nearestPoint != null)
					{
						if (m.Line.ToVector().IsHorizontal)
						{
							snappedY = nearestPoint.Value.Y;
						}
						else if (m.Line.ToVector().IsVertical)
						{
							snappedX = nearestPoint.Value.X;
						}
						else
						{
							snappedX = nearestPoint.Value.X;
							snappedY = nearestPoint.Value.Y;
						}
					}
				}

				if (snappedX == null || snappedY == null)
				{
					if (shouldSnapToWalls.HasFlag(SnapMode.AlignWithEndpoints))
					{
						var selectedDesignables = new List<Designable>(IterateAllSelectedDesignablesOnCurrentPage);
						TwoPointGrondplanElement tw = null;
						if (selectedDesignables.Count == 1)
						{
							tw = selectedDesignables[0] as TwoPointGrondplanElement;
						}

						foreach (Muur muur in this.IterateAllElementsOnCurrentPageExcludingCurrent.OfType<Muur>())
						{
							// While one endpoint of a selected wall is being dragged, that
							// endpoint is not used as an alignment target, so it does not stick to
							// its own previous position.
							bool isSelected = ReferenceEquals(tw, muur);

							if (snappedX == null)
							{
								if (tw == null || !isSelected || this.m_moveMode != MoveMode.MoveP1TwoPoint)
								{
									var p1 = muur.P1;
									if (System.Math.Abs(p1.X - unsnapped.X) < Definitions.WallAllignmentSnapDistanceMM)
									{
										snappedX = muur.P1.X;
									}
								}

								if (tw == null || !isSelected || this.m_moveMode != MoveMode.MoveP2TwoPoint)
								{
									var p2 = muur.P2;
									if (System.Math.Abs(p2.X - unsnapped.X) < Definitions.WallAllignmentSnapDistanceMM)
									{
										snappedX = muur.P2.X;
									}
								}
							}

							if (snappedY == null)
							{
								if (tw == null || !isSelected || this.m_moveMode != MoveMode.MoveP1TwoPoint)
								{
									var p1 = muur.P1;
									if (System.Math.Abs(p1.Y - unsnapped.Y) < Definitions.WallAllignmentSnapDistanceMM)
									{
										snappedY = muur.P1.Y;
									}
								}

								if (tw == null || !isSelected || this.m_moveMode != MoveMode.MoveP2TwoPoint)
								{
									var p2 = muur.P2;
									if (System.Math.Abs(p2.Y - unsnapped.Y) < Definitions.WallAllignmentSnapDistanceMM)
									{
										snappedY = muur.P2.Y;
									}
								}
							}
						}
					}
				}
			}

			// Control locks the axis on which the mouse is closer to refPoint: a mostly horizontal
			// drag takes refPoint's Y and a mostly vertical one its X. On a tie, Y is locked.
			if (ModifierKeyProvider.ModifierIsControlKey && refPoint != null)
			{
				var r = refPoint.Value;
				var dX = System.Math.Abs(r.X - unsnapped.X);
				var dY = System.Math.Abs(r.Y - unsnapped.Y);
				if (dX < dY && snappedX == null)
				{
					snappedX = refPoint.Value.X;
				}
				if (dY <= dX && snappedY == null)
				{
					snappedY = refPoint.Value.Y;
				}
			}

			// Rounds to the nearest thin grid step. Example with a 100-unit grid: X 1260 floors to
			// 1200, and its remainder 60 is over 50, so one step is added to give 1300; X 1240
			// stays at 1200.
			if (this.m_snapTargets.HasFlag(SnapTargets.Grid))
			{
				if (snappedX == null)
				{
					// Round down first
					snappedX = (float)(System.Math.Floor(unsnapped.X / this.GridSizeThinMM) * this.GridSizeThinMM);

					if (unsnapped.X % this.GridSizeThinMM > this.GridSizeThinMM / 2)
					{
						snappedX = snappedX + this.GridSizeThinMM;
					}
				}

				if (snappedY == null)
				{
					// Round down first
					snappedY = (float)(System.Math.Floor(unsnapped.Y / this.GridSizeThinMM) * this.GridSizeThinMM);

					if (unsnapped.Y % this.GridSizeThinMM > this.GridSizeThinMM / 2)
					{
						snappedY = snappedY + this.GridSizeThinMM;
					}
				}
			}

			var clampedX = snappedX ?? unsnapped.X;
			var clampedY = snappedY ?? unsnapped.Y;

			return new Vector2D(clampedX, clampedY);
		}

		/// <summary>
		/// Page elements followed by the element in progress, used for rendering. Snapping uses the
		/// variant without it, so the element does not snap to itself.
		/// </summary>
		private IEnumerable<GrondplanElement> IterateAllElementsOnCurrentPageIncludingCurrent
		{
			get
			{
				var allElements = this.IterateAllElementsOnCurrentPageExcludingCurrent;
				if (allElements != null)
				{
					foreach (GrondplanElement e in allElements)
					{
						yield return e;
					}
				}

				if (this.CurrentTwoPointElement != null)
				{
					yield return this.CurrentTwoPointElement;
				}
			}
		}

		private IEnumerable<GrondplanElement> IterateAllElementsOnCurrentPageExcludingCurrent
		{
			get
			{
				GrondplanPage currentPage = this.CurrentPage;
				if (currentPage != null)
				{
					foreach (GrondplanElement e in currentPage.GrondplanElementen)
					{
						yield return e;
					}
				}
			}
		}

		/// <summary>
		/// Node symbols on the page followed by the node template being placed. It yields nothing
		/// when there is no page.
		/// </summary>
		private IEnumerable<Valdator.Ixdevik.Model.GrondplanNode> IterateAllGronplanNodesOnCurrentPageIncludingCurrent
		{
			get
			{
				GrondplanPage currentPage = this.CurrentPage;
				if (currentPage != null)
				{
					foreach (GrondplanNode n in currentPage.GrondplanNodes)
					{
						yield return n;
					}
					if (this.m_currentGrondPlanNode != null)
					{
						yield return this.m_currentGrondPlanNode;
					}
				}
			}
		}

		/// <summary>
		/// Null when there is no plan or when the index is past the last page.
		/// </summary>
		public GrondplanPage CurrentPage
		{
			get
			{
				if (m_grondplan == null)
				{
					return null;
				}
				if (m_grondplan.Pages.Count <= m_currentPageIndex)
				{
					return null;
				}
				return this.m_grondplan.Pages[this.m_currentPageIndex];
			}
		}

		internal void SetSelection(Designable designable, bool selected)
		{
			this.SetSelection(new Designable[] { designable }, selected);
		}

		/// <summary>
		/// Items whose Vergrendeld is not Nee can be deselected here but never selected. Afterwards
		/// the multi-select box is rebuilt as the union of the bounding boxes of all selected items
		/// on the page when there are at least two, and is null otherwise. SelectionChanged fires
		/// only if a flag actually changed.
		/// </summary>
		void SetSelection(IEnumerable<Designable> designables, bool selected)
		{
			bool changed = false;
			foreach (Designable designable in designables)
			{
				if (designable.Selected != selected)
				{
					if (designable.Vergrendeld == JaNee.Nee || !selected)
					{
						designable.Selected = selected;
						changed = true;
					}
				}
			}

			m_multiSelectP1 = null;
			m_multiSelectP2 = null;

			var selection = IterateAllSelectedDesignablesOnCurrentPage.ToList();
			if (selection.Count > 1)
			{
				foreach (var d in selection)
				{
					var rect = d.BoundingBoxWorld;
					
					if (m_multiSelectP1 == null)
					{
						m_multiSelectP1 = new Vector2D(rect.Left, rect.Top);
					}
					else
					{
						m_multiSelectP1 = new Vector2D(System.Math.Min(m_multiSelectP1.Value.X, rect.Left), System.Math.Min(m_multiSelectP1.Value.Y, rect.Top));
					}

					if (m_multiSelectP2 == null)
					{
						m_multiSelectP2 = new Vector2D(rect.Right, rect.Bottom);
					}
					else
					{
						m_multiSelectP2 = new Vector2D(System.Math.Max(m_multiSelectP2.Value.X, rect.Right), System.Math.Max(m_multiSelectP2.Value.Y, rect.Bottom));
					}
				}
			}


			if (changed)
			{
				OnSelectionChanged();
			}
		}

		/// <summary>
		/// A new selection id gives later drags a transaction name distinct from those used under
		/// the previous selection.
		/// </summary>
		private void OnSelectionChanged()
		{
			m_selectionId = Guid.NewGuid();

			if (this.SelectionChanged == null)
			{
				return;
			}
			this.SelectionChanged(this, EventArgs.Empty);
		}

		private void OnFocusedVergrendelbareChanged()
		{
			if (this.FocusedVergrendelbareChanged == null)
			{
				return;
			}
			this.FocusedVergrendelbareChanged(this, EventArgs.Empty);
		}

		void OnModeChanged()
		{
			if (this.ModeChanged == null)
			{
				return;
			}
			this.ModeChanged(this, EventArgs.Empty);
		}

		void OnCurrentTwoPointElementChanged()
		{
			if (this.CurrentTwoPointElementChanged == null)
			{
				return;
			}
			this.CurrentTwoPointElementChanged(this, EventArgs.Empty);
		}

		void OnTwoPointElementTemplateChanged()
		{
			if (this.TwoPointElementTemplateChanged == null)
			{
				return;
			}
			this.TwoPointElementTemplateChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Accepts only file drops whose source allows copying.
		/// </summary>
		protected override void OnDragEnter(DragEventArgs drgevent)
		{
			if ((drgevent.AllowedEffect & DragDropEffects.Copy) == 0)
			{
				return;
			}

			if (drgevent.Data.GetDataPresent(DataFormats.FileDrop))
			{
				drgevent.Effect = DragDropEffects.Copy;
			}
		}

		/// <summary>
		/// Loads only the first dropped file. An EmbeddedFile goes through the template setter,
		/// which places it over the paper area. A Figuur is set to 2500 by 2500 centred on the drop
		/// point with undo recording suspended for that set-up, and is added only if an image was
		/// loaded. Exceptions are swallowed.
		/// </summary>
		protected override void OnDragDrop(DragEventArgs drgevent)
		{
			try
			{
				if (!drgevent.Data.GetDataPresent(DataFormats.FileDrop))
				{
					return;
				}

				var paths = drgevent.Data.GetData(DataFormats.FileDrop) as string[];
				if (paths.Length == 0)
				{
					return;
				}

				GrondplanPage page = this.CurrentPage;
				if (page == null)
				{
					return;
				}

				var el = Utilities.ImageFromFile(paths[0], this.m_uiService, this.m_resourceStore);
				if (el == null)
				{
					return;
				}

				EmbeddedFile embedded = el as EmbeddedFile;
				if (embedded != null)
				{
					this.TwoPointGrondplanElementTemplate = embedded;
				}

				Figuur f = el as Figuur;
				if (f != null)
				{
					var p = PointToClient(new Point(drgevent.X, drgevent.Y));
					var w = PixToWorldPosition(p.X, p.Y);
					var pw = new Vector2D(w.X, w.Y);

					UndoEngine.SuspendRecord();
					f.Breedte = 2500;
					f.Hoogte = 2500;
					f.Center = pw;
					UndoEngine.ResumeRecord();

					if (f.Image == null)
					{
						return;
					}
					page.GrondplanElementen.Add(f);
				}

				base.OnDragDrop(drgevent);

				ClearSelection();
				SetSelection(el, true);
				FocusVergrendeldeIfOnlySelected();
			}
			catch
			{ }
		}

		/// <summary>
		/// Cycles the text placement through the six listed values in order, wrapping back to the
		/// start. A value not in the list gives IndexOf -1 and so moves to Automatisch.
		/// </summary>
		private void RotateTekstPlaatsing(GrondplanNode node)
		{
			if (node == null)
			{
				return;
			}

			List<GrondplanNodeTekstPlaatsing> alllowed = new List<GrondplanNodeTekstPlaatsing>(new GrondplanNodeTekstPlaatsing[] {
					GrondplanNodeTekstPlaatsing.Automatisch,
					GrondplanNodeTekstPlaatsing.Links,
					GrondplanNodeTekstPlaatsing.Boven,
					GrondplanNodeTekstPlaatsing.Rechts,
					GrondplanNodeTekstPlaatsing.Onder,
					GrondplanNodeTekstPlaatsing.Verbergen });

			int index = alllowed.IndexOf(node.TekstPlaatsing);
			index = (index + 1) % alllowed.Count;
			node.TekstPlaatsing = alllowed[index];
		}

		/// <summary>
		/// Cycles Plus0, Plus90, Plus180, Plus270, Verbergen and back to Plus0. A value not in the
		/// list moves to Plus0.
		/// </summary>
		private void RotateAdresPlaatsing(GrondplanNode node)
		{
			if (node == null)
			{
				return;
			}

			List<GrondplanNodeAdresPlaatsing> allowed = new List<GrondplanNodeAdresPlaatsing>(new GrondplanNodeAdresPlaatsing[] {
				GrondplanNodeAdresPlaatsing.Plus0,
				GrondplanNodeAdresPlaatsing.Plus90,
				GrondplanNodeAdresPlaatsing.Plus180,
				GrondplanNodeAdresPlaatsing.Plus270,
				GrondplanNodeAdresPlaatsing.Verbergen
			});

			int index = allowed.IndexOf(node.AdresPlaatsing);
			index = (index + 1) % allowed.Count;
			node.AdresPlaatsing = allowed[index];
		}

		/// <summary>
		/// Sets the colour of every selected item that implements IKleur, in one undo transaction;
		/// other items are left unchanged.
		/// </summary>
		internal void ApplyColorToSelection(Color color)
		{
			using (var transaction = Globals.UndoEngine.StartTransaction())
			{
				foreach (var d in IterateAllSelectedDesignablesOnCurrentPage)
				{
					var i = d as IKleur;
					if (i != null)
					{
						i.Kleur = color;
					}
				}

				transaction.Complete();
			}
		}

		/// <summary>
		/// Sets the width on two-point items accepted by canApply, taken from the selection plus
		/// the element in progress, in one transaction. The selection captured beforehand is then
		/// re-selected so the multi-select box fits the new sizes.
		/// </summary>
		internal void ApplyBreedteToSelection(float breedte, Func<Designable,bool> canApply)
		{
			var selection = this.IterateAllSelectedDesignablesOnCurrentPage.ToList();

			using (var transaction = Globals.UndoEngine.StartTransaction())
			{
				var designables = this.IterateAllSelectedDesignablesOnCurrentPage.ToList();
				if (this.m_currentTwoPointElement != null)
				{
					designables.Add(this.m_currentTwoPointElement);
				}

				foreach (var d in designables)
				{
					var twoPointElement = d as TwoPointGrondplanElement;
					if (twoPointElement == null)
					{
						return;
					}

					if (!canApply(twoPointElement))
					{
						continue;
					}

					twoPointElement.Breedte = breedte;
				}

				transaction.Complete();
			}

			SetSelection(selection, true);
		}

		/// <summary>
		/// Sets the line thickness of every selected Lijn, and of the element in progress if it is
		/// a Lijn, in one transaction.
		/// </summary>
		internal void ApplyLijnDikteToSelection(float dikte)
		{
			using (var transaction = Globals.UndoEngine.StartTransaction())
			{
				var lijns = new List<Lijn>(this.IterateAllSelectedDesignablesOnCurrentPage.OfType<Lijn>());
				if (this.m_currentTwoPointElement is Lijn)
				{
					lijns.Add((Lijn)this.m_currentTwoPointElement);
				}
				foreach (var lijn in lijns)
				{
					lijn.Lijndikte = dikte;
				}

				transaction.Complete();
			}
		}

		/// <summary>
		/// Maps each selected item into the enlarged box. A point's share of the box width and
		/// height decides how much of the corner offset it receives, so points at P1 stay put and
		/// points at P2 move fully.
		/// </summary>
		private void StretchSelection(Vector2D offset)
		{
			if (this.m_multiSelectP1 == null || this.m_multiSelectP2 == null)
			{
				return;
			}

			foreach (var d in this.IterateAllSelectedDesignablesOnCurrentPage)
			{
				var twoPoint = d as TwoPointGrondplanElement;
				if (twoPoint != null)
				{
					if (twoPoint is Muur || twoPoint is Deur || twoPoint is Raam ||
						twoPoint is Garagepoort || twoPoint is Trap || twoPoint is Boog ||
						twoPoint is Maat || twoPoint is Lijn)
					{
						var p10 = this.RelativeOffset(twoPoint.P1, m_multiSelectP1.Value, m_multiSelectP2.Value, offset);
						var p20 = this.RelativeOffset(twoPoint.P2, m_multiSelectP1.Value, m_multiSelectP2.Value, offset);

						twoPoint.P1 = twoPoint.P1 + p10;
						twoPoint.P2 = twoPoint.P2 + p20;

						// A Boog also scales its radius by the ratio of the box diagonal after the
						// stretch to the diagonal before it.
						Boog b = twoPoint as Boog;
						if (b != null)
						{
							var d1 = (m_multiSelectP2.Value - m_multiSelectP1.Value).Magnitude;
							var d2 = (m_multiSelectP2.Value + offset - m_multiSelectP1.Value).Magnitude;

							if (d1 != 0)
							{
								var s = d2 / d1;
								b.Straal = b.Straal * s;
							}
						}
					}
					else if (twoPoint is Draaitrap)
					{
						var p10 = this.RelativeOffset(twoPoint.P1, this.m_multiSelectP1.Value, this.m_multiSelectP2.Value, offset);
						twoPoint.P1 = twoPoint.P1 + p10;
					}

					RechthoekBase rectangular = twoPoint as RechthoekBase;
					if (rectangular != null)
					{
						// A RechthoekBase is stretched through its centre and its P2, each given
						// its own relative offset.
						var pc = this.RelativeOffset(rectangular.Center, m_multiSelectP1.Value, m_multiSelectP2.Value, offset);
						var p2 = this.RelativeOffset(rectangular.P2, m_multiSelectP1.Value, m_multiSelectP2.Value, offset);

						rectangular.Stretch(rectangular.Center + pc, rectangular.P2 + p2);
					}
				}
				else
				{
					GrondplanNode grondplanNode = d as GrondplanNode;
					if (grondplanNode != null)
					{
						// A node moves by the offset computed at its in-point, which is its
						// InPointOffset rotated by the node's rotation and added to its position.
						var inPoint = grondplanNode.Position + Vector2D.FromMagnitudeAndRotation(grondplanNode.InPointOffset.Magnitude, grondplanNode.InPointOffset.Rotation + grondplanNode.Rotation);
						var p = this.RelativeOffset(inPoint, m_multiSelectP1.Value, m_multiSelectP2.Value, offset);
						grondplanNode.Move(p);
					}
				}
			}
		}

		/// <summary>
		/// Scales offset by p's fractional position between p1 and p2 on each axis, using 1 for an
		/// axis of zero size. Example: box 0,0 to 1000,500, p at 500,250 and offset 500,250 give
		/// fractions 0.5 and 0.5, so the result is 250,125.
		/// </summary>
		private Vector2D RelativeOffset(Vector2D p, Vector2D p1, Vector2D p2, Vector2D offset)
		{
			float x = 1;
			if (p2.X != p1.X)
			{
				x = (p.X - p1.X) / (p2.X - p1.X);
			}

			float y = 1;
			if (p2.Y != p1.Y)
			{
				y = (p.Y - p1.Y) / (p2.Y - p1.Y);
			}

			return new Vector2D(x * offset.X, y * offset.Y);
		}

		internal void MirrorSelectionH()
		{
			MirrorSelection((Rectangle2D r, Designable d) => d.MirrorH(r));
		}

		internal void MirrorSelectionV()
		{
			MirrorSelection((Rectangle2D r, Designable d) => d.MirrorV(r));
		}

		/// <summary>
		/// Mirrors the selection across the union of the selected bounding boxes, so the group
		/// flips in place, in one transaction. It then re-selects to refresh the multi-select box.
		/// </summary>
		internal void MirrorSelection(Action<Rectangle2D, Designable> mirror)
		{
			if (mirror == null)
			{
				return;
			}

			var selection = this.IterateAllSelectedDesignablesOnCurrentPage.ToList();

			if (selection == null || selection.Count == 0)
			{
				return;
			}

			Rectangle2D area = null;
			foreach (Designable d in selection)
			{
				if (area == null)
				{
					area = d.BoundingBoxWorld;
				}
				else
				{
					area = Utilities.MergeRectangles(d.BoundingBoxWorld, area);
				}
			}

			if (area == null)
			{
				return;
			}

			using (var transaction = this.UndoEngine.StartTransaction(Guid.NewGuid().ToString()))
			{
				foreach (var d in IterateAllSelectedDesignablesOnCurrentPage)
				{
					mirror(area, d);
				}

				transaction.Complete();
			}

			this.SetSelection(selection, true);
		}

		/// <summary>
		/// Rotates every selected item by angle about the centre of their combined bounding box, in
		/// one transaction. If a multi-select box is shown, it is then refitted to the new bounds.
		/// </summary>
		internal void RotateSelection(float angle)
		{
			string transactionGuid = Guid.NewGuid().ToString();

			var selection = this.IterateAllSelectedDesignablesOnCurrentPage.ToList();

			if (selection == null || selection.Count == 0)
			{
				return;
			}

			Rectangle2D area = GetWorldArea(selection);
			if (area == null)
			{
				return;
			}

			using (var transaction = this.UndoEngine.StartTransaction(transactionGuid + this.m_selectionId.ToString()))
			{
				foreach (Designable d in selection)
				{
					d.Rotate(angle, area.Center);
				}

				transaction.Complete();
			}

			if (this.m_multiSelectP1 != null && this.m_multiSelectP2 != null)
			{
				area = GetWorldArea(selection);		// Changed because of rotation ;)
				if (area != null)
				{
					this.m_multiSelectP2 = area.BottomRight;
					this.m_multiSelectP1 = area.TopLeft;
				}
			}
		}

		/// <summary>
		/// Union of the bounding boxes, or null for a null or empty sequence.
		/// </summary>
		private Rectangle2D GetWorldArea(IEnumerable<Designable> designables)
		{
			if (designables == null)
			{
				return null;
			}

			Rectangle2D area = null;
			foreach (Designable d in designables)
			{
				if (area == null)
				{
					area = d.BoundingBoxWorld;
				}
				else
				{
					area = Utilities.MergeRectangles(d.BoundingBoxWorld, area);
				}
			}

			return area;
		}

		/// <summary>
		/// Changes only items that have a StateScrollerRegistry entry. The registry's Apply runs
		/// inside an undo transaction, and the control repaints afterwards.
		/// </summary>
		private void FlipDesignable(Designable designable)
		{
			if (designable == null || !StateScrollerRegistry.Instance.HasEntryFor(designable))
			{
				return;
			}

			using (var transaction = Globals.UndoEngine.StartTransaction())
			{
				StateScrollerRegistry.Instance.Apply(designable);
				transaction.Complete();
			}
			Refresh();
		}

		/// <summary>
		/// Works only in SelectLooseNode mode. With no node selected it falls back to the first
		/// loose node on this page. keepCurrentIfLoose leaves a selection that is still loose
		/// alone; otherwise the document's next loose node (the previous one with reverse) is shown
		/// and selected, possibly on another page. If no next node exists, a still-loose current
		/// node stays selected and any other selection is cleared.
		/// </summary>
		internal void SelectNextLooseNode(bool keepCurrentIfLoose, bool reverse)
		{
			if (m_mode != GrondplanMode.SelectLooseNode)
			{
				return;
			}

			Guid currentId = this.IterateAllSelectedDesignablesOnCurrentPage.OfType<GrondplanNode>().Where(g => g != null).Select(g => g.NodeId).FirstOrDefault();
			if (currentId == Guid.Empty)
			{
				this.SelectFirstLooseNode();
				return;
			}

			if (keepCurrentIfLoose)
			{
				if (m_document.ContainsLooseNode(currentId, false))
				{
					return;
				}
			}

			GrondplanNodeInfo next = m_document.FindNextLooseNode(currentId, reverse);
			if (next != null)
			{
				this.ShowAndSelect(next.GrondplanPageIndex, next.GrondplanNode, null);
				return;
			}
			else
			{
				if (m_document.ContainsLooseNode(currentId, false))
				{
					return;
				}
			}

			ClearSelection();
		}

		/// <summary>
		/// Clears the selection, then selects the first entry of the document's ordered loose-node
		/// list that lies on the current page. Loose nodes on other pages are not considered here.
		/// </summary>
		internal void SelectFirstLooseNode()
		{
			if (m_mode != GrondplanMode.SelectLooseNode)
			{
				return;
			}

			ClearSelection();
			List<GrondplanNodeInfo> sortedLooseNodes = m_document.IterateLooseGrondplanNodesOrdered(false).ToList();
			if (sortedLooseNodes == null || sortedLooseNodes.Count < 1)
			{
				return;
			}

			GrondplanNodeInfo first = sortedLooseNodes.Where(n => n.GrondplanPageIndex == this.CurrentPageIndex).FirstOrDefault();
			if (first == null)
			{
				return;
			}

			this.ShowAndSelect(first.GrondplanPageIndex, first.GrondplanNode, null);
		}
	}
}
