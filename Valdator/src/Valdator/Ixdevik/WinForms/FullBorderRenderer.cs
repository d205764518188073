using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using Valdator.Ixdevik.Model;
using Valdator.Globalization;
using Valdator.Ixdevik.Authorization;
using Valdator.Ixdevik.Properties;

namespace Valdator.Ixdevik.WinForms
{
    /// <summary>
    /// Draws the title block of one printed page. Cells run right to left: page info, installer,
    /// site, and, when shown, inspection body.
    /// </summary>
    public class FullBorderRenderer
    {
        private const float c_titleHeightMm = 6f;

        /// <summary>
        /// Layout height of the whole info area above the bottom border, in the same device units
        /// as the other hard-coded sizes here.
        /// </summary>
        private float c_infoAreaHeightDevice = 129.92126f;

        private Document m_document;
        private Instellingen m_instellingen;
        private ResourceStore m_resourceStore;
        private AuthorizationCenter m_authorizationCenter;

        public FullBorderRenderer(Document document, Instellingen instellingen, ResourceStore resourceStore, AuthorizationCenter authorizationCenter)
        {
            if (document == null)
                throw new ArgumentNullException("document");
            if (instellingen == null)
                throw new ArgumentNullException("instellingen");
            if (resourceStore == null)
                throw new ArgumentNullException("resourceStore");
            if (authorizationCenter == null)
                throw new ArgumentNullException("authorizationCenter");

            m_document = document;
            m_instellingen = instellingen;
            m_resourceStore = resourceStore;
            m_authorizationCenter = authorizationCenter;
        }

