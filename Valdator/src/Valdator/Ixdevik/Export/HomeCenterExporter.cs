/*
 * Writes a zip holding the document as XML and, for each of the 13 sizes in c_sizes, one PNG image
 * and one XML node map for every Grondplan page. Export creates a unique temp directory and saves
 * the document there. For every size and page it then renders the page scaled to fit, turns opaque
 * white transparent and saves p{n}.png. CreatePageInfoXml receives the same scale and offsets and
 * writes each GrondplanNode's pixel position and address to p{n}.xml, so the map lines up with the
 * picture. ZipAndDeleteDirectory then zips the directory to filename and removes it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Model.Info;
using Microsoft.Win32;
using ICSharpCode.SharpZipLib.Zip;
using Valdator.Ixdevik.Authorization;
using Valdator.Globalization;
using Valdator.Math;

namespace Valdator.Ixdevik.Export
{
    // Zie : "NIKOHOMECONTROL_Ontwerpnota HomeCenter XML - Procedure.docx"
    class HomeCenterExporter
    {
        /// <summary>
        /// Each size gets its own subdirectory named WxH, such as "800x600", holding one image and
        /// one XML per page; adding an entry adds a directory to the zip.
        /// </summary>
        static readonly Size[] c_sizes = new Size[]
        {
            new Size( 640,  480),
            new Size( 800,  600),
            new Size(1024,  768),
            new Size(1280,  960),
            new Size(1400, 1050),
            new Size(1600, 1200),
            new Size(1280,  720),
            new Size(1366,  768),
            new Size(1920, 1080),
            new Size(1280,  800),
            new Size(1440,  900),
            new Size(1680, 1050),
            new Size(1920, 1200),
        };

        /// <summary>
        /// document and its Grondplan must be non-null, because nothing here checks them. Pages are
        /// numbered from 1 in file names, so the second page becomes p2.png and p2.xml.
        /// </summary>
        public void Export(Document document, AuthorizationCenter authorizationCenter, ResourceStore resourceStore, string filename)
        {
            // A Guid-named directory under the temp path keeps separate exports from sharing
            // files. All paths built here use backslash separators.
            string directory = System.IO.Path.GetTempPath() + Guid.NewGuid() + @"\";
            Directory.CreateDirectory(directory);
            SaveDocument(document, directory);
            foreach (var imageSize in c_sizes)
            {
                var scaleDirectory = string.Format(@"{0}{1}x{2}\", directory, imageSize.Width, imageSize.Height);
                Directory.CreateDirectory(scaleDirectory);
                for (int pageNr = 1; pageNr <= document.Grondplan.Pages.Count; pageNr++)
                {
                    GrondplanPage grondplanPage = document.Grondplan.Pages[pageNr - 1];
                    // A first render at scale 0.1 onto a 100×100 scratch bitmap runs before
                    // ContentBoundingBoxWorld is read. The scratch bitmap and its Graphics are
                    // disposed afterwards.
                    var bitmap = new Bitmap(100, 100);
                    var graphics = Graphics.FromImage(bitmap);
                    RendererOptions renderOptions = new RendererOptions
                    {
                        ColorClear = Color.FromArgb(0, 0, 0, 0),
                        ColorItemsFill = Properties.Settings.Default.HcExportColorItemsFill,
                        ColorItemsOutline = Properties.Settings.Default.HcExportColorItemsOutline,
                        ColorWallFill = Properties.Settings.Default.HcExportColorWallFill,
                        ColorWallOutline = Properties.Settings.Default.HcExportColorWallOutline,
                        CompositingModeClear = System.Drawing.Drawing2D.CompositingMode.SourceCopy,
                        RenderMaten = false
                    };
                    new GrondplanPageRenderer().Render(graphics, 0.1f, grondplanPage.GrondplanElementen, grondplanPage.GrondplanNodes, document.RootNodes, grondplanPage.IterateDesignablesOnPage,
                                                       grondplanPage.SymbolenBeletteren, grondplanPage.SymbolenNummeren, true, renderOptions);

                    var renderPageWorld = grondplanPage.ContentBoundingBoxWorld;
                    int pageMarginInPixels = 2;
                    // The scale fits the content bounds inside the image minus a 2-pixel margin
                    // and keeps the aspect ratio by taking the smaller factor. For example,
                    // content 4000×2000 at 800×600 gives 798/4000 = 0.1995 and 598/2000 = 0.299,
                    // so the scale is 0.1995. Missing bounds, or a zero extent on one axis, make
                    // that axis's factor 1.
                    float scaleX = renderPageWorld == null || renderPageWorld.Width == 0 ? 1 : (imageSize.Width - pageMarginInPixels) / renderPageWorld.Width;
                    float scaleY = renderPageWorld == null || renderPageWorld.Height == 0 ? 1 : (imageSize.Height - pageMarginInPixels) / renderPageWorld.Height;
                    float scale = System.Math.Min(scaleX, scaleY);

                    graphics.Dispose();
                    bitmap.Dispose();
                    var bitmap2 = new Bitmap(imageSize.Width, imageSize.Height);
                    graphics = Graphics.FromImage(bitmap2);
                    // High-quality rendering is set only on the final image's Graphics.
                    Utilities.SetGraphicsRenderingModeHighQuality(graphics);

                    float renderXoffset = 0f;
                    float renderYoffset = 0f;
                    var state = graphics.Save();
                    if(renderPageWorld != null)
                    {
                        // The offsets center the scaled content, because (Left+Right)·scale is
                        // twice the scaled center. With Left 0, Right 4000 and scale 0.1995, the x
                        // offset is (800 − 798)/2 = 1.
                        renderXoffset = (imageSize.Width - (renderPageWorld.Right + renderPageWorld.Left) * scale) / 2;
                        renderYoffset = (imageSize.Height - (renderPageWorld.Top + renderPageWorld.Bottom) * scale) / 2;
                        graphics.TranslateTransform(renderXoffset, renderYoffset);
                    }

                    // Unlike the first render, this one passes null for the page's GrondplanNodes;
                    // those nodes go to p{n}.xml with their pixel positions.
                    new GrondplanPageRenderer().Render(graphics, scale, grondplanPage.GrondplanElementen, null, document.RootNodes, grondplanPage.IterateDesignablesOnPage,
                                                       grondplanPage.SymbolenBeletteren, grondplanPage.SymbolenNummeren, true, renderOptions);

                    // Restoring drops the translation, so the watermark is drawn in plain image
                    // coordinates. Pages without content bounds get no watermark.
                    graphics.Restore(state);
                    if (renderPageWorld != null)
                    {
                        PrintWatermark(authorizationCenter, resourceStore, graphics, imageSize);
                    }
                    graphics.Dispose();
                    // Copying through a remap table turns every opaque white pixel fully
                    // transparent, so the PNG background drops out while other colors are copied
                    // unchanged.
                    var bitmap3 = new Bitmap(bitmap2.Width, bitmap2.Height);
                    graphics = Graphics.FromImage(bitmap3);
                    System.Drawing.Imaging.ImageAttributes imageAttr = new System.Drawing.Imaging.ImageAttributes();
                    System.Drawing.Imaging.ColorMap cm = new System.Drawing.Imaging.ColorMap();
                    cm.OldColor =Color.FromArgb(255, 255, 255, 255);
                    cm.NewColor =Color.FromArgb(0, 0, 0, 0);
                    System.Drawing.Imaging.ColorMap[] remapTable = { cm };
                    imageAttr.SetRemapTable(remapTable, System.Drawing.Imaging.ColorAdjustType.Bitmap);
                    graphics.DrawImage(bitmap2, new System.Drawing.Rectangle(0, 0, bitmap2.Width, bitmap2.Height),
                       0, 0, bitmap2.Width, bitmap2.Height, GraphicsUnit.Pixel, imageAttr);
                    var pageImageFilename = string.Format("{0}p{1}.png", scaleDirectory, pageNr);
                    bitmap3.Save(pageImageFilename, System.Drawing.Imaging.ImageFormat.Png);
                    graphics.Dispose();
                    imageAttr.Dispose();
                    bitmap2.Dispose();
                    bitmap3.Dispose();

                    // Receives the same scale and offsets as the image render, so the node
                    // coordinates match the pixels of p{n}.png.
                    CreatePageInfoXml(document, scaleDirectory, grondplanPage, pageNr, scale, renderXoffset, renderYoffset);
                }
            }
            ZipAndDeleteDirectory(directory, filename);
        }

        /// <summary>
        /// Writes one NodeInfo per GrondplanNode on the page, in page order. A node id with no
        /// matching model node gets type "Onbekend" and a null Adres. Coordinates add 0.5 before
        /// the int cast: xOffset 1, scale 0.1995 and X 1000 give 1 + 199.5 + 0.5 = 201.
        /// </summary>
        private void CreatePageInfoXml(Document document, string directory, GrondplanPage grondplanPage, int pageNr, float scale, float xOffset, float yOffset)
        {
            PageInfo pageInfo = new PageInfo();
            foreach (var grondplanNode in grondplanPage.GrondplanNodes)
            {
                Node node = Node.FindNodeById(document.RootNodes, grondplanNode.NodeId);
                string type = "Onbekend";
                if(node != null)
                {
                    type = node.GetType().Name;
                }
                string adres = null;
                if(node != null)
                {
                    adres = GetNodeAdres(node);
                }
                NodeInfo nodeInfo = new NodeInfo
                {
                    NodeId = grondplanNode.NodeId,
                    Type = type,
                    Adres = adres,
                    X = (int)(0.5f + xOffset + scale * grondplanNode.Position.X),
                    Y = (int)(0.5f + yOffset + scale * grondplanNode.Position.Y)
                };
                pageInfo.NodeInfos.Add(nodeInfo);
            }

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(PageInfo));
            using (FileStream fileStream = new FileStream(string.Format("{0}p{1}.xml", directory, pageNr), FileMode.Create, FileAccess.Write, FileShare.None))
            {
                xmlSerializer.Serialize(fileStream, pageInfo);
            }
        }

        /// <summary>
        /// Writes the whole Document as document.trik at the root of the temp directory, before any
        /// size subdirectory is created.
        /// </summary>
        private void SaveDocument(Document document, string directory)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Document));
            using (FileStream fileStream = new FileStream(directory + @"document.trik", FileMode.Create, FileAccess.Write, FileShare.None))
            {
                xmlSerializer.Serialize(fileStream, document);
            }
        }

        /// <summary>
        /// Draws the standard watermark when there is no authorizationCenter or
        /// RetryReadLicenseFile is set, and the educational one when EducationOnly is set. Both can
        /// land on the same image.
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

        /// <summary>
        /// Recurses into subdirectories with an empty file filter and keeps empty directories.
        /// Deletion runs only after CreateZip returns, so an exception leaves the temp directory on
        /// disk.
        /// </summary>
        private void ZipAndDeleteDirectory(string directory, string zipFilename)
        {
            FastZip fastZip = new FastZip();
            fastZip.CreateEmptyDirectories = true;
            fastZip.CreateZip(zipFilename, directory, true, "");
            Directory.Delete(directory, true);
        }

        /// <summary>
        /// Returns the first non-empty Adres of an IDomotica among the nodes IterateUpInclusive
        /// yields, in that order, or null when none has one.
        /// </summary>
        private string GetNodeAdres(Node node)
        {
            foreach(var up in node.IterateUpInclusive)
            {
                string adres = GetNodeAdresDirect(up);
                if(!string.IsNullOrEmpty(adres))
                {
                    return adres;
                }
            }
            return null;
        }

        /// <summary>
        /// Null for nodes that do not implement IDomotica; an IDomotica's Adres is returned as it
        /// is, even when empty.
        /// </summary>
        private string GetNodeAdresDirect(Node node)
        {
            IDomotica idomotica = node as IDomotica;
            if(idomotica != null)
            {
                return idomotica.Adres;
            }
            return null;
        }
    }
}
