/*
 * Shows a bill of materials for the current document in a read-only grid and exports it to an
 * Excel workbook. RefreshBom builds lines only once Document and ResourceStore are set: it creates
 * a Bom from both, sorts its lines and binds them to the grid. Toggling the symbols check box,
 * which is bound to the document, triggers the same rebuild. The export button asks for a file
 * name and writes a title, the customer details and the current m_lines with their node images. A
 * partner panel shows an optional logo and mail link, and is redrawn whenever the partner contact
 * raises PropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Text;
using Valdator.Ixdevik.BOM;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.Model;
using Valdator.Globalization;
using System.IO;
using System.Reflection;
using Valdator.Ixdevik.Properties;
using System.Linq;
using Valdator.Ixdevik.Partner;
using System.Diagnostics;

namespace Valdator.Ixdevik.WinForms
{
    public partial class BomScreen : UserControl, IHasToolTip
    {
        #region Private instance fields

        /// <summary>
        /// One logger for the whole class, named after the declaring type; export and shell-launch
        /// failures are written here.
        /// </summary>
        private static log4net.ILog s_log =
            log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Replaced as a whole by RefreshBom and never set to null. Export reads whatever list was
        /// built last, even when the grid was unbound.
        /// </summary>
        private List<BomLine> m_lines =
            new List<BomLine>();

        private Document m_document;
        private ResourceStore m_resourceStore;
        private string m_documenName;
        /// <summary>
        /// Optional: when null, export errors are only logged and not shown to the user.
        /// </summary>
        private IUserInterfaceService m_userInterfaceService;
        private PartnerInfo m_partnerInfo;

        #endregion

        #region Constructors

        public BomScreen()
        {
            InitializeComponent();
            // Rows whose NodeImage is null then draw an empty cell instead of the image column's
            // default placeholder image.
            m_colNodeImage.DefaultCellStyle.NullValue = null;
            m_btnExport.Image = Utilities.GetScaledImage(Resources.export);
        }

        #endregion


        #region Public properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Document Document
        {
            get
            {
                return m_document;
            }
            set
            {
                // Rebinds the symbols check box to the new document. The BOM itself is not rebuilt
                // until RefreshBom is called.
                m_document = value;
                m_documentBindingSource.DataSource = m_document;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IUserInterfaceService UserInterfaceService
        {
            get
            {
                return m_userInterfaceService;
            }
            set
            {
                m_userInterfaceService = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DocumentName
        {
            get
            {
                return m_documenName;
            }
            set
            {
                m_documenName = value;
            }
        }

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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PartnerInfo PartnerInfo
        {
            get
            {
                return m_partnerInfo;
            }
            set
            {
                m_partnerInfo = value;
                // Subscribes to the contact so that later changes to it redraw the partner panel.
                // The panel is drawn once here either way, which hides it when there is no
                // contact.
                if (m_partnerInfo != null &&
                    m_partnerInfo.PartnerContact != null)
                {
                    m_partnerInfo.PartnerContact.PropertyChanged +=
                        PartnerContact_PropertyChanged;
                }
                DisplayPartnerContact();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal List<BomLine> BomLines
        {
            get
            {
                return m_lines;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// With refreshDataSource false the lines are still rebuilt into m_lines and BomLines, but
        /// the grid is emptied by unbinding it.
        /// </summary>
        public void RefreshBom(bool refreshDataSource)
        {
            m_lines = new List<BomLine>();

            if (m_document != null && m_resourceStore != null)
            {
                // Runs before the Bom is built, so the lines are computed from the cleaned-up
                // document.
                m_document.CleanupDanglingGrondplanNodes();

                Bom bom = new Bom(m_resourceStore, m_document);
                // Without a document or resource store this step is skipped and m_lines stays an
                // empty list, so the grid and any export show no detail rows.
                m_lines = bom.Lines;

                // Lijsten sorteren alfabetisch
                m_lines = m_lines
                    .OrderBy(l => l.Description)
                    .ToList();
            }

            if (refreshDataSource)
            {
                m_bomLineBindingSource.DataSource = m_lines;
            }
            else
            {
                m_bomLineBindingSource.DataSource = null;
            }
        }

        #endregion

        #region Private helper methods

        private void PartnerContact_PropertyChanged(object sender,
            PropertyChangedEventArgs e)
        {
            DisplayPartnerContact();
        }

        private void m_btnExport_Click(object sender, EventArgs e)
        {
            string defaultFileName = null;
            if (m_resourceStore != null && m_documenName != null)
            {
                defaultFileName = m_resourceStore.GetSafe("Text.Bom")
                    + " - " + m_documenName;
            }
            m_saveFileDialog.FileName = defaultFileName;
            m_saveFileDialog.Filter =
                m_resourceStore.GetSafe("Text.SaveFileDialogFilterBom");
            // Cancelling the dialog, or closing it with any result other than OK, ends the export
            // without writing a file.
            DialogResult result = m_saveFileDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            string fileName = m_saveFileDialog.FileName;
            try
            {
                // Any exception from building or writing the workbook ends up here: it is logged,
                // and shown as a message when a UserInterfaceService is set.
                ExportToExcelFile(fileName);
            }
            catch (Exception exception)
            {
                s_log.Error("Failed to export BOM", exception);
                if (m_userInterfaceService != null)
                {
                    m_userInterfaceService.ShowMessage(
                        "Text.MessageSaveError", "Text.CaptionExportError",
                        UserInterfaceButtons.OK, UserInterfaceIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes one sheet to an HSSF workbook. It contains a title row, a blank row, optional
        /// customer rows, two more rows, a grey header and one row per BOM line. Example: with only
        /// a name and a phone number, the title is row 0, the name row 2, the phone row 3, the
        /// header row 5 and the first line row 6.
        /// </summary>
        private void ExportToExcelFile(String fileName)
        {
            var xlsBook = new NPOI.HSSF.UserModel.HSSFWorkbook();

            string title = m_resourceStore.GetSafe("Text.Bom");
            var xlsSheet = xlsBook.CreateSheet(title);
            int rowNr = 0;

            var row = xlsSheet.CreateRow(rowNr++);
            // The title row is given extra height so the 18 point title font fits.
            row.HeightInPoints = 24;
            // Create a cell and put a value in it.
            var cell = row.CreateCell(0);
            var titleFont = xlsBook.CreateFont();
            titleFont.FontHeightInPoints = 18;
            var titleStyle = xlsBook.CreateCellStyle();
            titleStyle.SetFont(titleFont);
            cell.SetCellValue(title);
            cell.CellStyle = titleStyle;

            // Leaves an empty row under the title.
            row = xlsSheet.CreateRow(rowNr++);

            // Klant info
            StringBuilder b = new StringBuilder();
            // The company number is appended only after a customer name, so a number without a
            // name is never written.
            if (!String.IsNullOrEmpty(
                m_document.Klant.Naam))
            {
                b.Append(m_document.Klant.Naam);
                if (!String.IsNullOrEmpty(
                    m_document.Klant.Ondernemingsnummer))
                {
                    b.Append(" - ");
                    b.Append(m_document.Klant.Ondernemingsnummer);
                }
                row = xlsSheet.CreateRow(rowNr++);
                cell = row.CreateCell(0);
                cell.SetCellValue(b.ToString());
            }
            if (!String.IsNullOrEmpty(
                m_document.Klant.Adres.Straat))
            {
                var adresLine = BuildAdresLine(m_document.Klant.Adres);

                row = xlsSheet.CreateRow(rowNr++);
                cell = row.CreateCell(0);
                cell.SetCellValue(adresLine);
            }
            // Phone, GSM and email share one row, each prefixed by its localized label and joined
            // by " - " only when something is already in the builder.
            b = new StringBuilder();
            if (!String.IsNullOrEmpty(
                m_document.Klant.Telefoon))
            {
                b.Append(m_resourceStore.GetSafe("Text.Telefoon"));
                b.Append(": ");
                b.Append(m_document.Klant.Telefoon);
            }
            if (!String.IsNullOrEmpty(
                m_document.Klant.Gsm))
            {
                if (b.Length > 0)
                {
                    b.Append(" - ");
                }
                b.Append(m_resourceStore.GetSafe("Text.GSM"));
                b.Append(": ");
                b.Append(m_document.Klant.Gsm);
            }
            if (!String.IsNullOrEmpty(
                m_document.Klant.Email))
            {
                if (b.Length > 0)
                {
                    b.Append(" - ");
                }
                b.Append(m_resourceStore.GetSafe("Text.Email"));
                b.Append(": ");
                b.Append(m_document.Klant.Email);
            }
            if (b.Length > 0)
            {
                row = xlsSheet.CreateRow(rowNr++);
                cell = row.CreateCell(0);
                cell.SetCellValue(b.ToString());
            }
            if (!String.IsNullOrEmpty(
                m_document.Klant.Werfadres.Straat))
            {
                // Two rows are created in this branch, so an empty row separates the site address
                // from the rows above.
                row = xlsSheet.CreateRow(rowNr++);

                b = new StringBuilder();
                b.Append(m_resourceStore.GetSafe("Text.Werf"));
                b.Append(": ");
                b.Append(BuildAdresLine(m_document.Klant.Werfadres));

                row = xlsSheet.CreateRow(rowNr++);
                cell = row.CreateCell(0);
                cell.SetCellValue(b.ToString());
            }
            // The first of these rows stays empty; the second becomes the header row.
            row = xlsSheet.CreateRow(rowNr++);
            row = xlsSheet.CreateRow(rowNr++);
            row.HeightInPoints = 16;

            var headerFont = xlsBook.CreateFont();
            headerFont.FontHeightInPoints = 12;
            var headerStyle = xlsBook.CreateCellStyle();
            headerStyle.FillForegroundColor =
                NPOI.HSSF.Util.HSSFColor.GREY_40_PERCENT.index;
            headerStyle.FillPattern =
                NPOI.SS.UserModel.FillPatternType.SOLID_FOREGROUND;
            headerStyle.SetFont(headerFont);

            // Header
            cell = row.CreateCell(0);
            cell.CellStyle = headerStyle;
            cell = row.CreateCell(1);
            // Header texts are taken from the grid columns, so the file uses the same captions as
            // the screen.
            cell.SetCellValue(m_colBomDescription.HeaderText);
            cell.CellStyle = headerStyle;
            cell = row.CreateCell(2);
            cell.SetCellValue(m_colBomNumberText.HeaderText);
            cell.CellStyle = headerStyle;
            cell = row.CreateCell(3);
            cell.SetCellValue(m_colBomLengthText.HeaderText);
            cell.CellStyle = headerStyle;

            // Detail
            var patriarch = xlsSheet.CreateDrawingPatriarch();
            int alt = 0;
            var oddStyle = xlsBook.CreateCellStyle();
            oddStyle.FillForegroundColor =
                NPOI.HSSF.Util.HSSFColor.GREY_25_PERCENT.index;
            oddStyle.FillPattern =
                NPOI.SS.UserModel.FillPatternType.SOLID_FOREGROUND;
            oddStyle.WrapText = true;
            oddStyle.VerticalAlignment =
                NPOI.SS.UserModel.VerticalAlignment.CENTER;
            var wrapStyle = xlsBook.CreateCellStyle();
            wrapStyle.WrapText = true;
            wrapStyle.VerticalAlignment =
                NPOI.SS.UserModel.VerticalAlignment.CENTER;

            // Column 0 is sized for the widest image, with 25 as the minimum. Example: widths 16
            // and 40 give 40, and a column width of 40 * 38 = 1520.
            int maxImageWidth = 25;
            foreach (var line in m_lines)
            {
                if (line.NodeImage != null)
                {
                    maxImageWidth = System.Math.Max(maxImageWidth,
                        line.NodeImage.Width);
                }
            }
            xlsSheet.SetColumnWidth(0, maxImageWidth * 38);

            foreach (var line in m_lines)
            {
                row = xlsSheet.CreateRow(rowNr++);
                cell = row.CreateCell(0);
                if (line.NodeImage != null)
                {
                    // Image
                    if (row.Height < line.NodeImage.Height * 15)
                    {
                        row.Height = (short)(line.NodeImage.Height * 15);
                    }
                    var stream = new MemoryStream();
                    line.NodeImage.Save(stream,
                        System.Drawing.Imaging.ImageFormat.Png);
                    // The anchor spans from column 0 of this row to column 1 of the next. Resize
                    // then gives the picture its own size.
                    var anchor = new NPOI.HSSF.UserModel.HSSFClientAnchor(
                        0, 0, 0, 0,
                        0, rowNr - 1, 1, rowNr);
                    anchor.AnchorType = 3;
                    var pictureIdx = xlsBook.AddPicture(
                        stream.ToArray(),
                        NPOI.SS.UserModel.PictureType.PNG);
                    var picture = patriarch.CreatePicture(
                        anchor, pictureIdx);
                    picture.Resize();
                }

                // alt alternates 0, 1, 0, and so on. The first detail row uses the plain wrapping
                // style and every second row the grey oddStyle; all four cells of a row share one
                // style.
                if (alt != 0)
                {
                    cell.CellStyle = oddStyle;
                }
                else
                {
                    cell.CellStyle = wrapStyle;
                }
                cell = row.CreateCell(1);
                cell.SetCellValue(line.Description);
                if (alt != 0)
                {
                    cell.CellStyle = oddStyle;
                }
                else
                {
                    cell.CellStyle = wrapStyle;
                }
                cell = row.CreateCell(2);
                // A zero or negative number leaves the cell empty but styled, so the row's colour
                // band stays unbroken.
                if (line.Number > 0)
                {
                    cell.SetCellValue(line.Number);
                }
                if (alt != 0)
                {
                    cell.CellStyle = oddStyle;
                }
                else
                {
                    cell.CellStyle = wrapStyle;
                }
                cell = row.CreateCell(3);
                // The test uses Length, but the rounded value is what gets written.
                if (line.Length > 0)
                {
                    cell.SetCellValue((double)line.LengthRounded);
                }
                if (alt != 0)
                {
                    cell.CellStyle = oddStyle;
                }
                else
                {
                    cell.CellStyle = wrapStyle;
                }
                alt = (alt + 1) % 2;
            }
            // Auto-size runs after all rows exist, so it measures every description.
            xlsSheet.AutoSizeColumn(1);
            try
            {
                // Mono has an issue with the above
                // method, so more column space left to avoid overlapping ...
                xlsSheet.SetColumnWidth(1,
                    xlsSheet.GetColumnWidth(1) + 1280);
            }
            catch
            {
            }
            xlsSheet.AutoSizeColumn(2);
            xlsSheet.AutoSizeColumn(3);

            // Finishing
            using (var fs = new FileStream(fileName,
                FileMode.Create, FileAccess.Write))
            {
                xlsBook.Write(fs);
            }
        }

        /// <summary>
        /// Assumes a non-empty street, since both callers check Straat first. Example: street S,
        /// number 5 and bus 2 give "S 5 &lt;Text.Bus&gt; 2 - &lt;postcode&gt; &lt;town&gt; -
        /// &lt;country&gt;". The separators after the street are always written, even when those
        /// parts are empty.
        /// </summary>
        private string BuildAdresLine(Adres adres)
        {
            StringBuilder b = new StringBuilder();
            b.Append(adres.Straat);
            if (!String.IsNullOrEmpty(adres.Nummer))
            {
                b.Append(" ");
                b.Append(adres.Nummer);
            }
            if (!String.IsNullOrEmpty(adres.Bus))
            {
                b.Append(" ");
                b.Append(m_resourceStore.GetSafe("Text.Bus"));
                b.Append(" ");
                b.Append(adres.Bus);
            }
            b.Append(" - ");
            b.Append(adres.Postcode);
            b.Append(" ");
            b.Append(adres.Gemeente);
            b.Append(" - ");
            b.Append(adres.Land);
            return b.ToString();
        }

        private void DisplayPartnerContact()
        {
            // The whole panel is hidden when there is no contact, or when both the logo and the
            // mail address are null.
            if (m_partnerInfo == null ||
                m_partnerInfo.PartnerContact == null ||
                (m_partnerInfo.PartnerContact.Logo == null &&
                m_partnerInfo.PartnerContact.MailAdres == null))
            {
                m_gridPartnerContact.Visible = false;
                return;
            }

            m_gridPartnerContact.Visible = true;
            var contact = m_partnerInfo.PartnerContact;

            if (contact.Logo == null)
            {
                m_pictPartnerLogo.Visible = false;
            }
            else
            {
                m_pictPartnerLogo.Visible = true;
                m_pictPartnerLogo.BackgroundImage = contact.Logo;
                // The hand cursor only marks that a click will open the web address.
                // m_pictPartnerLogo_Click checks the address again itself.
                if (String.IsNullOrWhiteSpace(contact.WebAdres))
                {
                    m_pictPartnerLogo.Cursor = Cursors.Default;
                }
                else
                {
                    m_pictPartnerLogo.Cursor = Cursors.Hand;
                }
            }
            // An empty address hides the link even though the panel above stays visible for the
            // logo.
            if (String.IsNullOrEmpty(contact.MailAdres))
            {
                m_linkMailPartner.Visible = false;
                return;
            }
            m_linkMailPartner.Visible = true;
            m_linkMailPartner.Text = contact.MailAdres;
        }

        private void m_gridData_SelectionChanged(object sender, EventArgs e)
        {
            // Clears the highlight of the current row as soon as it is selected, so the read-only
            // grid never shows a selected row.
            if (m_gridData.CurrentRow != null)
            {
                m_gridData.CurrentRow.Selected = false;
            }
        }

        #endregion

        #region IHasToolTip members

        public ToolTip ToolTip
        {
            // Exposes the control's own tooltip component through IHasToolTip.
            get { return m_toolTip; }
        }

        #endregion

        private void m_linkMailPartner_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            if (m_partnerInfo == null)
            {
                return;
            }
            PartnerContact contact = m_partnerInfo.PartnerContact;
            if (contact == null ||
                String.IsNullOrWhiteSpace(contact.MailAdres))
            {
                return;
            }

            // Builds a mailto link with escaped subject and body. hasQuery makes the body use "&"
            // after a subject and "?" on its own. Example: address a@b with subject "x y" and body
            // "z" gives "mailto:a@b?subject=x%20y&body=z".
            StringBuilder url = new StringBuilder();
            url.Append("mailto:");
            url.Append(contact.MailAdres);
            bool hasQuery = false;
            if (!String.IsNullOrWhiteSpace(contact.MailOnderwerp))
            {
                url.Append("?subject=");
                url.Append(Uri.EscapeDataString(contact.MailOnderwerp));
                hasQuery = true;
            }
            if (!String.IsNullOrWhiteSpace(contact.MailTekst))
            {
                url.Append(hasQuery ? "&body=" : "?body=");
                url.Append(Uri.EscapeDataString(contact.MailTekst));
            }
            try
            {
                // Opens the link through the shell's default handler. A failure is only logged and
                // is not shown to the user.
                Process.Start(url.ToString());
            }
            catch (Exception exception)
            {
                s_log.Error(
                    "Exception in m_btnPartnerMail_Click",
                    exception);
            }
        }

        private void m_pictPartnerLogo_Click(object sender, EventArgs e)
        {
            if (m_partnerInfo == null)
            {
                return;
            }
            PartnerContact contact = m_partnerInfo.PartnerContact;
            if (contact == null ||
                String.IsNullOrWhiteSpace(contact.WebAdres))
            {
                return;
            }
            try
            {
                // The web address is passed to the shell as given; errors are logged only.
                Process.Start(contact.WebAdres);
            }
            catch (Exception exception)
            {
                s_log.Error(
                    "Exception in m_pictPartnerLogo_Click",
                    exception);
            }
        }

        /// <summary>
        /// Rebuilds and rebinds the BOM whenever the option changes, because the line list depends
        /// on it.
        /// </summary>
        private void m_chkSymbolenInMateriaallijst_CheckedChanged(object sender, EventArgs e)
        {
            // wait a moment for bindings to be refreshed
            this.BeginInvoke(new Action(() =>
            {
                RefreshBom(true);
            }));
        }
    }
}