        /// <summary>
        /// printInst is set only when the installer cell is drawn; otherwise it keeps the value the
        /// caller passed in.
        /// </summary>
        public void RenderBorder(Graphics g, RectangleF border, string title, string pageType, int pageNumber, int totalPages, ref Installateur printInst, IEnumerable<Handtekening> handtekeningen, bool printer)
        {
            float left = border.Left;
            float top = border.Top;
            float right = border.Right;
            float bottom = border.Bottom;

            // The inspection-body cell is shown when the licensee is the inspection body itself,
            // or when the document names an inspection body.
            var printControleorganisme = m_authorizationCenter.ControleOrganismeIsLicensee || m_document.Controleorganisme != null && !string.IsNullOrEmpty(m_document.Controleorganisme.Naam);
            var printInstallateur = !m_authorizationCenter.ControleOrganismeIsLicensee;
            // A licensee installer gets no baseline strip under the site and installer cells;
            // those cells then run down to the bottom border.
            var handtekeningBaseLine = (!m_document.Installateur.IsLicentienemer);

            Image printLogoInstallateur = null;
            bool printInstallateurGegevens = false;
            if (printInstallateur)
            {
                if (m_document.Installateur.IsLicentienemer)
                {
                    printLogoInstallateur = m_instellingen.LogoInstallateur;
                    printInstallateurGegevens = true;
                }
                else
                {
                    printLogoInstallateur = m_document.Installateur.Logo;
                    // A customer installer's details are still printed when only the logo is
                    // wanted but no logo exists, so the cell is never left empty.
                    printInstallateurGegevens = !m_document.Installateur.PrintEnkelLogo || printLogoInstallateur == null;
                }
            }
            
            float infoBaseLine = bottom - 19.68504f;
            float infoWidth = 334.64566f;
            float infoPaginaWidth = 137.79527f;
            float infoHeight = c_infoAreaHeightDevice;

            float infoTop = bottom - infoHeight;
            var infoInstallateurRight = (right - infoPaginaWidth);
            // With no installer cell, the site cell moves right to meet the page cell, because the
            // bureau edge equals the installer edge.
            float infoBureauRight = infoInstallateurRight - (printInstallateur ? infoWidth : 0);
            float infoWerfRight = infoBureauRight - infoWidth;
            // Clamped so a narrow page never pushes the inspection-body cell past the left border.
            float infoControleorganismeLeft = System.Math.Max(left, infoWerfRight - infoWidth);

            float infoPaddingLeft = 7.874016f;
            float infoPaddingTop = 3.937008f;
            float infoFieldPaddingLeft = 11.811024f;
            float infoLineHeight = 11.811024f;
            float infoPaddingRight = 7.874016f;

            RectangleF? infoInstallateurLogoArea = null;
            if (printLogoInstallateur != null)
            {
                // With logo only, the logo fills the whole installer cell; otherwise it is a
                // square of baseline height at the cell's right edge.
                if (m_document.Installateur.IsLicentienemer == false && m_document.Installateur.PrintEnkelLogo)
                {
                    infoInstallateurLogoArea = new RectangleF(infoBureauRight, infoTop, infoInstallateurRight - infoBureauRight, infoBaseLine - infoTop);
                }
                else
                {
                    infoInstallateurLogoArea = new RectangleF(infoInstallateurRight - (infoBaseLine - infoTop), infoTop, infoBaseLine - infoTop, infoBaseLine - infoTop);
                }
            }

            using (Pen outlinePen = new Pen(Color.Black, 1.968504f))
            using (Brush blackBrush = new SolidBrush(Color.Black))
            using (Brush whiteBrush = new SolidBrush(Color.White))
            using (Font fontSmallVet = DrawingResources.BuildFont(g, "Arial", 8f, FontStyle.Bold, printer))
            using (Font fontLargeVet = DrawingResources.BuildFont(g, "Arial", 11f, FontStyle.Bold, printer))
            using (Font fontSmall = DrawingResources.BuildFont(g, "Arial", 8f, printer))
            {
                // Blanks the area before drawing so drawing content beneath does not show through.
                // The last two arguments are width and height, but right and bottom are passed, so
                // the fill spills past the page.
                g.FillRectangle(whiteBrush, printControleorganisme ? infoControleorganismeLeft : infoWerfRight, infoTop, right, bottom);

                if (printLogoInstallateur != null && infoInstallateurLogoArea.HasValue)
                {
                    try
                    {
                        var area = infoInstallateurLogoArea.Value;
                        // Scales to fit the area and keeps aspect ratio. A 200x100 logo in a
                        // 100x100 area gives ratios 0.5 and 1, so it is drawn at 100x50 and
                        // centred.
                        float infoRatioWidth = area.Width / printLogoInstallateur.Width;
                        float infoRatioHeight = area.Height / printLogoInstallateur.Height;
                        float infoRatio = System.Math.Min(infoRatioWidth, infoRatioHeight);

                        g.DrawImage(printLogoInstallateur,
                            (area.Left + area.Width / 2) - infoRatio * printLogoInstallateur.Width / 2,
                            (area.Top + area.Height / 2) - infoRatio * printLogoInstallateur.Height / 2,
                            infoRatio * printLogoInstallateur.Width, infoRatio * printLogoInstallateur.Height);
                    }
                    catch { }
                }

                if (handtekeningen != null)
                {
                    // Signatures go on before the frame lines, so the lines stay visible over the
                    // images.
                    foreach (var handtekening in handtekeningen)
                    {
                        RenderHandtekening(g, border, handtekening);
                    }
                }

                // Rectangle
                g.DrawRectangle(outlinePen, left, top, right - left, bottom - top);
                g.DrawLine(outlinePen, infoWerfRight, infoTop, right, infoTop);
                // The site divider stops at the baseline only when the baseline strip is drawn and
                // runs under the inspection-body cell too; otherwise it goes to the bottom.
                g.DrawLine(outlinePen, infoWerfRight, infoTop, infoWerfRight, (handtekeningBaseLine && printControleorganisme) ? infoBaseLine : bottom);
                g.DrawLine(outlinePen, infoBureauRight, infoTop, infoBureauRight, (handtekeningBaseLine) ? infoBaseLine : bottom);
                g.DrawLine(outlinePen, infoInstallateurRight, infoTop, infoInstallateurRight, bottom);

                // Horizontale basislijn werf/installateur
                if (handtekeningBaseLine)
                {
                    g.DrawLine(outlinePen, (printControleorganisme) ? infoControleorganismeLeft : infoWerfRight, infoBaseLine, infoInstallateurRight, infoBaseLine);

                    string infoText = m_resourceStore.GetSafe("Text.UwGegevens");
                    // The license holder's name and company number replace the placeholder text.
                    // Line breaks become " - " to keep one line.
                    if (m_authorizationCenter != null && m_authorizationCenter.LicenseContent != null && m_authorizationCenter.LicenseContent.Installateur != null)
                    {
                        infoText = m_authorizationCenter.LicenseContent.Installateur.Naam.Replace(Environment.NewLine, " - ");
                        if (!string.IsNullOrEmpty(m_authorizationCenter.LicenseContent.Installateur.Ondernemingsnummer))
                        {
                            infoText += " - ";
                            var cleanOndernemingsNummer = m_authorizationCenter.LicenseContent.Installateur.Ondernemingsnummer.Replace(Environment.NewLine, " - ");
                            infoText += cleanOndernemingsNummer;
                        }
                    }

                    var installateurline = m_document.Installateur.Bijschrift + " " + infoText;

                    g.TryDrawString(installateurline, fontSmallVet, blackBrush, (printControleorganisme) ? infoControleorganismeLeft + infoPaddingLeft : infoWerfRight + infoPaddingLeft, infoBaseLine + infoPaddingTop);
                }

                string infoString;

                // Cel Werf
                infoString = m_document.Klant.PlaatsInstallatie;
                g.TryDrawString(infoString, fontSmallVet, blackBrush, infoWerfRight + infoPaddingLeft, infoTop + infoPaddingTop);
                g.TryDrawString(BuildWerfString(), fontSmall, blackBrush, infoWerfRight + infoPaddingLeft + infoFieldPaddingLeft, infoTop + infoPaddingTop + infoLineHeight);

                // Cel Installateur
                if (printInstallateurGegevens)
                {
                    infoString = m_resourceStore.GetSafe("Text.Installateur", m_document.Taal);
                    g.TryDrawString(infoString, fontSmallVet, blackBrush, infoBureauRight + infoPaddingLeft, infoTop + infoPaddingTop);
                    // Also sets printInst to the installer whose data was printed.
                    g.TryDrawString(BuildInstallateurString(out printInst), fontSmall, blackBrush, infoBureauRight + infoPaddingLeft + infoFieldPaddingLeft, infoTop + infoPaddingTop + infoLineHeight);
                }
                // Cel paginanummer
                infoString = "p. " + pageNumber.ToString(System.Globalization.CultureInfo.InvariantCulture) + "/" + totalPages.ToString(System.Globalization.CultureInfo.InvariantCulture) + Environment.NewLine + pageType;
                g.TryDrawString(infoString, fontSmallVet, blackBrush, infoInstallateurRight + infoPaddingLeft, infoTop + infoPaddingTop);

                //TitelLayout
                float titelLayoutLineHeight = infoTop + 31.496063f;

                if (!string.IsNullOrEmpty(title))
                {
                    float titelLayoutControleorganisme = (printControleorganisme) ? infoControleorganismeLeft : infoWerfRight;
                    // The title band sits 23.6 units above the info area and spans from the
                    // leftmost shown cell to the right border.
                    float titelLayoutWerfTop = infoTop - 23.622047f;

                    g.DrawLine(outlinePen, titelLayoutControleorganisme, titelLayoutWerfTop, right, titelLayoutWerfTop);
                    g.DrawLine(outlinePen, titelLayoutControleorganisme, titelLayoutWerfTop, titelLayoutControleorganisme, infoTop);

                    g.TryDrawString(title, fontLargeVet, blackBrush, titelLayoutControleorganisme + infoPaddingLeft, titelLayoutWerfTop + infoPaddingTop);
                }

                // Cel pagegegevens
                if (m_document.PrintDatum)
                {
                    g.DrawLine(outlinePen, infoInstallateurRight, titelLayoutLineHeight, right, titelLayoutLineHeight);

                    string datumButtom;
                    datumButtom = m_resourceStore.GetSafe("Text.Datum", m_document.Taal) + ": " + m_document.Datum.ToShortDateString();

                    g.TryDrawString(datumButtom, fontSmall, blackBrush, infoInstallateurRight + infoPaddingLeft, titelLayoutLineHeight + infoPaddingTop);

                    titelLayoutLineHeight = titelLayoutLineHeight + 19.68504f;
                }
                if (m_document.PrintStroomtype)
                {
                    g.DrawLine(outlinePen, infoInstallateurRight, titelLayoutLineHeight, right, titelLayoutLineHeight);

                    g.TryDrawString(m_document.Stroomtype, fontSmall, blackBrush, infoInstallateurRight + infoPaddingLeft, titelLayoutLineHeight + infoPaddingTop);

                    titelLayoutLineHeight = titelLayoutLineHeight + 19.68504f;
                }
                string versieText = null;
                switch (m_document.PrintVersie)
                {
                    case PrintVersie.Automatisch:
                        versieText = m_document.VersieAutomatisch;
                        break;
                    case PrintVersie.Manueel:
                        versieText = m_document.VersieManueel;
                        break;
                }
                if (!string.IsNullOrEmpty(versieText))
                {
                    g.DrawLine(outlinePen, infoInstallateurRight, titelLayoutLineHeight, right, titelLayoutLineHeight);

                    var versieTextSizeSource = g.MeasureString(versieText, fontSmall);

                    // Shrinks the font only, never enlarges it, so the text fits the page cell
                    // width minus padding. Text twice too wide gets half the font size.
                    var versieTextStringSize = System.Math.Min(1.0f, (infoPaginaWidth - (infoPaddingLeft + infoPaddingRight)) / versieTextSizeSource.Width);
                    // This font is never disposed.
                    Font versieTextFont = new Font(fontSmall.FontFamily, fontSmall.Size * versieTextStringSize, fontSmall.Style);

                    g.TryDrawString(versieText, versieTextFont, blackBrush, new PointF(infoInstallateurRight + infoPaddingLeft, titelLayoutLineHeight + 11.811024f), DrawingResources.StringFormatLeftCenter);
                    titelLayoutLineHeight = titelLayoutLineHeight + 19.68504f;
                }
                if (!string.IsNullOrEmpty(m_document.ExtraInfo))
                {
                    g.DrawLine(outlinePen, infoInstallateurRight, titelLayoutLineHeight, right, titelLayoutLineHeight);

                    var extraInfoSizeSource = g.MeasureString(m_document.ExtraInfo, fontSmall);
                    var extraInfoRatioWidth = System.Math.Min(1.0f, (infoPaginaWidth - (infoPaddingLeft + infoPaddingRight)) / extraInfoSizeSource.Width);
                    // Also shrinks so the text fits the height left to the bottom border. The
                    // smaller of the two ratios wins.
                    var extraInfoRatioHeight = System.Math.Min(extraInfoRatioWidth, (bottom - titelLayoutLineHeight - 2 * infoPaddingTop) / extraInfoSizeSource.Height);

                    Font extraInfoFont = new Font(fontSmall.FontFamily, fontSmall.Size * extraInfoRatioHeight, fontSmall.Style);
                    g.TryDrawString(m_document.ExtraInfo, extraInfoFont, blackBrush, infoInstallateurRight + infoPaddingLeft, titelLayoutLineHeight + infoPaddingTop);
                }
                // Controledorganisme
                if (printControleorganisme)
                {
                    g.DrawLine(outlinePen, infoControleorganismeLeft, infoTop, right, infoTop);
                    g.DrawLine(outlinePen, infoControleorganismeLeft, infoTop, infoControleorganismeLeft, bottom);

                    if (m_authorizationCenter.ControleOrganismeIsLicensee)
                    {
                        //print het logo van het controleorganisme
                        g.DrawLine(outlinePen, left, infoTop, right, infoTop);
                    
                        var logo = Valdator.Ixdevik.Properties.Resources.logo_valratec;

                        // Converts pixels to drawing units through the image DPI, at half size.
                        // Width uses vertical resolution and height horizontal; this only matters
                        // when they differ.
                        float breedte = 25.4f * logo.Width * 3.937008f / (2f * logo.VerticalResolution);

                        float hoog = 25.4f * logo.Height * 3.937008f / (2f * logo.HorizontalResolution);

                        // The half sizes are subtracted from the middle of the free area. The logo
                        // is placed but not scaled to that area.
                        g.DrawImage(Valdator.Ixdevik.Properties.Resources.logo_valratec, ((infoControleorganismeLeft + left) / 2) - breedte, ((infoTop + bottom) / 2) - hoog);

                        infoString = m_resourceStore.GetSafe("Text.Controleorganisme", m_document.Taal);
                        g.TryDrawString(infoString, fontSmallVet, blackBrush, infoControleorganismeLeft + infoPaddingLeft, infoTop + infoPaddingTop);
                        g.TryDrawString(BuildControleorganismeString(), fontSmall, blackBrush, infoControleorganismeLeft + infoPaddingLeft + infoFieldPaddingLeft, infoTop + infoPaddingTop + infoLineHeight);


                        //print de handtekening van de bezoeker
                        if (m_document.Gebruiker != null)
                        {
                            var handtekeningBezoekerImg = m_document.Gebruiker.Handtekening;
                            if (handtekeningBezoekerImg != null)
                            {
                                try
                                {
                                    float handtekeningBezoekerratioWidth = (infoWerfRight - infoControleorganismeLeft) / handtekeningBezoekerImg.Width;
                                    // Caps the visitor signature at 70.87 units high and at the
                                    // width of the inspection-body cell. It is centred 39.37 units
                                    // above the bottom.
                                    float handtekeningBezoekerratioHeight = 70.86614f / handtekeningBezoekerImg.Height;
                                    float handtekeningBezoekerratio = System.Math.Min(handtekeningBezoekerratioWidth, handtekeningBezoekerratioHeight);

                                    g.DrawImage(handtekeningBezoekerImg,
                                        (infoControleorganismeLeft + infoWerfRight) / 2 - handtekeningBezoekerratio * handtekeningBezoekerImg.Width / 2,
                                        bottom - 39.37008f - handtekeningBezoekerratio * handtekeningBezoekerImg.Height / 2,
                                        handtekeningBezoekerratio * handtekeningBezoekerImg.Width, handtekeningBezoekerratio * handtekeningBezoekerImg.Height);
                                }
                                catch { }
                            }

                            infoString = m_resourceStore.GetSafe("Text.AgentBezoeker", m_document.Taal);
                            // Visitor label and name go on the fourth and fifth text lines, below
                            // the two-line inspection-body header.
                            g.TryDrawString(infoString, fontSmallVet, blackBrush, infoControleorganismeLeft + infoPaddingLeft, infoTop + infoPaddingTop + (3 * infoLineHeight));
                            g.TryDrawString(m_document.Gebruiker.DisplayText, fontSmall, blackBrush, infoControleorganismeLeft + infoPaddingLeft + infoFieldPaddingLeft, infoTop + infoPaddingTop + (4 * infoLineHeight));
                        }
                    }
                    else
                    {
                        infoString = m_resourceStore.GetSafe("Text.Controleorganisme", m_document.Taal);
                        g.TryDrawString(infoString, fontSmallVet, blackBrush, infoControleorganismeLeft + infoPaddingLeft, infoTop + infoPaddingTop);
                        g.TryDrawString(BuildControleorganismeString(), fontSmall, blackBrush, infoControleorganismeLeft + infoPaddingLeft + infoFieldPaddingLeft, infoTop + infoPaddingTop + infoLineHeight);
                    }
                }
            }
        }

