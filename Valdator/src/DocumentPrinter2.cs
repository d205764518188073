/*
 * Draws the title block band along the bottom of a printed page and builds the address texts shown
 * in it. DrawTitleBlock lays out columns from the right edge of the page rectangle leftwards,
 * fills them white, draws logos and signatures, then the grid lines, then each text section. The
 * two text helpers shrink or wrap text to the width a column leaves. All methods read the shared
 * document, localizer, licence helper and palette fields; DrawTitleBlock dereferences _document
 * without a null check, so it must be set before drawing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Valdator.Ixdevik.Model;
using Valdator.Math;
using Valdator.Drawing;

public sealed partial class DocumentPrinter2
{
    #region Fields
    /// <summary>
    /// Document whose customer, installer, dates and print flags fill the block; only the text
    /// builders check it for null.
    /// </summary>
    private Document? 
        _document;

    /// <summary>
    /// Looks up display strings by key in the document's language (_document.Taal).
    /// </summary>
    private ITextStore 
        _localizer;

    /// <summary>
    /// Decides by GetIsPrimary and GetIsSecondary which sections, logo and customer data are shown,
    /// and may supply its own installer and logo placement.
    /// </summary>
    private InstallerSettings 
        _licenceHelper;

    /// <summary>
    /// Height of the title block band; its top edge is the page bottom minus this value.
    /// </summary>
    private float 
        _wisselblokEmbededHeight;

    /// <summary>
    /// Creates the fonts, line paints and brushes used for drawing.
    /// </summary>
    private IRenderPalette
        _resourceHelper;

    /// <summary>
    /// Decodes image bytes into drawable images for the embedded logo and for signatures stored as
    /// base64.
    /// </summary>
    private IBrushFactory
        _service;
    #endregion

    #region Methods
    /// <summary>
    /// b is the page rectangle and the block sits inside its bottom edge; e and f are printed with
    /// resource strings around them and d on the next line; c, when not empty, gets its own band
    /// above the block; h are placed from b's bottom-right corner; i is passed through to caption
    /// font creation. The value passed in g is replaced by GetInstallateurSectionText.
    /// </summary>
    public void DrawTitleBlock(IDrawingContext a, Rectangle2D b, string c, string d, int e, int f, Installateur? g, IEnumerable<Handtekening>? h, bool i)
    {
        // Draw page template

        float x = b.Left;                                                               // Left side
        float y = b.Top;                                                                // Top side
        float v = b.Bottom;                                                             // Bottom side
        float w = b.Right;                                                              // Right side
        // card adds a fourth column on the left, for the controle organisme, when the licence is
        // primary or the document names an organisme.
        bool card = _licenceHelper.GetIsPrimary() || _document!.Controleorganisme is not null && !string.IsNullOrEmpty(_document!.Controleorganisme.Naam);
        bool logo = !_licenceHelper.GetIsPrimary();
        // True when the document's installer is not marked IsLicentienemer; it turns on the
        // installer caption strip along the bottom of the left columns.
        bool licentienemer = !_document!.Installateur.IsLicentienemer;
        IMatrix? image = null;                                                          // Image
        bool part = false;                                                              // Print part

        if (logo is true)
        {
            // A licentienemer installer gets the placement image from the licence helper and
            // always shows its text section.
            if (_document!.Installateur.IsLicentienemer is true)
            {
                image = _licenceHelper.GetPlacement();
                part = true;
            }
            else
            {
                image = _document!.Installateur.Logo;
                // Without a logo, the installer text is shown even if PrintEnkelLogo asks for the
                // logo only, so the section is never left empty.
                part = !_document!.Installateur.PrintEnkelLogo || image is null;
            }
        }

        // The strip between borderSize and the bottom v is 19.68504 high and holds the installer
        // caption.
        float borderSize = v - 19.68504f;
        float imageWidth = 334.64566f;
        float textWidth = 137.79527f;
        float ay = v - _wisselblokEmbededHeight;                                        // Line border-table

        // Columns run right to left: wab starts the 137.79527-wide print info column, wac the logo
        // column (zero width when logo is false), wad the installation column. With x = 0, w =
        // 1000 and a logo: wab = 862.20, wac = 527.56, wad = 192.91, and wad - imageWidth =
        // -141.73, so wae is clamped to x = 0.
        float wab = w - textWidth;

        float wac = wab - (logo ? imageWidth : 0.0f);
        float wad = wac - imageWidth;
        float wae = Math.Max(x, wad - imageWidth);

        // With the base 19.68504 these are 7.874016 (margin), 11.811024 (line step) and 3.937008
        // (indent).
        float spaceMargin = 2 * 19.68504f / 5.0f;
        float spaceLine = 3 * 19.68504f / 5.0f;
        float spaceIndent = 19.68504f / 5.0f;

        float distanceFirstLine = 2 * 19.68504f / 5.0f;
        float distanceSecondLine = 3 * 19.68504f / 5.0f;

        Rectangle2D? rec = null;

        if (image is not null)
        {
            // A logo-only installer logo fills the whole wac..wab column from ay down to
            // borderSize.
            if (_document!.Installateur.IsLicentienemer is false && _document!.Installateur.PrintEnkelLogo is true)
            {
                rec = new Rectangle2D(
                    wac,
                    ay,
                    wab - wac,
                    borderSize - ay);
            }
            else
            {
                // Otherwise the image gets a square of side borderSize - ay whose right edge is at
                // wab, leaving room for text to its left.
                rec = new Rectangle2D(
                    wab - borderSize + ay,
                    ay,
                    borderSize - ay,
                    borderSize - ay);
            }
        }

        IStyleProvider htkgps = _resourceHelper.LinePaint(Color.Black);
        TextFont tempsValue = _resourceHelper.CreateLabel(ResourceStrings.GetString(-1794984657), 8f);
        TextFont tempsTitle = _resourceHelper.CreateCaption(a, ResourceStrings.GetString(-1794984657), 8f, i);
        TextFont tempsTitleBig = _resourceHelper.CreateCaption(a, ResourceStrings.GetString(-1794984657), 11f, i);

        Brush2 brush = _resourceHelper.SolidBrush(Color.White);
        Brush2 textBrush = _resourceHelper.SolidBrush(Color.Black);

        // The white fill starts at the leftmost column in use, wae with card and wad without, so
        // content beneath the block does not show through.
        a.FillRectangle(brush, card ? wae : wad, ay, w - (card ? wae : wad), v - ay);

        if (image is not null && rec is not null)
        {
            try
            {
                Rectangle2D rect = rec;

                // Fits the image inside rec keeping its aspect ratio and centres it: a 200x200
                // image in a 100x50 rect gets scl = min(0.5, 0.25) = 0.25 and is drawn 50x50, 25
                // in from the left.
                float scla = rect.Width / image.GetWidth();
                float scle = rect.Height / image.GetHeight();
                float scl = Math.Min(scla, scle);

                a.DrawBitmap(image, rect.Left + (rect.Width / 2.0f) - (scl * image.GetWidth() / 2.0f), rect.Top + (rect.Height / 2.0f) - (scl * image.GetHeight() / 2.0f), scl * image.GetWidth(), scl * image.GetHeight());
            }
            catch
            {
                /* Noop */
            }
        }

        // Signatures are drawn before the grid lines, so the lines stay on top of them.
        if (h is not null)
        {
            foreach (Handtekening? ha in h)
            {
                AddHandtekening(a, b, ha);
            }
        }

        a.DrawRectangle(htkgps, x, y, w - x, v - y);
        a.DrawLine(htkgps, wad, ay, w, ay);
        // Where the installer strip is shown, the vertical lines at wad and wac stop at borderSize
        // so the strip runs unbroken below them.
        a.DrawLine(htkgps, wad, ay, wad, licentienemer && card ? borderSize : v);
        a.DrawLine(htkgps, wac, ay, wac, licentienemer ? borderSize : v);
        a.DrawLine(htkgps, wab, ay, wab, v);

        // Draw installeur section:

        if (licentienemer)
        {
            // Top edge of the installer strip, from the leftmost column to the print info column.
            a.DrawLine(htkgps, card ? wae : wad, borderSize, wab, borderSize);

            string? text = _localizer.GetString(ResourceStrings.GetString(-1794906838), _document!.Taal);
            Installateur? bed = _licenceHelper?.GetInstaller();

            // An installer from the licence helper replaces the localized default; line breaks in
            // its name and number are replaced so they do not break the strip.
            if (bed is not null)
            {
                text = bed.Naam.Replace(Environment.NewLine, ResourceStrings.GetString(-1794986332));

                if (!string.IsNullOrEmpty(bed.Ondernemingsnummer) is true)
                {
                    text += ResourceStrings.GetString(-1794986332);

                    string or = bed.Ondernemingsnummer.Replace(Environment.NewLine, ResourceStrings.GetString(-1794986332));
                    text += or;
                }
            }

            string a1 = _document!.Installateur.Bijschrift + ResourceStrings.GetString(-1795013254) + text;

            float j = card ? wae : wad;
            // Width left after the margin on the left and distanceFirstLine on the right;
            // DrawWrapText shrinks the caption to fit it.
            float available = wab - j - spaceMargin - distanceFirstLine;

            DrawWrapText(a, a1, tempsTitle, true, textBrush, j + spaceMargin, borderSize + spaceIndent, available, i);
        }

        string? cf = _document!.Klant.PlaatsInstallatie;

        // Draw installation section:

        float k = wac - wad - spaceMargin - distanceFirstLine;
        // The heading's measured height decides where the body starts; hi keeps at least one
        // spaceLine gap when the heading is empty or measuring fails.
        float hic = DrawTextWrap(a, cf, tempsTitle, textBrush, wad + spaceMargin, ay + spaceIndent, k);
        float hi = Math.Max(spaceLine, hic);

        DrawTextWrap(a, GetInstallationSectionText(), tempsValue, textBrush, wad + spaceMargin + distanceSecondLine, ay + spaceIndent + hi, k - distanceSecondLine);

        // part is true only when logo is true and either a licentienemer installer or a
        // text-showing installer is in place.
        if (part is true)
        {
            cf = _localizer.GetString(ResourceStrings.GetString(-1794906684), _document!.Taal);
            TextSanitizer.AddText(a, cf, tempsTitle, textBrush, wac + spaceMargin, ay + spaceIndent);

            string? key = GetInstallateurSectionText(out g);
            float dim = wac + spaceMargin + distanceSecondLine;
            // The installer text stops before the logo rectangle, or at the print info column when
            // no image is placed.
            float l = (rec?.Left ?? wab) - dim - distanceFirstLine;

            DrawWrapText(a, key, tempsValue, false, textBrush, dim, ay + spaceIndent + spaceLine, l, i);
        }

        // Draw print info

        string pageInfo = ResourceStrings.GetString(-1794906660) + e.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString(-1794906654) + f.ToString(CultureInfo.InvariantCulture) + Environment.NewLine + d;
        TextSanitizer.AddText(a, pageInfo, tempsTitle, textBrush, wab + spaceMargin, ay + spaceIndent);

        // n is the top of the first stacked row in the print info column, 31.496064 below ay; each
        // shown row below advances it by 19.68504.
        float n = ay + 8 * 19.68504f / 5.0f;

        // The title c gets a band 23.622048 high directly above ay, spanning from the leftmost
        // column to the right edge.
        if (string.IsNullOrEmpty(c) is false)
        {
            float p = card ? wae : wad;
            float o = ay - 6 * 19.68504f / 5.0f;

            a.DrawLine(htkgps, p, o, w, o);
            a.DrawLine(htkgps, p, o, p, ay);

            TextSanitizer.AddText(a, c, tempsTitleBig, textBrush, p + spaceMargin, o + spaceIndent);
        }

        if (_document!.PrintDatum is true)
        {
            // First separator
            a.DrawLine(htkgps, wab, n, w, n);

            string date = _localizer.GetString(ResourceStrings.GetString(-1794906646), _document!.Taal) + ResourceStrings.GetString(-1794985271) + _document!.Datum.ToShortDateString();
            TextSanitizer.AddText(a, date, tempsValue, textBrush, wab + spaceMargin, n + spaceIndent);

            n = n + 19.68504f;
        }

        float m;

        if (_document!.PrintStroomtype is true)
        {
            // Second separator
            a.DrawLine(htkgps, wab, n, w, n);

            Size2D pog = a.MeasureText(_document.Stroomtype, tempsValue);
            // Font scale so the text fits 122.047238 of width (textWidth minus margin and
            // distanceFirstLine) and the height left to the bottom: a text measuring 244.09 wide
            // gives m = 0.5, a 4pt font. m never exceeds 1, so text is never enlarged.
            m = Math.Min(1.0f, (textWidth - (spaceMargin + distanceFirstLine)) / pog.Width);
            m = Math.Min(m, (v - n - (2 * spaceIndent)) / pog.Height);
            TextFont tkl = _resourceHelper.CreateLabel(ResourceStrings.GetString(-1794984657), 8f * m);

            TextSanitizer.AddText(a, _document.Stroomtype, tkl, textBrush, wab + spaceMargin, n + spaceIndent);

            n = n + 19.68504f;
        }

        if (_document.PrintNetSystem)
        {
            // Third separator
            a.DrawLine(htkgps, wab, n, w, n);

            Size2D ert = a.MeasureText(_document.NetSystem, tempsValue);
            m = Math.Min(1.0f, (textWidth - (spaceMargin + distanceFirstLine)) / ert.Width);
            m = Math.Min(m, (v - n - (2 * spaceIndent)) / ert.Height);
            TextFont plu = _resourceHelper.CreateLabel(ResourceStrings.GetString(-1794984657), 8f * m);

            TextSanitizer.AddText(a, _document.NetSystem, plu, textBrush, wab + spaceMargin, n + spaceIndent);

            n = n + 19.68504f;
        }

        string? version = null;

        switch (_document.PrintVersie)
        {
            case PrintVersie.Manueel:
                version = _document.VersieManueel;

                break;
            case PrintVersie.Automatisch:
                version = _document.VersieAutomatisch;

                break;
        }

        if (string.IsNullOrEmpty(version) is false)
        {
            // Fourth separator
            a.DrawLine(htkgps, wab, n, w, n);

            // The version row only scales for width, and is anchored by its bottom-left corner at
            // n + spaceLine instead of the top.
            Size2D vrt = a.MeasureText(version, tempsValue);
            m = Math.Min(1.0f, (textWidth - (spaceMargin + distanceFirstLine)) / vrt.Width);
            TextFont hkn = _resourceHelper.CreateLabel(ResourceStrings.GetString(-1794984657), 8f * m);

            TextSanitizer.AddText(a, version, hkn, textBrush, new Vector2D(wab + spaceMargin, n + spaceLine), TextAlignment.BottomLeft);

            n = n + 19.68504f;
        }

        // ExtraInfo is the last row, so n is not advanced after it.
        if (string.IsNullOrEmpty(_document.ExtraInfo) is false)
        {
            // Fifth separator
            a.DrawLine(htkgps, wab, n, w, n);

            Size2D rft = a.MeasureText(_document.ExtraInfo, tempsValue);
            m = Math.Min(1.0f, (textWidth - (spaceMargin + distanceFirstLine)) / rft.Width);
            m = Math.Min(m, (v - n - (2 * spaceIndent)) / rft.Height);
            TextFont rfgt = _resourceHelper.CreateLabel(ResourceStrings.GetString(-1794984657), 8f * m);

            TextSanitizer.AddText(a, _document.ExtraInfo, rfgt, textBrush, wab + spaceMargin, n + spaceIndent);
        }

        // The controle organisme column spans wae to wad, left of the installation column.
        if (card is true)
        {
            // First separator
            a.DrawLine(htkgps, wae, ay, w, ay);

            // Second separator
            a.DrawLine(htkgps, wae, ay, wae, v);

            if (_licenceHelper.GetIsPrimary() is true)
            {
                // Controle organisme

                a.DrawLine(htkgps, x, ay, w, ay);

                // The embedded logo is placed at the integer midpoints of the x..wae column and of
                // the ay..v band.
                Document2 logoImage = _service.ReadImageFromBytes(EmbeddedResources.GetFourthResource());
                a.DrawBitmap((IMatrix)logoImage, (int)((wae + x) / 2.0f), (int)((ay + v) / 2.0f));

                cf = _localizer.GetString(ResourceStrings.GetString(-1794906631), _document!.Taal);
                TextSanitizer.AddText(a, cf, tempsTitle, textBrush, wae + spaceMargin, ay + spaceIndent);
                TextSanitizer.AddText(a, GetControleOrganismeSectionText(), tempsValue, textBrush, wae + spaceMargin + distanceSecondLine, ay + spaceIndent + spaceLine);

                if (_document.Gebruiker is not null)
                {
                    IMatrix? signature = _document.Gebruiker.Handtekening;

                    if (signature is not null)
                    {
                        try
                        {
                            // The user's signature is fitted into the column width and a height of
                            // 70.86614, centred horizontally in wae..wad with its vertical centre
                            // 39.37008 above the bottom.
                            float scx = (wad - wae) / signature.GetWidth();
                            float scy = 70.86614f / signature.GetHeight();
                            float sc = Math.Min(scx, scy);

                            a.DrawBitmap(signature, (wae + wad) / 2.0f - sc * signature.GetWidth() / 2.0f, v - 39.37008f - sc * signature.GetHeight() / 2.0f, sc * signature.GetWidth(), sc * signature.GetHeight());
                        }
                        catch
                        {
                            /* Noop */
                        }
                    }

                    // Installateur text

                    cf = _localizer.GetString(ResourceStrings.GetString(-1794906724), _document!.Taal);
                    TextSanitizer.AddText(a, cf, tempsTitle, textBrush, wae + spaceMargin, ay + spaceIndent + 3 * spaceLine);
                    TextSanitizer.AddText(a, _document.Gebruiker.DisplayText, tempsValue, textBrush, wae + spaceMargin + distanceSecondLine, ay + spaceIndent + 4 * spaceLine);

                    // Returns after the user section; there is nothing further to draw.
                    return;
                }
            }
            else
            {
                cf = _localizer.GetString(ResourceStrings.GetString(-1794906631), _document!.Taal);
                TextSanitizer.AddText(a, cf, tempsTitle, textBrush, wae + spaceMargin, ay + spaceIndent);
                TextSanitizer.AddText(a, GetControleOrganismeSectionText(), tempsValue, textBrush, wae + spaceMargin + distanceSecondLine, ay + spaceIndent + spaceLine);
            }
        }
    }

    /// <summary>
    /// Draws s at (x, y) at full size if its widest line fits width d, otherwise with a fresh
    /// 8pt-based font scaled down to fit. n picks a caption font (with cf passed on) over a label
    /// font. Empty s draws nothing.
    /// </summary>
    private void DrawWrapText(IDrawingContext a, string? s, TextStyle m, bool n, Brush2 r, float x, float y, float d, bool cf)
    {
        if (string.IsNullOrEmpty(s) is true)
        {
            return;
        }

        s = TextSanitizer.StripControlChars(s);

        float h = 1.0f;
        
        try
        {
            var maxWidth = 0f;
            // Lines are split on '\n' only, after StripControlChars has run.
            foreach (var line in s.Split('\n'))
            {
                if (string.IsNullOrEmpty(line) is false)
                {
                    var wd = a.MeasureText(line, m).Width;
                    if (wd > maxWidth)
                    {
                        maxWidth = wd;
                    }
                }
            }
            // h stays 1 when nothing measured, d is not positive, or the ratio is invalid, so the
            // text is then drawn unscaled with m. Example: d = 100 and a widest line of 250 give h
            // = 0.4, a 3.2pt font.
            if (maxWidth > 0 && d > 0 && !float.IsNaN(maxWidth) && !float.IsInfinity(maxWidth))
            {
                h = Math.Min(1.0f, d / maxWidth);
                if (float.IsNaN(h) || float.IsInfinity(h) || h <= 0) h = 1.0f;
            }
        }
        catch
        {
            h = 1.0f;
        }

        if (h >= 1.0f)
        {
            TextSanitizer.AddText(a, s, m, r, x, y);

            return;
        }

        TextFont? smm = null;

        try
        {
            // The shrunken font is always 8pt times h, whatever size m had.
            smm = n
                ? _resourceHelper.CreateCaption(a, ResourceStrings.GetString(-1794984657), 8f * h, cf)
                : _resourceHelper.CreateLabel(ResourceStrings.GetString(-1794984657), 8f * h);

            TextSanitizer.AddText(a, s, smm, r, x, y);
        }
        catch
        {
            // If the font cannot be made or the text cannot be drawn, nothing is drawn and no
            // error reaches the caller.
            return;
        }
        finally
        {
            // Disposes the temporary font on every path, including after a failure.
            smm?.Dispose();
        }
    }

    /// <summary>
    /// Wraps s to width t, draws it at (x, y) and returns the height of the wrapped text so the
    /// caller can place the next text below; returns 0 for empty s, where nothing is drawn, and
    /// when measuring fails or gives NaN or infinity.
    /// </summary>
    private float DrawTextWrap(IDrawingContext a, string? s, TextStyle m, Brush2 r, float x, float y, float t)
    {
        if (string.IsNullOrEmpty(s))
        {
            return 0.0f;
        }

        s = TextSanitizer.StripControlChars(s);
        string? nw = a.WrapText(s, m, t);
        TextSanitizer.AddText(a, nw, m, r, x, y);

        try
        {
            Size2D gf = a.MeasureText(nw, m);
            float j = gf.Height;
            return float.IsNaN(j) || float.IsInfinity(j) ? 0.0f : j;
        }
        catch
        {
            return 0.0f;
        }
    }

    /// <summary>
    /// Returns the customer block: name, site address (Werfadres) and contact lines, with the EAN
    /// on a final line; null without a document.
    /// </summary>
    private string? GetInstallationSectionText()
    {
        if (_document is null)
        {
            return null;
        }

        Klant k;

        // A secondary licence shows a fixed customer built from localized and resource strings
        // instead of the document's customer.
        if (_licenceHelper.GetIsSecondary())
        {
            k = new Klant();

            k.Naam = _localizer.GetString(ResourceStrings.GetString(-1794906701), _document!.Taal);
            k.Werfadres.Straat = _localizer.GetString(ResourceStrings.GetString(-1794907564), _document!.Taal);
            k.Ondernemingsnummer = ResourceStrings.GetString(-1794907531);

            k.Email = ResourceStrings.GetString(-1794907640);
        }
        else
        {
            k = _document.Klant;
        }

        string text = GetCompleteBedrijfText(k, k.Werfadres);

        // The EAN is appended unless empty or equal to a fixed resource value; both sides are
        // upper-cased and a separator string removed before comparing, so case and that separator
        // do not matter.
        if (string.IsNullOrEmpty(k.EAN) is false && k.EAN.ToUpper().Replace(ResourceStrings.GetString(-1795013254), string.Empty) != ResourceStrings.GetString(-1794922620).ToUpper().Replace(ResourceStrings.GetString(-1795013254), string.Empty))
        {
            text += Environment.NewLine;
            text += k.EAN;
        }

        return text;
    }

    private string? GetControleOrganismeSectionText()
    {
        if (_document is null)
        {
            return null;
        }

        // A primary licence with an installer shows just the installer's name; otherwise the full
        // address block of the document's Controleorganisme is built from its own Adres.
        if (_licenceHelper.GetIsPrimary() && _licenceHelper.GetInstaller() is not null)
        {
            return _licenceHelper.GetInstaller().Naam;
        }

        return GetCompleteBedrijfText(_document!.Controleorganisme);
    }

    private string GetCompleteBedrijfText(Bedrijf a)
    {
        return GetCompleteBedrijfText(a, a.Adres);
    }

    /// <summary>
    /// Builds name, street, city, phone and mail lines, then the company number with no trailing
    /// line break. Each line after the name is added only when non-empty, and spaces go only
    /// between present parts: Straat empty with Nummer "12" gives "12" with no leading space. The
    /// name line is always written, even if empty.
    /// </summary>
    private string GetCompleteBedrijfText(Bedrijf a, Adres b)
    {
        StringBuilder text = new StringBuilder();
        text.Append(a.Naam);
        text.Append(Environment.NewLine);

        StringBuilder street = new StringBuilder();
        street.Append(b.Straat);

        if (!string.IsNullOrEmpty(b.Nummer))
        {
            if (street.Length > 0)
            {
                street.Append(' ');
            }

            street.Append(b.Nummer);
        }

        // The bus number follows a localized label, so it reads label then number after the house
        // number.
        if (!string.IsNullOrEmpty(b.Bus))
        {
            if (street.Length > 0)
            {
                street.Append(' ');
            }

            street.Append(_localizer.GetString(ResourceStrings.GetString(-1795013928), _document!.Taal));
            street.Append(' ');
            street.Append(b.Bus);
        }

        if (street.Length > 0)
        {
            street.Append(Environment.NewLine);
            text.Append(street);
        }

        StringBuilder city = new StringBuilder();
        city.Append(b.Postcode);

        if (!string.IsNullOrEmpty(b.Gemeente))
        {
            if (city.Length > 0)
            {
                city.Append(' ');
            }

            city.Append(b.Gemeente);
        }

        if (city.Length > 0)
        {
            city.Append(Environment.NewLine);
            text.Append(city);
        }

        StringBuilder phone = new StringBuilder();

        if (!string.IsNullOrEmpty(a.Telefoon))
        {
            phone.Append(_localizer.GetString(ResourceStrings.GetString(-1794907614), _document!.Taal));
            phone.Append(ResourceStrings.GetString(-1794985271));
            phone.Append(a.Telefoon);
        }

        // With both numbers present, a resource separator joins the phone and mobile entries on
        // one line.
        if (!string.IsNullOrEmpty(a.Gsm))
        {
            if (phone.Length > 0)
            {
                phone.Append(ResourceStrings.GetString(-1794907586));
            }

            phone.Append(_localizer.GetString(ResourceStrings.GetString(-1794907451), _document!.Taal));
            phone.Append(ResourceStrings.GetString(-1794985271));
            phone.Append(a.Gsm);
        }

        if (phone.Length > 0)
        {
            phone.Append(Environment.NewLine);
            text.Append(phone);
        }

        StringBuilder mail = new StringBuilder();

        if (!string.IsNullOrEmpty(a.Email))
        {
            mail.Append(_localizer.GetString(ResourceStrings.GetString(-1794907434), _document!.Taal));
            mail.Append(ResourceStrings.GetString(-1794985271));
            mail.Append(a.Email);
        }

        if (mail.Length > 0)
        {
            mail.Append(Environment.NewLine);
            text.Append(mail);
        }

        text.Append(a.Ondernemingsnummer);

        return text.ToString();
    }
    
    /// <summary>
    /// Draws one signature centred on a point offset from r's bottom-right corner by OffsetX and
    /// OffsetY times 3.937008, scaled and rotated about that point. Signatures without an image are
    /// skipped.
    /// </summary>
    private void AddHandtekening(IDrawingContext a, Rectangle2D r, Handtekening? h)
    {
        if (h == null || h.ImageResult == null) return;

        // A signature read from a document holds a picture of the drawing library; it is drawn from
        // its PNG.
        IMatrix image = h.ImageResult as IMatrix ?? _service.ReadImageFromBytes(Convert.FromBase64String(h.ImageResultAsBase64));

        // Size from pixels: 500 pixels at Scale 1 gives 500 x 42.3 x 3.937008 / 500 = 166.535.
        float w = h.Scale * (image.GetWidth() * 42.3f * 3.937008f / 500.0f);
        float l = h.Scale * (image.GetHeight() * 42.3f * 3.937008f / 500.0f);
        float x = r.Right + h.OffsetX * 3.937008f;
        float y = r.Bottom + h.OffsetY * 3.937008f;

        var m = a.SaveState();
        try
        {
            // Translating first makes the scale and rotation act around the anchor point; the
            // bitmap is then offset by half its size to centre it there. Since w and l already
            // include Scale, the context scale multiplies by Scale again.
            a.Translate(x, y);
            a.Scale(h.Scale, h.Scale);
            a.Rotate(h.Rotation);

            a.DrawBitmap(image, -w / 2.0f, -l / 2.0f, w, l);
        }
        finally
        {
            // Restoring in finally keeps the transform from leaking into later drawing even if
            // drawing the signature throws.
            a.RestoreState(m);
        }
    }
    #endregion
}
