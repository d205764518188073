/*
 * Renders every Grondplan page of a document into one PNG laid out as a grid of equal cells and
 * writes it to filename. The pixel limits, byte limit and colors come from settings chosen by
 * NhcVersion. Export first renders each page at a small scale to read its bounds and uses the
 * largest width and height, plus a margin, as the cell size. It then loops: it computes the grid
 * and image size at the current pixelPerW, renders, watermarks, remaps white to transparent and
 * encodes. If any limit is exceeded it divides pixelPerW and tries again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik.Authorization;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Model.Legends;
using Microsoft.Win32;


namespace Valdator.Ixdevik.Export
{
    class NikoHomeControlExporter
    {
        /// <summary>
        /// Returns without writing a file when there is no Grondplan, when there are no pages, or
        /// when no page reports a positive content width and height.
        /// </summary>
        public void Export(Document document, AuthorizationCenter authorizationCenter, ResourceStore resourceStore, string filename, NhcVersion nhcVersion)
        {
            if (document == null || document.Grondplan == null || document.Grondplan.Pages == null || document.Grondplan.Pages.Count == 0)
                return;

            // --- We moeten eerst de size van de hele bitmap bepalen - alle pagina's dus
            float totW = 0f;
            float totH = 0f;
            // The same renderer instance serves both the measuring pass and the final render.
            var gpRenderer = new GrondplanPageRenderer();

            float pageMarginInPixels = 250f;  // Omdat een lijn soms tegen de rand kan aanliggen
            var renderOptions = new RendererOptions
            {
                ColorClear = Color.FromArgb(0, 0, 0, 0),
                CompositingModeClear = System.Drawing.Drawing2D.CompositingMode.SourceCopy,
                RenderMaten = false,
                ColorItemsFill = nhcVersion == NhcVersion.Nhc1 ? Properties.Settings.Default.NhcExportColorItemsFill : Properties.Settings.Default.Nhc2ExportColorItemsFill,
                ColorItemsOutline = (nhcVersion == NhcVersion.Nhc1 ? Properties.Settings.Default.NhcExportColorItemsOutline : Properties.Settings.Default.Nhc2ExportColorItemsOutline),
                ColorWallFill = (nhcVersion == NhcVersion.Nhc1 ? Properties.Settings.Default.NhcExportColorWallFill : Properties.Settings.Default.Nhc2ExportColorWallFill),
                ColorWallOutline = (nhcVersion == NhcVersion.Nhc1 ? Properties.Settings.Default.NhcExportColorWallOutline : Properties.Settings.Default.Nhc2ExportColorWallOutline),
                ColorDwg = (nhcVersion == NhcVersion.Nhc1 ? Properties.Settings.Default.NhcExportColorDwg : Properties.Settings.Default.Nhc2ExportColorDwg)
            };

            foreach (var page in document.Grondplan.Pages)
            {
                // Measuring pass: each page is rendered at 0.1 on a scratch bitmap before
                // ContentBoundingBoxWorld is read. The largest width and the largest height are
                // kept separately, so they can come from different pages.
                var g = Graphics.FromImage(new Bitmap(100, 100));
                gpRenderer.Render(g, 100f / 1000, page.GrondplanElementen, page.GrondplanNodes, document.RootNodes, page.IterateDesignablesOnPage,
                                  page.SymbolenBeletteren, page.SymbolenNummeren, true, renderOptions);

                var renderPageWorld = page.ContentBoundingBoxWorld;
                if (renderPageWorld != null)
                {
                    totW = System.Math.Max(renderPageWorld.Width, totW);
                    totH = System.Math.Max(renderPageWorld.Height, totH);
                }
            }
            if (totW <= 0f || totH <= 0f)
                return;

            // Omdat we elke pagina losjes in een vierkent bewaren moet ook elke pagina op die manier opgeslagen worden.
            // Zo gaan we gaan ook bepalen hoe gorot dit vierkant ongeveer zal zijn, rekening houdend met nog een kleine marge. 

            totW += 2 * pageMarginInPixels;
            // The margin is added on both sides, so a widest page of 800 gives a cell 800 + 2·250
            // = 1300 wide.
            totH += 2 * pageMarginInPixels;

            // Starting pixels per world unit: Nhc1 gives 64/500 = 0.128, any other version 100/500
            // = 0.2.
            float targetUnits = (nhcVersion == NhcVersion.Nhc1 ? 64f : 100f);
            float pixelPerW = targetUnits / 500f;

            float[] scales = new[] { 2f, 2.5f };                    // Reduceer het formaat ten einde de bitmap-grootte op te vangen in de limieten
            int iScale = 1;                                         // welke scale gebruiken we?

            MemoryStream resultStream = null;
            int nrOfVisiblePages = document.Grondplan.Pages.Count;
            int exportMaxPixelsW = nhcVersion == NhcVersion.Nhc1 ? Properties.Settings.Default.NhcExportMaxPixelsW : Properties.Settings.Default.Nhc2ExportMaxPixelsW;
            int exportMaxPixelsH = nhcVersion == NhcVersion.Nhc1 ? Properties.Settings.Default.NhcExportMaxPixelsH : Properties.Settings.Default.Nhc2ExportMaxPixelsH;
            int exportMaxPixelsTotal = nhcVersion == NhcVersion.Nhc1 ? Properties.Settings.Default.NhcExportMaxPixelsTotal : Properties.Settings.Default.Nhc2ExportMaxPixelsTotal;
            int exportMaxBytes = nhcVersion == NhcVersion.Nhc1 ? Properties.Settings.Default.NhcExportMaxBytes : Properties.Settings.Default.Nhc2ExportMaxBytes;
            // Each pass either sets resultStream and breaks out, or shrinks pixelPerW for the next
            // attempt.
            while (resultStream == null)
            {
                // pagesOnRow is how many cells fit in exportMaxPixelsH at the current scale,
                // clamped to between 1 and the page count. rows then counts cells along X and
                // pagesOnColumns counts cells along Y, both by ceiling division. For example, 5
                // pages with pagesOnRow 2 give rows = 1 + 4/2 = 3 and pagesOnColumns = 1 + 4/3 =
                // 2, a 3×2 grid with one empty cell.
                int pagesOnRow = (int)System.Math.Floor(exportMaxPixelsH * 1f / (totH * pixelPerW));
                pagesOnRow = System.Math.Max(1, pagesOnRow);
                pagesOnRow = System.Math.Min(pagesOnRow, nrOfVisiblePages);

                int rows = 1 + (nrOfVisiblePages - 1) / pagesOnRow;
                int pagesOnColumns = 1 + (nrOfVisiblePages - 1) / rows;

                float sizeWorldX = rows * totW;
                float sizeWorldY = pagesOnColumns * totH;

                // The image size is the grid's world size times pixelPerW, rounded up; three cells
                // of 1300 at 0.128 give ceil(499.2) = 500 pixels.
                int sizeImageX = (int)System.Math.Ceiling(sizeWorldX * pixelPerW);
                int sizeImageY = (int)System.Math.Ceiling(sizeWorldY * pixelPerW);

                // All three pixel limits must hold before anything is rendered; otherwise the pass
                // skips straight to the shrink step.
                if (sizeImageX <= exportMaxPixelsW && sizeImageY <= exportMaxPixelsH && sizeImageX * sizeImageY < exportMaxPixelsTotal)
                {

                    Bitmap renderBitmap = new Bitmap(sizeImageX, sizeImageY);
                    Graphics g = Graphics.FromImage(renderBitmap);
                    Utilities.SetGraphicsRenderingModeHighQuality(g);

                    // The watermark is drawn before any page, so page content is painted over it.
                    PrintWatermark(authorizationCenter, resourceStore, g, new Size(renderBitmap.Width, renderBitmap.Height));


                    int pageNr = 0;
                    // Pages fill the grid column by column: page 0 goes to cell (0,0), page 1 to
                    // (0,1), then the next column starts. The pageNr check leaves the trailing
                    // empty cells blank.
                    for (int iPageX = 0; iPageX < rows; iPageX++)
                    {
                        for (int iPageY = 0; iPageY < pagesOnColumns; iPageY++)
                        {
                            if (pageNr < document.Grondplan.Pages.Count)
                            {
                                var subPage = document.Grondplan.Pages[pageNr];
                                var renderPageWorld = subPage.ContentBoundingBoxWorld;
                                float dxMoveOriginWorldmm = 0f;
                                float dyMoveOriginWorldmm = 0f;
                                var state = g.Save();
                                if (renderPageWorld != null)
                                {
                                    // Bepaal een verschuiving zodat de pagina nog steeds naar het midden van het vierkant geschoven wordt - maar nu rekening houdend met het
                                    // gemiddelde en dus het grootste "oppervlak"                                    
                                    dxMoveOriginWorldmm = ((totW - renderPageWorld.Right - renderPageWorld.Left) / 2 + totW * iPageX) * pixelPerW;
                                    dyMoveOriginWorldmm = ((totH - renderPageWorld.Top - renderPageWorld.Bottom) / 2 + totH * iPageY) * pixelPerW;
                                    // With Left 100, Right 900 and a cell width of 1300, the x
                                    // shift is ((1300 − 900 − 100)/2 + 1300·iPageX)·pixelPerW.
                                    // That moves the content center at 500 to 650, the middle of
                                    // the cell. The world shift is multiplied by pixelPerW to
                                    // match the render scale.
                                    g.TranslateTransform(dxMoveOriginWorldmm, dyMoveOriginWorldmm);
                                }
                                gpRenderer.Render(g, pixelPerW, subPage.GrondplanElementen, null, document.RootNodes, subPage.IterateDesignablesOnPage,
                                                  subPage.SymbolenBeletteren, subPage.SymbolenNummeren, true, renderOptions);

                                // Restoring drops this cell's translation before the next page is
                                // placed.
                                g.Restore(state);
                                pageNr++;
                            }
                        }
                    }

                    // The copy turns opaque white fully transparent; the source bitmap is disposed
                    // once it has been copied.
                    Bitmap renderBitmap2 = new Bitmap(renderBitmap.Width, renderBitmap.Height);
                    g = Graphics.FromImage(renderBitmap2);
                    System.Drawing.Imaging.ImageAttributes imageAttr = new System.Drawing.Imaging.ImageAttributes();
                    System.Drawing.Imaging.ColorMap cm = new System.Drawing.Imaging.ColorMap();
                    cm.OldColor = Color.FromArgb(255, 255, 255, 255);
                    cm.NewColor = Color.FromArgb(0, 0, 0, 0);
                    System.Drawing.Imaging.ColorMap[] remapTable = { cm };
                    imageAttr.SetRemapTable(remapTable, System.Drawing.Imaging.ColorAdjustType.Bitmap);
                    g.DrawImage(renderBitmap, new System.Drawing.Rectangle(0, 0, renderBitmap.Width, renderBitmap.Height),
                       0, 0, renderBitmap.Width, renderBitmap.Height, GraphicsUnit.Pixel, imageAttr);
                    renderBitmap.Dispose();

                    // The PNG is encoded in memory first, so its byte length can be checked
                    // against exportMaxBytes before anything is written.
                    MemoryStream ms = new MemoryStream();
                    renderBitmap2.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    ms.Flush();
                    renderBitmap2.Dispose();

                    // An image over the byte limit falls through to the shrink step and is
                    // rendered again at the smaller scale.
                    if (ms.Length <= exportMaxBytes)
                    {
                        resultStream = ms;
                        break;
                    }
                }

                // The shrink alternates: iScale starts at 1, so the first retry divides by 2, the
                // next by 2.5, then by 2 again. Every two retries therefore cut pixelPerW by a
                // factor of 5, for example 0.128 → 0.064 → 0.0256.
                iScale = (iScale + 1) % scales.Length;
                pixelPerW /= scales[iScale];
            }

            // Only the accepted PNG reaches disk; File.WriteAllBytes replaces any existing file at
            // filename.
            File.WriteAllBytes(filename, resultStream.ToArray());

            resultStream.Dispose();
        }

        /// <summary>
        /// Draws the standard watermark when there is no authorizationCenter or
        /// RetryReadLicenseFile is set, and the educational one when EducationOnly is set. Both can
        /// be drawn on the same bitmap.
        /// </summary>
        private void PrintWatermark(AuthorizationCenter authorizationCenter, ResourceStore resourceStore, Graphics g, Size size)
        {
            int scalingForNegativeCoordinates = 3989;

            if (authorizationCenter == null || authorizationCenter.RetryReadLicenseFile)
            {
                Utilities.PrintWatermark(g, new RectangleF(1f / scalingForNegativeCoordinates, 1f / scalingForNegativeCoordinates, (float)size.Width, (float)size.Height), resourceStore);
            }
            if (authorizationCenter != null && authorizationCenter.EducationOnly)
            {
                Utilities.PrintWatermarkEducational(g, new RectangleF(1f / scalingForNegativeCoordinates, 1f / scalingForNegativeCoordinates, (float)size.Width, (float)size.Height), resourceStore);
            }
        }
    }
}