        private string BuildWerfString()
        {
            if (m_document == null)
                return null;

            Klant werf;

            // In education mode, placeholder resource text replaces the real site. The customer's
            // address is never printed.
            if (m_authorizationCenter != null && m_authorizationCenter.EducationOnly)
            {
                werf = new Klant();
                werf.Naam = m_resourceStore.GetSafe("Text.EducationOnly.Line1");
                // Relies on a new Klant already having a non-null Werfadres.
                werf.Werfadres.Straat = m_resourceStore.GetSafe("Text.EducationOnly.Line2");
                werf.Ondernemingsnummer = "https://www.vendor.example";
                werf.Email = "info@vendor.example";
            }
            else
            {
                werf = m_document.Klant;
            }

            string werfText = BuildBedrijfString(werf, werf.Werfadres);

            // Comparison ignores case and spaces, so an EAN equal to only the fixed prefix is
            // treated as not filled in and left out.
            if (string.IsNullOrEmpty(werf.EAN) == false
                && werf.EAN.ToUpper().Replace(" ", "") != "EAN 54144".ToUpper().Replace(" ", ""))
            {
                werfText += Environment.NewLine + werf.EAN;
            }

            return werfText;
        }

        private string BuildControleorganismeString()
        {
            if (m_document == null)
                return null;

            if (m_authorizationCenter != null && m_authorizationCenter.ControleOrganismeIsLicensee && m_authorizationCenter.LicenseContent != null)
            {
                // When the licensee is the inspection body, only its name is printed and no
                // address block.
                return m_authorizationCenter.LicenseContent.Installateur.Naam;
            }

            return BuildBedrijfString(m_document.Controleorganisme);
        }

