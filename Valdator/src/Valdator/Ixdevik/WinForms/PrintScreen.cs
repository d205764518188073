/*
 * A user control that collects print options for a Document and renders that document onto paper
 * through a PrintDocument. The designer controls are bound to the Document through
 * m_documentBindingSource, with Format and Parse handlers turning enum and inverted boolean
 * properties into radio-button states and back. The Print button shows the printer dialog, renews
 * the authorization lease and prints, while the preview button runs the same PrintDocument in a
 * preview form. BeginPrint resets m_printBlocks, m_scale and the paper size through PreparePrint
 * and sets the zero-based m_currentPage from the chosen range. Each PrintPage call then builds the
 * eendraadschema page blocks once if needed and maps m_currentPage onto the eendraadschema,
 * situatieschema, circuit-list and materiaallijst pages, in that order. Signatures are edited on
 * copies and written back to the Document, and a signature preview is refreshed whenever the
 * document, settings, resources or authorization change.
 */
using Valdator.Diagnostics;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik.Authorization;
using Valdator.Ixdevik.BOM;
using Valdator.Ixdevik.Diagnostics;
using Valdator.Ixdevik.Extensions;
using Valdator.Ixdevik.Layouting;
using Valdator.Ixdevik.Layouting.Eendraadschema;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.Platform.WinForms;
using Valdator.Ixdevik.Rendering;
using log4net;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Valdator.Ixdevik.WinForms
{
    public partial class PrintScreen : UserControl, IPrintHelper
    {
        #region Private fields
        /// <summary>
        /// Logger resolved from the declaring type through reflection; used to record exceptions
        /// raised while printing.
        /// </summary>
        private static readonly ILog s_log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        private static readonly LogFile1 s_logFile1 = new LogFile1();

        /// <summary>
        /// The document every bound control edits; the Document setter replaces it and points the
        /// binding source at the new instance.
        /// </summary>
        private Document m_document = new Document();
        /// <summary>
        /// Lines rendered on the materiaallijst pages; the BomLines setter keeps this non-null so
        /// BomPrintRenderer always receives a list.
        /// </summary>
        private List<BomLine> m_bomLines = new List<BomLine>();
        private ResourceStore m_resourceStore = new ResourceStore();
        private Instellingen m_instellingen = new Instellingen();
        /// <summary>
        /// Built in the constructor; clips the printer Graphics to its margins and decides after
        /// printing whether margins can be checked.
        /// </summary>
        private PrinterMonitor m_printerMonitor;
        /// <summary>
        /// Zero-based index of the page the next PrintPage call renders, counted across all printed
        /// sections; BeginPrint sets it, PrintPage advances it, and borders show it plus one.
        /// </summary>
        private int m_currentPage = 0;

        /// <summary>
        /// Multiplier from eendraadschema units to millimetres on paper, chosen by the block
        /// builders from the drawing area and reset to 1 by PreparePrint.
        /// </summary>
        private float m_scale = 1f;
        /// <summary>
        /// One horizontal slice of the eendraadschema per printed page; null means not yet built,
        /// so the first PrintPage after PreparePrint rebuilds it for the current paper.
        /// </summary>
        private List<Limits> m_printBlocks = null;
        /// <summary>
        /// A horizontal range of the eendraadschema, in the units returned by
        /// CalculateEendraadschemaArea, that one page renders; consecutive blocks share an edge, so
        /// each block's Max equals the next block's Min.
        /// </summary>
        private class Limits
        {
            private float m_min;
            public float Min
            {
                get { return m_min; }
                set { m_min = value; }
            }

            private float m_max;
            public float Max
            {
                get { return m_max; }
                set { m_max = value; }
            }

            public Limits(float min, float max)
            {
                m_min = min;
                m_max = max;
            }
        }

        // Layout constants
        private const float c_titleHeightMm = 6f;

        /// <summary>
        /// Used for the no-printer warning in preview; the setter ignores null so this stays
        /// usable.
        /// </summary>
        private IUserInterfaceService m_userInterfaceService;

        /// <summary>
        /// Heights reserved at the bottom of a page for the full info block (33 mm) and the compact
        /// strip (8 mm), converted to page coordinates once; DrawingAreaDevice and
        /// PrintBorderCompact subtract these.
        /// </summary>
        private float c_infoAreaHeightDevice = Utilities.LengthMmToPageCoordinates(33.0f);
        private float c_infoAreaCompactHeightDevice = Utilities.LengthMmToPageCoordinates(8.0f);

        private AuthorizationCenter m_authorizationCenter;
        /// <summary>
        /// Set by BeginPrint for every run; true for preview, which makes PrintPage shift by the
        /// hard margins instead of clipping through the printer monitor.
        /// </summary>
        private bool m_previewing;

        private BorderSetterPopUp m_popUp = new BorderSetterPopUp(WindowsStyles.WS_POPUPWINDOW);

        private bool m_canCheckMargins;
        /// <summary>
        /// Set the first time a page is printed with more than one eendraadschema block; nothing in
        /// this class clears it, so the margin check runs at most once per control instance.
        /// </summary>
        private bool m_marginCheckDone;

        /// <summary>
        /// Passed by reference into FullBorderRenderer.RenderBorder on each full-bordered page,
        /// then handed to CanCheckMargins after Print returns.
        /// </summary>
        private Installateur m_printInst;

        /// <summary>
        /// Printable area captured by SetPapersize, or the whole paper when no valid printer
        /// exists; used when DrawingAreaDevice is called without page settings.
        /// </summary>
        private RectangleF m_cachedPrintableAreaFromPageSettings;

        #endregion
        #region Constructor / Dispose

        /// <summary>
        /// InitializeComponent must run first: it creates the bindings whose Format and Parse
        /// events are attached below, and the DataBindings["Checked"] lookups need them to exist.
        /// </summary>
        public PrintScreen()
        {
            InitializeComponent();
            // Both real printing and the preview form drive these two handlers, so every output
            // path goes through BeginPrint and PrintPage.
            m_printDocument.PrintPage += new PrintPageEventHandler(m_printDocument_PrintPage);
            m_printDocument.BeginPrint += new PrintEventHandler(m_printDocument_BeginPrint);
            // All pages are laid out in landscape; SetPapersize repeats this each time the paper
            // size changes.
            m_printDocument.DefaultPageSettings.Landscape = true;
            if (m_printDocument.PrinterSettings != null)
            {
                // With MinimumPage 0, BeginPrint's clamping lets FromPage and ToPage go down to
                // zero.
                m_printDocument.PrinterSettings.MinimumPage = 0;
                m_printDocument.PrinterSettings.MaximumPage = 9999;
            }
            // Runs before any document is bound, so the paper size comes from the designer state,
            // where only the A4 radio starts checked.
            PreparePrint();
            // Replaces the designer's type placeholder with the actual document instance, so the
            // bound controls start showing its values.
            m_documentBindingSource.DataSource = m_document;

            // This is a clone of the main forms user interface service. This gives us access to the ResourceStore.
            m_userInterfaceService = new UserInterfaceService(this.FindForm(), m_resourceStore);

            // Get me the print methods!
            var ixdevikAssembly = Assembly.GetExecutingAssembly();
            // The monitor is given this assembly and the one defining PrinterHelper to look
            // through.
            var ixdevikDllAssembly = typeof(PrinterHelper).Assembly;
            m_printerMonitor = new PrinterMonitor(new Assembly[] { ixdevikAssembly, ixdevikDllAssembly });

            // Several radios share one document property, so each needs its own Format, turning
            // the stored value into its Checked state, and its own Parse, turning Checked back
            // into a value.
            m_radioLijstKringenSorteerMethodeAlfabetisch.DataBindings["Checked"].Format += AlfabetischChecked_Format;
            m_radioLijstKringenSorteerMethodeVolgordeSchema.DataBindings["Checked"].Format += VolgordeSchema_Format;

            m_radEendraadschemaPaginaAuto.DataBindings["Checked"].Format += EsPaginaAuto_Format;
            m_radEendraadschemaPaginaManueel.DataBindings["Checked"].Format += EsPaginaManueel_Format;

            m_radioA4.DataBindings["Checked"].Format += A4_Format;
            m_radioA3.DataBindings["Checked"].Format += A3_Format;
            m_radioA2.DataBindings["Checked"].Format += A2_Format;
            m_radioA1.DataBindings["Checked"].Format += A1_Format;
            m_radioA0.DataBindings["Checked"].Format += A0_Format;

            m_radioPrintVersieManueel.DataBindings["Checked"].Format += PrintVersieManueel_Format;
            m_radioPrintVersieAutomatisch.DataBindings["Checked"].Format += PrintVersieAutomatisch_Format;

            m_radioLijstKringenSorteerMethodeAlfabetisch.DataBindings["Checked"].Parse += AlfabetischChecked_Parse;
            m_radioLijstKringenSorteerMethodeVolgordeSchema.DataBindings["Checked"].Parse += VolgordeSchema_Parse;

            m_radEendraadschemaPaginaAuto.DataBindings["Checked"].Parse += EsPaginaAuto_Parse;
            m_radEendraadschemaPaginaManueel.DataBindings["Checked"].Parse += EsPaginaManueel_Parse;

            m_radioA4.DataBindings["Checked"].Parse += A4_Parse;
            m_radioA3.DataBindings["Checked"].Parse += A3_Parse;
            m_radioA2.DataBindings["Checked"].Parse += A2_Parse;
            m_radioA1.DataBindings["Checked"].Parse += A1_Parse;
            m_radioA0.DataBindings["Checked"].Parse += A0_Parse;

            m_radioPrintVersieManueel.DataBindings["Checked"].Parse += PrintVersieManueel_Parse;
            m_radioPrintVersieAutomatisch.DataBindings["Checked"].Parse += PrintVersieAutomatisch_Parse;

            // Images

            m_btnPrint.Image = Utilities.GetScaledImage(Properties.Resources.print);
            // Button images are scaled by Utilities.GetScaledImage before use.
            m_btnPrintPreview.Image = Utilities.GetScaledImage(Properties.Resources.print_preview);
            m_bntHandtekeningEigenaarClear.Image = Utilities.GetScaledImage(Properties.Resources.delete);
            m_btnHandtekeningInstallateurClear.Image = Utilities.GetScaledImage(Properties.Resources.delete);
            m_btnHandtekeningEigenaar.Image = Utilities.GetScaledImage(Properties.Resources.signature_sign);
            m_btnHandtekeningInstallateur.Image = Utilities.GetScaledImage(Properties.Resources.signature_sign);

            // The signature preview draws at three quarters of the screen DPI scale with a fixed
            // offset.
            m_preview.RenderScale = 0.75f * Globals.DpiScale;
            m_preview.FixedOffset = new PointF(-145, -20);

            // The owner signature drives two picture-box properties from one document property:
            // the image through one Format handler and the background colour through another.
            var backgroundImgBinding = new Binding(nameof(PictureBox.BackgroundImage), m_documentBindingSource, nameof(Document.HandtekeningEigenaar), true, DataSourceUpdateMode.OnPropertyChanged);
            backgroundImgBinding.Format += bindingBackgroundImg_Format;
            m_pctHandtekeningEigenaar.DataBindings.Add(backgroundImgBinding);
            var backColorBinding = new Binding(nameof(PictureBox.BackColor), m_documentBindingSource, nameof(Document.HandtekeningEigenaar), true, DataSourceUpdateMode.OnPropertyChanged);
            backColorBinding.Format += bindingBackColor_Format;
            m_pctHandtekeningEigenaar.DataBindings.Add(backColorBinding);

            // Same pair of bindings for the installer signature picture.
            var backgroundImgBinding2 = new Binding(nameof(PictureBox.BackgroundImage), m_documentBindingSource, nameof(Document.HandtekeningInstallateur), true, DataSourceUpdateMode.OnPropertyChanged);
            backgroundImgBinding2.Format += bindingBackgroundImg_Format;
            m_pctHandtekeningInstallateur.DataBindings.Add(backgroundImgBinding2);
            var backColorBinding2 = new Binding(nameof(PictureBox.BackColor), m_documentBindingSource, nameof(Document.HandtekeningInstallateur), true, DataSourceUpdateMode.OnPropertyChanged);
            backColorBinding2.Format += bindingBackColor_Format;
            m_pctHandtekeningInstallateur.DataBindings.Add(backColorBinding2);
        }

        /// <summary>
        /// Shows a signature's processed image; a null or non-signature value yields a null image,
        /// so the box shows no picture.
        /// </summary>
        private void bindingBackgroundImg_Format(object sender, ConvertEventArgs e)
        {
            var handtekening = e.Value as Handtekening;
            var image = handtekening?.ImageResult;

            e.Value = image;
        }

        /// <summary>
        /// Gray when there is no processed image and white behind one, so an empty slot looks like
        /// the designer default.
        /// </summary>
        private void bindingBackColor_Format(object sender, ConvertEventArgs e)
        {
            var handtekening = e.Value as Handtekening;
            var image = handtekening?.ImageResult;

            e.Value = image == null ? Color.Gray : Color.White;
        }

        /// <summary>
        /// Runs once at the start of each print or preview run, before the first PrintPage call.
        /// </summary>
        void m_printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Don't need to lock in here or at the printing stage as the event will not trigger multiple times. Promise...
            m_previewing = e.PrintAction == PrintAction.PrintToPreview;
            // Clears the blocks and scale so the first page of this run rebuilds them for the
            // current paper and settings.
            PreparePrint();

            int iTmp;
            // A reversed range is swapped: FromPage 5 and ToPage 2 become FromPage 2 and ToPage 5.
            if (m_printDocument.PrinterSettings.ToPage < m_printDocument.PrinterSettings.FromPage)
            {
                iTmp = m_printDocument.PrinterSettings.ToPage;
                m_printDocument.PrinterSettings.ToPage = m_printDocument.PrinterSettings.FromPage;
                m_printDocument.PrinterSettings.FromPage = iTmp;
            }
            // Clamps both ends up to MinimumPage, which the constructor sets to 0.
            if (m_printDocument.PrinterSettings.FromPage < m_printDocument.PrinterSettings.MinimumPage)
            {
                m_printDocument.PrinterSettings.FromPage = m_printDocument.PrinterSettings.MinimumPage;
            }
            if (m_printDocument.PrinterSettings.ToPage < m_printDocument.PrinterSettings.MinimumPage)
            {
                m_printDocument.PrinterSettings.ToPage = m_printDocument.PrinterSettings.MinimumPage;
            }

            // Printer pages are one-based and m_currentPage is zero-based: with SomePages and
            // FromPage 3, printing starts at index 2; FromPage 0 still gives 0 through Math.Max.
            if (m_printDocument.PrinterSettings.PrintRange == PrintRange.AllPages)
            {
                m_currentPage = 0;
            }
            else
            {
                m_currentPage = System.Math.Max(m_printDocument.PrinterSettings.FromPage - 1, 0);
            }
        }

        #endregion
        #region Events

        // See the constructor
        #region GUI binding
        void A4_Format(object sender, ConvertEventArgs e)
        {
            // Any value that is not a Papierformaat, such as null, passes through unchanged;
            // otherwise only the radio matching the stored size gets true. The other paper and
            // PrintVersie Format handlers follow the same pattern.
            if (e.Value is Papierformaat)
            {
                Papierformaat pf = (Papierformaat)e.Value;
                e.Value = (pf == Papierformaat.A4);
            }
        }

        void A3_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value is Papierformaat)
            {
                Papierformaat pf = (Papierformaat)e.Value;
                e.Value = (pf == Papierformaat.A3);
            }
        }

        void A2_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value is Papierformaat)
            {
                Papierformaat pf = (Papierformaat)e.Value;
                e.Value = (pf == Papierformaat.A2);
            }
        }

        void A1_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value is Papierformaat)
            {
                Papierformaat pf = (Papierformaat)e.Value;
                e.Value = (pf == Papierformaat.A1);
            }
        }

        void A0_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value is Papierformaat)
            {
                Papierformaat pf = (Papierformaat)e.Value;
                e.Value = (pf == Papierformaat.A0);
            }
        }

        void PrintVersieManueel_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value is PrintVersie)
            {
                PrintVersie pv = (PrintVersie)e.Value;
                e.Value = (pv == PrintVersie.Manueel);
            }
        }

        void PrintVersieAutomatisch_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value is PrintVersie)
            {
                PrintVersie pv = (PrintVersie)e.Value;
                e.Value = (pv == PrintVersie.Automatisch);
            }
        }

        /// <summary>
        /// Both sort radios test the same stored LijstKringenSorteerMethode, so exactly one of them
        /// reports true for either method.
        /// </summary>
        void VolgordeSchema_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value is LijstKringenSorteerMethode)
            {
                LijstKringenSorteerMethode pv = (LijstKringenSorteerMethode)e.Value;
                e.Value = pv == LijstKringenSorteerMethode.VolgordeSchema;
            }
        }

        void AlfabetischChecked_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value is LijstKringenSorteerMethode)
            {
                LijstKringenSorteerMethode pv = (LijstKringenSorteerMethode)e.Value;
                e.Value = pv == LijstKringenSorteerMethode.Alfabetisch;
            }
        }

        void A4_Parse(object sender, ConvertEventArgs e)
        {
            Ax_Parse(e, Papierformaat.A4);
        }

        void A3_Parse(object sender, ConvertEventArgs e)
        {
            Ax_Parse(e, Papierformaat.A3);
        }

        void A2_Parse(object sender, ConvertEventArgs e)
        {
            Ax_Parse(e, Papierformaat.A2);
        }

        void A1_Parse(object sender, ConvertEventArgs e)
        {
            Ax_Parse(e, Papierformaat.A1);
        }

        void A0_Parse(object sender, ConvertEventArgs e)
        {
            Ax_Parse(e, Papierformaat.A0);
        }

        /// <summary>
        /// Only the radio that turns checked replaces the boolean with its Papierformaat; a radio
        /// turning unchecked leaves false in e.Value.
        /// </summary>
        void Ax_Parse(ConvertEventArgs e, Papierformaat papierFormaat)
        {
            if (e.Value is Boolean)
            {
                if (((Boolean)e.Value))
                {
                    e.Value = papierFormaat;
                }
                // Runs on both checking and unchecking, so SetPapersize re-reads the radios and
                // the cached printable area follows the new selection.
                PreparePrint();
            }
        }

        void PrintVersieAutomatisch_Parse(object sender, ConvertEventArgs e)
        {
            PrintVersie_Parse(e, PrintVersie.Automatisch);
        }

        void PrintVersieManueel_Parse(object sender, ConvertEventArgs e)
        {
            PrintVersie_Parse(e, PrintVersie.Manueel);
        }

        /// <summary>
        /// As with paper sizes, only the radio that becomes checked writes its PrintVersie value.
        /// </summary>
        void PrintVersie_Parse(ConvertEventArgs e, PrintVersie printVersie)
        {
            if ((e.Value is Boolean) && ((Boolean)e.Value))
            {
                e.Value = printVersie;
            }
        }

        /// <summary>
        /// Maps both directions: checking this radio stores VolgordeSchema, unchecking it stores
        /// Alfabetisch, so either radio of the pair leaves the document consistent.
        /// </summary>
        void VolgordeSchema_Parse(object sender, ConvertEventArgs e)
        {
            if (e.Value is Boolean)
            {
                Boolean pv = (bool)e.Value;
                e.Value = (pv) ? LijstKringenSorteerMethode.VolgordeSchema : LijstKringenSorteerMethode.Alfabetisch;
            }
        }

        /// <summary>
        /// Mirror of VolgordeSchema_Parse: true stores Alfabetisch, false stores VolgordeSchema.
        /// </summary>
        void AlfabetischChecked_Parse(object sender, ConvertEventArgs e)
        {
            if (e.Value is Boolean)
            {
                Boolean pv = (bool)e.Value;
                e.Value = (pv) ? LijstKringenSorteerMethode.Alfabetisch : LijstKringenSorteerMethode.VolgordeSchema;
            }
        }

        /// <summary>
        /// The automatic radio binds straight to the boolean AutoPaginaEendraadschema, so its
        /// Checked state needs no conversion.
        /// </summary>
        void EsPaginaAuto_Format(object sender, ConvertEventArgs e)
        {
            // Do nothing
        }

        /// <summary>
        /// The manual radio shows the inverse of AutoPaginaEendraadschema, so of the pair exactly
        /// one appears checked for any stored boolean.
        /// </summary>
        void EsPaginaManueel_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value is Boolean)
            {
                e.Value = !((Boolean)e.Value);
            }
        }

        void EsPaginaAuto_Parse(object sender, ConvertEventArgs e)
        {
            // Do nothing
        }

        /// <summary>
        /// Inverse on write: checking the manual radio stores false in AutoPaginaEendraadschema.
        /// </summary>
        void EsPaginaManueel_Parse(object sender, ConvertEventArgs e)
        {
            if (e.Value is Boolean)
            {
                e.Value = !((Boolean)e.Value);
            }
        }

        #endregion

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (m_authorizationCenter != null && m_authorizationCenter.ControleOrganismeIsLicensee)
            {
                // Unchecking writes through the Checked binding to Document.PrintEendraadschema,
                // which also disables the paging radios whose Enabled is bound to that property.
                m_chkPrintEendraadschema.Checked = false;
            }

            if (m_authorizationCenter?.EducationOnly == true)
            {
                // In education mode the owner signature is replaced by CreateEduHandtekening in
                // both print and preview, so its label, set button and clear button are disabled.
                m_lblHandtekeningEigenaar.Enabled = m_btnHandtekeningEigenaar.Enabled = m_bntHandtekeningEigenaarClear.Enabled = false;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Document Document
        {
            get { return m_document; }
            set
            {
                // Rebinding makes every control show the new document's values.
                m_document = value;
                m_documentBindingSource.DataSource = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal List<BomLine> BomLines
        {
            get { return m_bomLines; }
            set
            {
                // Null becomes an empty list, so the materiaallijst renderer never receives null.
                if (value == null)
                {
                    m_bomLines = new List<BomLine>();
                }
                else
                {
                    m_bomLines = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AuthorizationCenter AuthorizationCenter
        {
            get { return m_authorizationCenter; }
            set
            {
                // UpdatePreview only fills the preview once the document, settings, resources and
                // authorization are all set.
                m_authorizationCenter = value;
                UpdatePreview();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ResourceStore ResourceStore
        {
            get { return m_resourceStore; }
            set
            {
                // A null store is ignored and the previous store stays in use.
                if (value == null)
                {
                    return;
                }

                m_resourceStore = value;
                UpdatePreview();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IUserInterfaceService UserInterfaceService
        {
            get { return m_userInterfaceService; }
            set
            {
                if (value == null)
                {
                    return;
                }

                m_userInterfaceService = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Instellingen Instellingen
        {
            get { return m_instellingen; }
            set
            {
                // The handler is detached before switching so that setting the same object again
                // does not subscribe it twice.
                if (m_instellingen != null)
                {
                    m_instellingen.PropertyChanged -= m_instellingen_PropertyChanged;
                }
                if (value == null)
                {
                    return;
                }

                m_instellingen = value;
                if (m_instellingen != null)
                {
                    m_instellingen.PropertyChanged += m_instellingen_PropertyChanged;
                }

                // Refreshes the signature preview and shows or hides the large paper sizes for the
                // new settings.
                UpdatePreview();
                ApplyInstellingen();
            }
        }

        /// <summary>
        /// Called once per printed page; m_currentPage selects which page of which section to
        /// render, and HasMorePages tells the framework whether to call again.
        /// </summary>
        private void m_printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;

            Utilities.SetGraphicsRenderingModeHighQuality(g);

            // Check and activate double buffering
            IntPtr hDc = g.GetHdc();
            // GetHdc locks the Graphics for GDI use, so the handle must be released before any
            // GDI+ drawing below.
            GdiHelpers.SetDoubleBuffering(hDc);
            g.ReleaseHdc(hDc);

            // A landscape rectangle at the origin with the printable size, used for the 1 mm
            // border around each page.
            RectangleF printableAreaFromPageSettings = PrintableAreaDevice(e.PageSettings.PrintableArea);

            // The printer Graphics starts at the printable area while the preview starts at the
            // paper edge; translating by the hard margins in preview places content where it lands
            // on paper.
            if (m_previewing)
            {
                g.TranslateTransform(e.PageSettings.HardMarginX, e.PageSettings.HardMarginY);
            }
            else
            {
                m_printerMonitor.ClipForMargins(ref g);
            }

            // The border is inset by one millimetre on every side of the printable area.
            const float c_margin = Utilities.MmToDevice;
            RectangleF border = new RectangleF(printableAreaFromPageSettings.Left + c_margin, printableAreaFromPageSettings.Top + c_margin, printableAreaFromPageSettings.Width - 2 * c_margin, printableAreaFromPageSettings.Height - 2 * c_margin);
            // Called without a grondplan page, so the full 33 mm info block is reserved;
            // situatieschema pages recompute this per page.
            RectangleF drawingArea = DrawingAreaDevice(e.PageSettings.PrintableArea, default); // main

            // Set the grondplan page parameter to null here
            // This always makes use of the default value,
            // and not any of the pages added.

            // Build print blocks
            if (m_printBlocks == null)
            {
                // Block builders take widths and heights in millimetres, hence the division by
                // MmToDevice.
                if (m_document.AutoPaginaEendraadschema)
                {
                    BuildPrintBlocksAuto(drawingArea.Width / Utilities.MmToDevice, drawingArea.Height / Utilities.MmToDevice, g);
                }
                else
                {
                    BuildPrintBlocksManual(drawingArea.Width / Utilities.MmToDevice, drawingArea.Height / Utilities.MmToDevice, g);
                }
            }

            // Starts a margin check through a PrintTask covering all blocks, only when the
            // eendraadschema spans more than one page.
            if (m_printBlocks?.Count > 1 && !m_marginCheckDone)
            {
                m_marginCheckDone = true;
                PrintTask task = new PrintTask();
                task.PageFrom = 0;
                task.PageTo = m_printBlocks.Count;
                task.CheckPrinterMargins();
            }

            // Both list renderers are created for every page so their Pages counts are available
            // for the total and the page mapping.
            RectangleF area = AreaDeviceToMm(drawingArea);
            KringLijstPrintRenderer kringLijstPrint = new KringLijstPrintRenderer(area, m_document, g);
            BomPrintRenderer materiaalLijstPrint = new BomPrintRenderer(area, m_bomLines);

            // Sections count only when enabled, in fixed order: 2 eendraadschema blocks, 3
            // grondplan pages, 2 circuit-list pages and 1 materiaallijst page give 8 pages.
            Int32 totalPages = (
                (m_document.PrintEendraadschema ? m_printBlocks.Count : 0) +
                (m_document.PrintSituatieschema ? m_document.Grondplan.Pages.Count : 0) +
                (m_document.PrintLijstKringen ? kringLijstPrint.Pages : 0) +
                (m_document.PrintMateriaallijst ? materiaalLijstPrint.Pages : 0)
            );

            // Keep this here so all printouts get the same watermark.
            if (m_authorizationCenter == null || m_authorizationCenter.RetryReadLicenseFile)
            {
                // Watermarks are drawn before the page content, which then lands on top of them.
                Utilities.PrintWatermark(g, border, m_resourceStore);
            }

            if (m_authorizationCenter != null && m_authorizationCenter.EducationOnly)
            {
                Utilities.PrintWatermarkEducational(g, border, m_resourceStore);
            }

            // Each section index is m_currentPage minus the pages of earlier sections. With the
            // counts 2, 3, 2, 1, m_currentPage 4 gives situatieschema page 2 (4 − 2), circuit-list
            // −1 and materiaallijst −3.
            int? eendraadschemaCurrentPage = null;
            if (m_document.PrintEendraadschema)
            {
                if (m_currentPage < m_printBlocks.Count)
                {
                    eendraadschemaCurrentPage = m_currentPage;
                }
            }

            int? situatieschemaCurrentPage = null;
            if (m_document.PrintSituatieschema)
            {
                int printEendraadschemaCount = m_document.PrintEendraadschema ? m_printBlocks.Count : 0;
                if (m_currentPage < printEendraadschemaCount + m_document.Grondplan.Pages.Count)
                {
                    situatieschemaCurrentPage = m_currentPage - printEendraadschemaCount;
                }
            }
            int? lijstKringenCurrentPage = null;
            if (m_document.PrintLijstKringen)
            {
                int printKringenCount = (m_document.PrintEendraadschema ? m_printBlocks.Count : 0) + (m_document.PrintSituatieschema ? m_document.Grondplan.Pages.Count : 0);
                if (m_currentPage < printKringenCount + kringLijstPrint.Pages)
                {
                    lijstKringenCurrentPage = m_currentPage - printKringenCount;
                }
            }
            int? materiaallijstCurrentPage = null;
            if (m_document.PrintMateriaallijst)
            {
                int printMatCount = (m_document.PrintEendraadschema ? m_printBlocks.Count : 0) + (m_document.PrintSituatieschema ? m_document.Grondplan.Pages.Count : 0) + (m_document.PrintLijstKringen ? kringLijstPrint.Pages : 0);
                if (m_currentPage < printMatCount + materiaalLijstPrint.Pages)
                {
                    materiaallijstCurrentPage = m_currentPage - printMatCount;
                }
            }

            // Render the page
            if (eendraadschemaCurrentPage.HasValue)
            {
                // Later sections also get a value, a negative one, for pages belonging to earlier
                // sections; the if/else-if order makes the earliest matching section win.
                string pageType = m_resourceStore.GetSafe("Text.Eendraadschema", m_document.Taal);
                PrintBorderFull(g, border, null, pageType, totalPages, true);

                // The eendraadschema has its own global scale
                g.TranslateTransform(drawingArea.Left, drawingArea.Top);
                // All root nodes are rendered, while the area used for centring comes from the
                // first root node only, with the same name margin as the block builders.
                var rootNodes = new List<Node>(m_document.IterateEendraadschemaRootNodes);
                var rootRenderer = new ConnectedNodeRenderer(new Collection<Node>(rootNodes), m_document.NaamKringOpEendraadschema, false);
                var area1 = Utilities.CalculateEendraadschemaArea(m_document.RootNodes[0], MarginForNameKring);
                // Centres the scaled schema vertically: a 160 mm high drawing area and a 150 mm
                // tall scaled schema give a 5 mm downward shift.
                g.TranslateTransform(0, (drawingArea.Height - (area1.Height * m_scale) * Utilities.MmToDevice) / 2);
                Limits lims = m_printBlocks[eendraadschemaCurrentPage.Value];

                float marginOnRight = 0;
                // Only the last block gets 20 extra units on its right limit.
                if (m_printBlocks.Count == eendraadschemaCurrentPage.Value + 1)
                {
                    marginOnRight = 20f;
                }

                // Renders only the x range of this page's block, at MmToDevice times m_scale
                // device units per schema unit.
                rootRenderer.Render(g, Utilities.MmToDevice * m_scale, lims.Min, lims.Max + marginOnRight, true);
            }
            else if (situatieschemaCurrentPage.HasValue)
            {
                // The grondplan transforms are undone before drawing the border, so the border
                // uses untransformed page coordinates.
                GraphicsState state = g.Save();

                var currentPage = m_document.Grondplan.Pages[situatieschemaCurrentPage.Value];
                Rectangle2D contentBoundingBoxWorld = currentPage.ContentBoundingBoxWorld;

                // Recalculate the area for each page
                drawingArea = DrawingAreaDevice(e.PageSettings.PrintableArea, currentPage);

                // The header height depends on KaderCompact and Titel, so the drawing area is
                // recomputed from this page.
                float scaleMmXtoDEVICE;
                float printScale;
                // Fit-to-page is used when chosen, and also when the stored scale has a zero or
                // negative numerator or denominator.
                if (currentPage.PrintSchaalMode == PageScaleMode.FitOnPage || currentPage.PrintSchaalTeller <= 0 || currentPage.PrintSchaalNoemer <= 0)
                {
                    // Takes the smaller fit factor so both axes fit: a width factor of 0.2 and a
                    // height factor of 0.3 give 0.2; a missing or zero-sized box counts as 1 on
                    // that axis.
                    float xAlignedScaleFactor = (contentBoundingBoxWorld == null || contentBoundingBoxWorld.Width == 0) ? 1 : drawingArea.Width / contentBoundingBoxWorld.Width;
                    float yAlignedScaleFactor = (contentBoundingBoxWorld == null || contentBoundingBoxWorld.Height == 0) ? 1 : drawingArea.Height / contentBoundingBoxWorld.Height;
                    scaleMmXtoDEVICE = System.Math.Min(xAlignedScaleFactor, yAlignedScaleFactor);
                    scaleMmXtoDEVICE = System.Math.Min(scaleMmXtoDEVICE, Utilities.MmToDevice / 50f); // niet groter dan 1:50
                    // Because of the cap above, printScale never exceeds 1/50 in fit mode.
                    printScale = scaleMmXtoDEVICE / Utilities.MmToDevice;
                }
                else
                {
                    // A fixed scale comes from the page itself and is converted to device units
                    // per world unit.
                    printScale = currentPage.PrintSchaal;
                    scaleMmXtoDEVICE = printScale * Utilities.MmToDevice;
                }

                // The same printScale drives both the geometry scale and the renderer options,
                // which also get the page's node-to-world scale and circuit-letter text size.
                RendererOptions opt = new RendererOptions
                {
                    PrintScale = printScale,
                    ScaleNodeToWorld = currentPage.CalculateScaleNodeToWorld(),
                    KringLetterTekstGrootte = currentPage.KringLetterTekstGrootte
                };

                g.TranslateTransform(drawingArea.Left, drawingArea.Top);

                if (contentBoundingBoxWorld != null && currentPage.PrintSchaalMode == PageScaleMode.FitOnPage)
                {
                    // In fit mode, shifts the content's centre, (Left + Right) / 2 and (Top +
                    // Bottom) / 2, onto the drawing area's centre.
                    g.TranslateTransform((drawingArea.Width - (contentBoundingBoxWorld.Right + contentBoundingBoxWorld.Left) * scaleMmXtoDEVICE) / 2, (drawingArea.Height - (contentBoundingBoxWorld.Top + contentBoundingBoxWorld.Bottom) * scaleMmXtoDEVICE) / 2);
                }
                var grondplanRenderer = new GrondplanPageRenderer();
                grondplanRenderer.Render(g, scaleMmXtoDEVICE, currentPage.GrondplanElementen, currentPage.GrondplanNodes, m_document.RootNodes, currentPage.IterateDesignablesOnPage, currentPage.SymbolenBeletteren, currentPage.SymbolenNummeren, true, opt);

                g.Restore(state);

                string pageType = m_resourceStore.GetSafe("Text.Situatieschema", m_document.Taal);
                // A page's own Type text replaces the default situatieschema label in its border.
                if (!string.IsNullOrEmpty(currentPage.Type))
                {
                    pageType = currentPage.Type;
                }

                // Compact pages draw only a thin bottom strip, matching the smaller header
                // reserved by DrawingAreaDevice.
                if (currentPage.KaderCompact)
                {
                    PrintBorderCompact(g, border, currentPage.Titel, pageType, totalPages);
                }
                else
                {
                    PrintBorderFull(g, border, currentPage.Titel, pageType, totalPages, true);
                }
            }
            else if (lijstKringenCurrentPage.HasValue)
            {
                string pageType = m_resourceStore.GetSafe("Text.LijstKringen", m_document.Taal);
                PrintBorderFull(g, border, null, pageType, totalPages, true);
                // The circuit-list renderer receives the section-relative page index, starting at
                // 0.
                kringLijstPrint.RenderPage(lijstKringenCurrentPage.Value, g);
            }
            else if (materiaallijstCurrentPage.HasValue)
            {
                string pageType = m_resourceStore.GetSafe("Text.Bom", m_document.Taal);
                PrintBorderFull(g, border, null, pageType, totalPages, true);
                materiaalLijstPrint.RenderPage(materiaallijstCurrentPage.Value, g);
            }

            // Check and increment current page
            if (m_currentPage < 0)
            {
                m_currentPage += 65525;
            }
            // Advanced after rendering, so the border above showed this page as m_currentPage + 1.
            m_currentPage++;

            // Stops after the last page of all sections, or at ToPage for a partial range: ToPage
            // 3 renders indices up to 2, and index 3 makes this true.
            if (m_currentPage >= totalPages ||
                (m_printDocument.PrinterSettings.PrintRange == PrintRange.SomePages && m_currentPage >= (m_printDocument.PrinterSettings.ToPage)))
            {
                e.HasMorePages = false;
            }
            else
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Nothing happens unless the printer dialog is confirmed.
        /// </summary>
        private async void m_btnPrint_Click(object sender, EventArgs e)
        {
            if (DoPrinterSettings() == DialogResult.OK)
            {
                try
                {
                    // Reset again after the dialog, because the chosen printer may offer different
                    // paper sizes and margins.
                    PreparePrint();
                    // add our print log, keep track off how many people print, per type
                    Globals.ExceptionHandler.Collector.DiagnosticsEvent("PRI", "");
                    // The lease is renewed before printing; any failure here or during printing is
                    // caught below and nothing more is attempted.
                    await AuthorizationCenter.RenewLeaseAsync();

                    m_printDocument.Print();
                    // By now the border rendering has filled m_printInst through its ref
                    // parameter.
                    m_canCheckMargins = m_printerMonitor.CanCheckMargins(m_document, m_printInst);
                }
                catch (Exception ex)
                {
                    // Errors are logged in full and the user sees only the localized error
                    // message.
                    s_log.Error("m_btnPrint_Click - Exception: " + ex.ToString());

                    MessageBox.Show(this, m_resourceStore.GetSafe("Text.MessagePrintError"), m_resourceStore.GetSafe("Text.CaptionPrintError"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void m_btnPrintPreview_Click(object sender, EventArgs e)
        {
            // Without a valid printer the preview cannot measure pages, so a warning is shown
            // instead.
            if (m_printDocument == null || m_printDocument.PrinterSettings == null || !m_printDocument.PrinterSettings.IsValid)
            {
                m_userInterfaceService.ShowMessage("Text.MessageNoPrinterInstalled", "Text.CaptionNoPrinterInstalled",
                    UserInterfaceButtons.OK, UserInterfaceIcon.Warning);
            }
            else
            {
                // The preview form is 100 pixels smaller than the host form in each direction and
                // drives the same PrintDocument, so BeginPrint sees PrintToPreview.
                Form dialogHost = this.FindForm();
                PrintPreviewForm form = new PrintPreviewForm();
                form.Width = dialogHost.Width - 100;
                form.Height = dialogHost.Height - 100;
                form.PrintDocument = m_printDocument;
                form.ShowDialog(dialogHost);
            }
        }

        /// <summary>
        /// Any settings change re-applies the paper-size visibility rules.
        /// </summary>
        private void m_instellingen_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ApplyInstellingen();
        }
        #endregion

        #region Methods
        #region Eendraadschema rendering
        /// <summary>
        /// Builds the blocks for automatic paging: the scale is fixed by the height, and page ends
        /// are chosen greedily from the layouter's possible breaks, always splitting at manual
        /// breaks.
        /// </summary>
        private void BuildPrintBlocksAuto(float drawingAreaWidth, float drawingAreaHeight, Graphics g)
        {
            m_printBlocks = new List<Limits>();

            // Bepaal integrale size van het eendraadschema
            EendraadschemaLayouter layouter = new EendraadschemaLayouter();
            // The layout must exist before the area, the manual breaks and the possible breaks are
            // read from the first root node.
            layouter.BuildLayout(m_document.RootNodes, MarginForNameKring, LayouterContext.Schema);
            RectangleF area = Utilities.CalculateEendraadschemaArea(m_document.RootNodes[0], MarginForNameKring);

            // Prepare
            m_scale = GdiHelpers.CalculateRenderingScale(drawingAreaHeight, area.Top, area.Height);

            // Collects the left edges of sections that start a new page, sorted ascending so the
            // loop below can consume them from the front.
            List<float> manualPageBreaks = new List<float>();
            IEnumerable<EendraadschemaSection> manualLocations = layouter.GetManualPageBreakSections(m_document.RootNodes[0], g, true);
            if (manualLocations != null)
            {
                foreach (EendraadschemaSection section in manualLocations)
                {
                    if (section.StartNewPage)
                    {
                        manualPageBreaks.Add(section.Left);
                    }
                }
            }
            manualPageBreaks.Sort();

            // Wat als alles in een printblock past, schaal dan op 1:1
            if (((area.Width * m_scale) < drawingAreaWidth) && (manualPageBreaks.Count == 0))
            {
                // Starts 2 × m_scale left of the area so the first column is not cut.
                m_printBlocks.Add(new Limits(area.Left - 2 * m_scale, area.Right));
                return;
            }

            // Greedy example with scale 1, width 200, area 0 to 500 and possible breaks 100, 180,
            // 260, 350, 430: the blocks become −2 to 180, 180 to 350 and 350 to 500.
            float lastDrawnBreak = area.Left - 2 * m_scale; // small overlap
            float pageEndCorrespondingToLastDrawnBreak = area.Left;
            foreach (float possiblePageEnd in layouter.GetPossiblePageBreaks(m_document.RootNodes[0], g, true))
            {
                // New block group needed when manual page break in 'between'
                while ((manualPageBreaks.Count > 0) && (manualPageBreaks[0] < possiblePageEnd))
                {
                    // A manual break before the next possible break closes the block there,
                    // whatever width is left.
                    m_printBlocks.Add(new Limits(lastDrawnBreak, manualPageBreaks[0]));
                    lastDrawnBreak = manualPageBreaks[0];
                    manualPageBreaks.RemoveAt(0);

                    // Set pageEndCorrespondingToLastDrawnBreak for next loop!
                    if ((manualPageBreaks.Count > 0) && (manualPageBreaks[0] < possiblePageEnd))
                    {
                        pageEndCorrespondingToLastDrawnBreak = manualPageBreaks[0];
                    }
                    else
                    {
                        pageEndCorrespondingToLastDrawnBreak = possiblePageEnd;
                    }
                }

                // Keep as is when smaller than available width, or set as last page end
                if (((possiblePageEnd - lastDrawnBreak) * m_scale) < drawingAreaWidth)
                {
                    // Still fits, so this break becomes the candidate end and the next break is
                    // tried.
                    pageEndCorrespondingToLastDrawnBreak = possiblePageEnd;
                    continue;
                }

                // Wrap grens afdrukken
                m_printBlocks.Add(new Limits(lastDrawnBreak, pageEndCorrespondingToLastDrawnBreak));
                // The candidate end that still fit becomes both this block's end and the next
                // block's start.
                lastDrawnBreak = pageEndCorrespondingToLastDrawnBreak;
                pageEndCorrespondingToLastDrawnBreak = possiblePageEnd;
            }

            // Laatste blok
            m_printBlocks.Add(new Limits(lastDrawnBreak, area.Right));
        }

        /// <summary>
        /// Builds the blocks for manual paging: only manual breaks split the schema, and the scale
        /// shrinks until the widest segment fits the page width.
        /// </summary>
        private void BuildPrintBlocksManual(float drawingAreaWidth, float drawingAreaHeight, Graphics g)
        {
            m_printBlocks = new List<Limits>();

            // Bepaal integrale size van het eendraadschema
            EendraadschemaLayouter layouter = new EendraadschemaLayouter();
            layouter.BuildLayout(m_document.RootNodes, MarginForNameKring, LayouterContext.Schema);
            RectangleF area = Utilities.CalculateEendraadschemaArea(m_document.RootNodes[0], MarginForNameKring);

            List<float> manualPageBreaks = new List<float>();
            IEnumerable<EendraadschemaSection> manualLocations = layouter.GetManualPageBreakSections(m_document.RootNodes[0], g, true);
            if (manualLocations != null)
            {
                foreach (EendraadschemaSection section in manualLocations)
                {
                    if (section.StartNewPage)
                    {
                        manualPageBreaks.Add(section.Left);
                    }
                }
            }
            // Voeg huidige einde toe
            manualPageBreaks.Add(area.Right);
            // The right edge is added so the last segment ends at the schema's end.
            manualPageBreaks.Sort();

            // Bepaal de grootste breedte (afstand tussen te keerpunten)
            float maxDistanceBetweenBreaks = 0;
            // Example: area 0 to 400 with breaks 150 and 300 gives segments 150, 150 and 100 wide,
            // so the maximum is 150.
            float last = area.Left;
            foreach (float actual in manualPageBreaks)
            {
                maxDistanceBetweenBreaks = System.Math.Max(System.Math.Abs(actual - last), maxDistanceBetweenBreaks);
                last = actual;
            }

            // Prepare
            float scaleHeight = GdiHelpers.CalculateRenderingScale(drawingAreaHeight, area.Top, area.Height);

            // Bepaal of met hoogte of met breedte de rendering schaal moet bepaald worden
            float scaleWidth = 1;
            // Without any width, such as a zero-width area, the width scale stays 1.
            if (maxDistanceBetweenBreaks > 0)
            {
                scaleWidth = (drawingAreaWidth / maxDistanceBetweenBreaks);
            }

            // Bepaal de rendering schaal
            m_scale = System.Math.Min(scaleHeight, scaleWidth);

            // With the breaks above, the blocks are −2 to 150, 150 to 300 and 300 to 400 when
            // m_scale is 1.
            last = (area.Left - 2 * m_scale); // small overlap
            foreach (float actual in manualPageBreaks)
            {
                m_printBlocks.Add(new Limits(last, actual));
                last = actual;
            }
        }
        #endregion

        /// <summary>
        /// Draws the page frame with an 8 mm strip at the bottom: the page number and type in a 35
        /// mm box on the right, and the optional title on the left.
        /// </summary>
        private void PrintBorderCompact(Graphics g, RectangleF border, string title, string pageType, Int32 totalPages)
        {
            float x0 = border.Left;
            float y0 = border.Top;
            float x1 = border.Right;
            float y1 = border.Bottom;
            float dataBoxWidth = Utilities.LengthMmToPageCoordinates(35);
            float dataBoxY0 = y1 - c_infoAreaCompactHeightDevice;

            float textSpacingTop = Utilities.LengthMmToPageCoordinates(1);
            float textSpacingBottom = Utilities.LengthMmToPageCoordinates(2);
            float textSpacingLeft = Utilities.LengthMmToPageCoordinates(2);

            // Tekenen
            using (Pen blackPen = new Pen(Color.Black, 0.5f * Utilities.MmToPageCoordinates))
            using (Brush blackBrush = new SolidBrush(Color.Black))
            using (Brush whiteBrush = new SolidBrush(Color.White))
            using (Font largeFont = DrawingResources.BuildFont(g, "Arial", 8f, FontStyle.Bold, true))
            using (Font largerFont = DrawingResources.BuildFont(g, "Arial", 11, FontStyle.Bold, true))
            using (Font normalFont = DrawingResources.BuildFont(g, "Arial", 8f, true))
            {
                // The strip starts at the bottom of the border minus the compact info height.
                g.FillRectangle(whiteBrush, x0, dataBoxY0, x1, y1);
                g.DrawLine(blackPen, x0, dataBoxY0, x1, dataBoxY0);
                g.DrawLine(blackPen, x1 - dataBoxWidth, dataBoxY0, x1 - dataBoxWidth, y1);

                g.DrawRectangle(blackPen, x0, y0, x1 - x0, y1 - y0);

                // Documenttitel
                string secundaireTitel = "p. " + (m_currentPage + 1).ToString(CultureInfo.InvariantCulture) + "/" + totalPages.ToString(CultureInfo.InvariantCulture) + Environment.NewLine + pageType;
                // Shows for example "p. 3/8" with the page type on the next line, using the
                // one-based page number.
                g.TryDrawString(secundaireTitel, largeFont, blackBrush, x1 - dataBoxWidth + textSpacingLeft, dataBoxY0 + textSpacingTop);

                // Custom titel
                if (!string.IsNullOrEmpty(title))
                {
                    g.TryDrawString(title, largerFont, blackBrush, x0 + textSpacingLeft, dataBoxY0 + textSpacingBottom);
                }
            }
        }

        /// <summary>
        /// The full frame and info block are drawn by FullBorderRenderer, which may fill
        /// m_printInst through its ref argument.
        /// </summary>
        private void PrintBorderFull(Graphics g, RectangleF border, string title, string pageType, int totalPages, bool printer)
        {
            var borderRenderer = new FullBorderRenderer(m_document, m_instellingen, m_resourceStore, m_authorizationCenter);
            // Owner slot first, replaced by the education signature when one is created, then the
            // installer signature.
            var handtekeningen = new Handtekening[]
            {
                CreateEduHandtekening() ?? m_document.HandtekeningEigenaar,
                m_document.HandtekeningInstallateur
            };
            borderRenderer.RenderBorder(g, border, title, pageType, m_currentPage + 1, totalPages, ref m_printInst, handtekeningen, printer);
        }

        /// <summary>
        /// Returns a generated signature only in education mode; otherwise null, so callers keep
        /// the document's owner signature.
        /// </summary>
        private Handtekening CreateEduHandtekening()
        {
            if (m_authorizationCenter == null || !m_authorizationCenter.EducationOnly)
            {
                return null;
            }

            try
            {
                Bitmap graphic;
                // English and French have their own graphic; any other language uses the Dutch
                // one.
                switch (m_resourceStore.Language)
                {
                    case "en":
                        graphic = Properties.Resources.edu_signature_en;
                        break;
                    case "fr":
                        graphic = Properties.Resources.edu_signature_fr;
                        break;
                    default:
                        graphic = Properties.Resources.edu_signature_nl;
                        break;
                }

                var rect = new Rectangle(0, 0, graphic.Width, graphic.Height);
                var color = Color.FromArgb(220, Color.Red);
                // The chosen graphic is processed over its whole area in red with alpha 220.
                var image = new HandtekeningProcessor(graphic, rect, 128, 25, color).Run();

                // Placement is fixed: offset −145, −15, rotated −25 and scaled by 1.3.
                return new Handtekening
                {
                    ImageResult = image,
                    OffsetX = -145f,
                    OffsetY = -15f,
                    Rotation = -25,
                    Scale = 1.3f,
                };
            }
            catch
            {
                // Any failure yields null, which makes callers fall back to the document's owner
                // signature.
                return null;
            }
        }

        private void ApplyInstellingen()
        {
            if (m_instellingen != null)
            {
                // A0, A1 and A2 are only offered when the settings allow large paper sizes.
                m_radioA0.Visible = m_radioA1.Visible = m_radioA2.Visible = m_instellingen.LargePaperSizes;
                if ((!m_radioA0.Visible && m_radioA0.Checked) ||
                    (!m_radioA1.Visible && m_radioA1.Checked) ||
                    (!m_radioA2.Visible && m_radioA2.Checked))
                {
                    // A hidden size that is still selected is replaced by A4, which goes through
                    // the binding and Ax_Parse.
                    m_radioA4.Checked = true;
                }
            }
        }

        private void m_btnPrinterSettings_Click(object sender, EventArgs e)
        {
            DoPrinterSettings();
        }

        /// <summary>
        /// Shows the printer dialog with page ranges allowed; its settings are applied to the
        /// document only when confirmed.
        /// </summary>
        private DialogResult DoPrinterSettings()
        {
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = m_printDocument;
            printDialog.AllowSomePages = true;
            printDialog.UseEXDialog = true;
            DialogResult dialogResult = printDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                m_printDocument.PrinterSettings = printDialog.PrinterSettings;
            }

            return dialogResult;
        }

        /// <summary>
        /// Resets everything derived from paper and layout so the next printed page rebuilds it.
        /// </summary>
        private void PreparePrint()
        {
            m_printBlocks = null;
            m_scale = 1f;

            SetPapersize();
        }

        /// <summary>
        /// Maps the checked paper radio to a PaperSize, preferring the printer's own A4 or A3
        /// entry, and stores the matching printable area.
        /// </summary>
        private void SetPapersize()
        {
            PaperSize size = null;
            if (m_radioA4.Checked)
            {
                // The printer's list is searched by RawKind so its own A4 entry, with its margins,
                // is used when available.
                foreach (PaperSize candidate in m_printDocument.PrinterSettings.PaperSizes)
                {
                    if (candidate.RawKind == (int)PaperKind.A4)
                    {
                        size = candidate;
                        break;
                    }
                }
                if (size == null)
                {
                    // Fallback dimensions are in hundredths of an inch: 827 × 1169 is 8.27 × 11.69
                    // inches.
                    size = new PaperSize();
                    size.RawKind = (int)PaperKind.A4;
                    size.PaperName = PaperKind.A4.ToString();
                    size.Width = 827;
                    size.Height = 1169;
                }
            }
            else if (m_radioA3.Checked)
            {
                foreach (PaperSize candidate in m_printDocument.PrinterSettings.PaperSizes)
                {
                    if (candidate.RawKind == (int)PaperKind.A3)
                    {
                        size = candidate;
                        break;
                    }
                }
                if (size == null)
                {
                    size = new PaperSize();
                    size.RawKind = (int)PaperKind.A3;
                    size.PaperName = PaperKind.A3.ToString();
                    size.Width = 1169;
                    size.Height = 1654;
                }
            }
            else if (m_radioA2.Checked)
            {
                // A2, A1 and A0 are never looked up in the printer's list and are always created
                // as custom sizes.
                size = new PaperSize();
                size.RawKind = (int)PaperKind.Custom;
                size.PaperName = "A2";
                size.Width = 1654;
                size.Height = 2339;
            }
            else if (m_radioA1.Checked)
            {
                size = new PaperSize();
                size.RawKind = (int)PaperKind.Custom;
                size.PaperName = "A1";
                size.Width = 2339;
                size.Height = 3311;
            }
            else
            {
                // Reached for A0 and for any state in which none of A1 to A4 is checked.
                size = new PaperSize();
                size.RawKind = (int)PaperKind.Custom;
                size.PaperName = "A0";
                size.Width = 3311;
                size.Height = 4681;
            }

            m_printDocument.DefaultPageSettings.PaperSize = size;
            m_printDocument.DefaultPageSettings.Landscape = true;

            try
            {
                // Reading the printable area throws InvalidPrinterException when no valid printer
                // exists; the whole paper is used then.
                m_cachedPrintableAreaFromPageSettings = m_printDocument.DefaultPageSettings.PrintableArea;
            }
            catch (InvalidPrinterException)
            {
                m_cachedPrintableAreaFromPageSettings = new RectangleF(0, 0, size.Width, size.Height);
            }

            if (m_printDocument.PrinterSettings != null)
            {
                // The printer settings' own default page settings get the same size so both stay
                // in agreement.
                m_printDocument.PrinterSettings.DefaultPageSettings.PaperSize = size;
                m_printDocument.DefaultPageSettings.Landscape = true;
            }
        }

        public float MarginForNameKring
        {
            get
            {
                // Twenty-five units of room for circuit names on the eendraadschema, and none
                // without them; used by layout, area and blocks alike, so they stay aligned.
                if (m_document.NaamKringOpEendraadschema)
                {
                    return 25;
                }

                return 0;
            }
        }

        //
        // Printable area without any kaders
        //
        private RectangleF PrintableAreaDevice(RectangleF printableAreaFromPageSettings)
        {
            // Swaps width and height to get a landscape rectangle at the origin, matching the
            // landscape orientation set in SetPapersize.
            return new RectangleF(0, 0, printableAreaFromPageSettings.Height, printableAreaFromPageSettings.Width);
        }

        //
        // Drawing area without (with optional titleblock kaders) but with wat space so we can draw kader around it
        // 
        private RectangleF DrawingAreaDevice(RectangleF? printableAreaFromPageSettings, GrondplanPage grondplanPage)
        {
            if (printableAreaFromPageSettings == null)
            {
                // Without page settings, as from AvailablePrintAreaMm, the area cached by the last
                // SetPapersize is used.
                printableAreaFromPageSettings = m_cachedPrintableAreaFromPageSettings;
            }

            RectangleF printableArea = PrintableAreaDevice(printableAreaFromPageSettings.Value);

            // 33 mm by default, 8 mm for compact pages, and 39 mm for non-compact pages with a
            // title.
            float headerHeightDevice = c_infoAreaHeightDevice;
            if (grondplanPage != null)
            {
                if (grondplanPage.KaderCompact)
                {
                    headerHeightDevice = c_infoAreaCompactHeightDevice;
                }
                else if (!string.IsNullOrEmpty(grondplanPage.Titel))
                {
                    headerHeightDevice += Utilities.LengthMmToPageCoordinates(6);
                }
            }

            // Insets 6 mm on the left, 3 mm on top, 12 mm in total width, and header plus 6 mm
            // from the height: a 287 × 200 mm printable area with the default header gives 275 ×
            // 161 mm starting at (6, 3).
            return new RectangleF
            (
                printableArea.Left + Utilities.LengthMmToPageCoordinates(6),
                printableArea.Top + Utilities.LengthMmToPageCoordinates(3),
                printableArea.Width - Utilities.LengthMmToPageCoordinates(12),
                printableArea.Height - (headerHeightDevice + Utilities.LengthMmToPageCoordinates(6))
            );
        }

        private RectangleF AreaDeviceToMm(RectangleF areaDevice)
        {
            // Divides every edge by MmToDevice to get millimetres.
            return new RectangleF(areaDevice.Left / Utilities.MmToDevice, areaDevice.Top / Utilities.MmToDevice, areaDevice.Width / Utilities.MmToDevice, areaDevice.Height / Utilities.MmToDevice);
        }

        public RectangleF AvailablePrintAreaMm(GrondplanPage grondplanPage)
        {
            // Gives callers outside a print run the millimetre drawing area for a grondplan page,
            // based on the paper last set by SetPapersize.
            RectangleF area = DrawingAreaDevice(null, grondplanPage);
            return AreaDeviceToMm(area);
        }

        #endregion

        private void m_btnHandtekeningEigenaar_Click(object sender, EventArgs e)
        {
            // Each button passes its default signature and accessors for the matching document
            // property.
            ConfigureHandtekening(Handtekening.DefaultHandtekeningEigenaar,
                () => m_document.HandtekeningEigenaar,
                h => m_document.HandtekeningEigenaar = h);
        }

        private void m_btnHandtekeningInstallateur_Click(object sender, EventArgs e)
        {
            ConfigureHandtekening(Handtekening.DefaultHandtekeningInstallateur,
                () => m_document.HandtekeningInstallateur,
                h => m_document.HandtekeningInstallateur = h);
        }

        /// <summary>
        /// Edits a copy so a cancelled dialog leaves the document's signature unchanged; with no
        /// signature yet, the default is edited and stored on OK.
        /// </summary>
        private void ConfigureHandtekening(Handtekening defaultHandtekening, Func<Handtekening> getHandtekening, Action<Handtekening> setHandtekening)
        {
            var handtekeningForm = new HandtekeningForm();

            var copy = defaultHandtekening;
            var handtekening = getHandtekening();
            if (handtekening != null)
            {
                // The existing signature is duplicated through an XML round trip before editing.
                copy = ObjectCopier.CopyOverXml(handtekening);
            }

            // The default's offsets are passed as the reference position for the editor.
            handtekeningForm.Init(copy, m_document, m_instellingen, m_authorizationCenter, new PointF(defaultHandtekening.OffsetX, defaultHandtekening.OffsetY));

            // The main form is dimmed only while the dialog is open.
            using (new Dimmer(Globals.MainForm))
            {
                if (handtekeningForm.ShowDialog() == DialogResult.OK)
                {
                    // The image source is clipped before the copy is stored through the setter.
                    copy.ClipImageSource();
                    setHandtekening(copy);
                }
            }
        }

        private void UpdatePreview()
        {
            // Without all four inputs the preview shows no signatures and keeps its previous
            // border renderer.
            if (m_document == null || m_instellingen == null || m_resourceStore == null || m_authorizationCenter == null)
            {
                m_preview.Handtekeningen = null;
                return;
            }

            // Same signature order as PrintBorderFull, so the preview matches printed pages.
            m_preview.Handtekeningen = new Handtekening[]
            {
                CreateEduHandtekening() ?? m_document.HandtekeningEigenaar,
                m_document.HandtekeningInstallateur,
            };
            m_preview.BorderRenderer = new FullBorderRenderer(m_document, m_instellingen, m_resourceStore, m_authorizationCenter);
        }

        private void m_documentBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // Any edit made through the bound controls refreshes the preview.
            UpdatePreview();
        }

        private void m_bntHandtekeningEigenaarClear_Click(object sender, EventArgs e)
        {
            // Clearing stores null, which the Format handlers show as an empty gray picture box.
            m_document.HandtekeningEigenaar = null;
        }

        private void m_btnHandtekeningInstallateurClear_Click(object sender, EventArgs e)
        {
            m_document.HandtekeningInstallateur = null;
        }
    }
}