        private string BuildInstallateurString(out Installateur printInst)
        {
            if (m_document == null)
            {
                printInst = null;
                return null;
            }

            if (m_document.Installateur.IsLicentienemer)
            {
                if (m_authorizationCenter != null && m_authorizationCenter.LicenseContent != null && m_authorizationCenter.LicenseContent.Installateur != null)
                {
                    // Works on a copy made through XML, so the caller's printInst does not share
                    // an instance with the license data.
                    printInst = ObjectCopier.CopyOverXml(m_authorizationCenter.LicenseContent.Installateur);
                }
                else
                {
                    printInst = new Installateur();
                    printInst.Naam = m_resourceStore.GetSafe("Text.UwGegevens");
                }
            }
            else
            {
                printInst = m_document.Installateur;
            }

            return BuildBedrijfString(printInst);
        }

        private string BuildBedrijfString(Bedrijf bedrijf)
        {
            return BuildBedrijfString(bedrijf, bedrijf.Adres);
        }

        /// <summary>
        /// Builds lines of name, street with number and box, postcode with town, phone and mobile,
        /// and email. Empty lines are left out. The company number comes last with no trailing
        /// newline.
        /// </summary>
        private string BuildBedrijfString(Bedrijf bedrijf, Adres adres)
        {
            var sb = new StringBuilder();

            sb.Append(bedrijf.Naam);
            sb.Append(Environment.NewLine);

            var adres1 = new StringBuilder();
            adres1.Append(adres.Straat);
            if (!string.IsNullOrEmpty(adres.Nummer))
            {
                if (adres1.Length > 0)
                    adres1.Append(" ");
                adres1.Append(adres.Nummer);
            }
            if (!string.IsNullOrEmpty(adres.Bus))
            {
                if (adres1.Length > 0)
                    adres1.Append(" ");
                adres1.Append(m_resourceStore.GetSafe("Text.Bus", m_document.Taal));
                adres1.Append(" ");
                adres1.Append(adres.Bus);
            }
            if (adres1.Length > 0)
            {
                adres1.Append(Environment.NewLine);
                sb.Append(adres1);
            }

            var adres2 = new StringBuilder();
            adres2.Append(adres.Postcode);
            if (!string.IsNullOrEmpty(adres.Gemeente))
            {
                if (adres2.Length > 0)
                    adres2.Append(" ");
                adres2.Append(adres.Gemeente);
            }
            if (adres2.Length > 0)
            {
                adres2.Append(Environment.NewLine);
                sb.Append(adres2);
            }

            var phone = new StringBuilder();
            if (!string.IsNullOrEmpty(bedrijf.Telefoon))
            {
                phone.Append(m_resourceStore.GetSafe("Text.Telefoon", m_document.Taal));
                phone.Append(": ");
                phone.Append(bedrijf.Telefoon);
            }
            if (!string.IsNullOrEmpty(bedrijf.Gsm))
            {
                if (phone.Length > 0)
                    phone.Append("  ");
                phone.Append(m_resourceStore.GetSafe("Text.GSM", m_document.Taal));
                phone.Append(": ");
                phone.Append(bedrijf.Gsm);
            }
            if (phone.Length > 0)
            {
                phone.Append(Environment.NewLine);
                sb.Append(phone);
            }

            var email = new StringBuilder();
            if (!string.IsNullOrEmpty(bedrijf.Email))
            {
                email.Append(m_resourceStore.GetSafe("Text.Email", m_document.Taal));
                email.Append(": ");
                email.Append(bedrijf.Email);
            }
            if (email.Length > 0)
            {
                email.Append(Environment.NewLine);
                sb.Append(email);
            }

            sb.Append(bedrijf.Ondernemingsnummer);

            return sb.ToString();
        }

        private void RenderHandtekening(Graphics g, RectangleF borderAreaDevice, Handtekening handtekening)
        {
            if (handtekening == null || handtekening.ImageResult == null)
                return;

            // Image size in drawing units from pixels. A 500-pixel-wide image at Scale 1 gives
            // 42.3 * 3.937, about 166.5 units.
            float imgWidth = handtekening.Scale * (handtekening.ImageResult.Width * 42.3f * 3.937008f / 500.0f);
            float imgHeight = handtekening.Scale * (handtekening.ImageResult.Height * 42.3f * 3.937008f / 500.0f);

            // Offsets count from the bottom-right corner of the border, in the same mm-to-unit
            // factor 3.937008 used elsewhere.
            float imgLeft = borderAreaDevice.Right + handtekening.OffsetX * 3.937008f;
            float imgTop = borderAreaDevice.Bottom + handtekening.OffsetY * 3.937008f;

            // Saved and restored in finally so the translate, scale and rotate never affect later
            // drawing on this Graphics.
            var graphicsState = g.Save();

            try
            {
                g.TranslateTransform(imgLeft, imgTop);
                // Scale is applied both here and in imgWidth and imgHeight, so the drawn size
                // grows with Scale squared.
                g.ScaleTransform(handtekening.Scale, handtekening.Scale);
                g.RotateTransform(handtekening.Rotation);
                // Drawn centred on the origin, so rotation turns the image around its own centre.
                g.DrawImage(handtekening.ImageResult, -imgWidth / 2, -imgHeight / 2, imgWidth, imgHeight);
            }
            finally
            {
                g.Restore(graphicsState);
            }
        }
    }
}
