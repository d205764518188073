/*
 * Exports every page of a Grondplan document as PNG images at a fixed list of sizes, together with
 * a per-page XML file that maps each node on the page to its pixel position, and packs all of it
 * into one zip archive. ExportPages drives the work. It writes into a fresh temporary folder and
 * calls SaveDocument once. Then, for each size and page, it renders, optionally watermarks, saves
 * the image and calls SavePageInfo with the same scale and offsets used for drawing, and finally
 * CreateArchive zips the folder. The ItemGraphStyles part holds fixed colours and a label
 * formatter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Export;

public sealed partial class ItemGraphStyles
{
    /// <summary>
    /// These colours are fully opaque (alpha 255), shared by all instances and returned by the
    /// static getters below.
    /// </summary>
    private static readonly Color GridLineColor = Color.FromArgb(byte.MaxValue, 214, 220, 228);
    private static readonly Color BackgroundColor = Color.FromArgb(byte.MaxValue, 239, 241, 245);
    private static readonly Color TextColor = Color.Black;
    private int itemCount;

    private IRenderPalette palette;

    private List<PrintLayoutSettings> items;

    private static Color GetGridLineColor() => GridLineColor;

    private static Color GetBackgroundColor() => BackgroundColor;

    private static Color GetTextColor() => TextColor;

    public int GetItemCount() => itemCount;

    internal IEnumerable<PrintLayoutSettings> GetItems() => items;

    /// <summary>
    /// Joins the number text and the length text. A separator goes between them only when both are
    /// non-empty: number "3" and length "5" give "3", separator, "5", while an empty number gives
    /// just the length text. StringBuilder treats a null part as nothing appended.
    /// </summary>
    private string FormatLabel(NodeImageItem item)
    {
        StringBuilder stringBuilder = new();
        stringBuilder.Append(item.NumberText);
        if (stringBuilder.Length > 0 && !string.IsNullOrEmpty(item.LengthText))
        {
            stringBuilder.Append(ResourceStrings.GetString(-1794906875));
        }
        stringBuilder.Append(item.LengthText);
        return stringBuilder.ToString();
    }
}
[Priority(182)]
internal sealed class PageImageExporter
{
    private readonly IBrushFactory graphicsFactory;

    private readonly IRenderPalette palette;

    private readonly Valdator.Ixdevik.Export.HomeCenterExportConfig config;

    /// <summary>
    /// Each size gets its own output folder and a complete set of page images. The list mixes 4:3
    /// and widescreen sizes.
    /// </summary>
    private static readonly (int Width, int Height)[] Resolutions = new (int, int)[]
    {
        (640, 480), (800, 600), (1024, 768), (1280, 960), (1400, 1050), (1600, 1200), (1280, 720), (1366, 768), (1920, 1080), (1280, 800),
        (1440, 900), (1680, 1050), (1920, 1200)
    };

    public PageImageExporter(IBrushFactory graphicsFactory, IRenderPalette palette, Valdator.Ixdevik.Export.HomeCenterExportConfig config)
    {
        this.graphicsFactory = graphicsFactory;
        this.palette = palette;
        this.config = config;
    }

    /// <summary>
    /// outputPath is checked by PathGuard before anything is written. All intermediate files go
    /// into a GUID-named folder under the system temp path, and the finally block deletes it
    /// whether or not the export succeeds, so only the archive at outputPath is left.
    /// </summary>
    public void ExportPages(Valdator.Ixdevik.Model.Document document, ILicenseState licenseState, ITextStore textStore, string outputPath)
    {
        PathGuard.ValidateFileName(outputPath, ResourceStrings.GetString(-1794984653));
        string tempDirectory = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString());
        System.IO.Directory.CreateDirectory(tempDirectory);
        try
        {
            // The document XML ends up at the root of the archive, next to the folders for each
            // size.
            SaveDocument(document, tempDirectory);
            // One renderer and one options object serve every page at every size. The options
            // colours are parsed from hex strings in the export config, and shadows are made
            // transparent.
            TrapRenderer renderer = new();
            RenderOptions options = new();
            options.SetShadowColor(new Color?(Color.Transparent));
            options.SetBorderColor(new Color?(Color.FromHex(config.ColorItemsFill)));
            options.SetLabelColor(new Color?(Color.FromHex(config.ColorItemsOutline)));
            options.SetStrokeColor(new Color?(Color.FromHex(config.ColorWallFill)));
            options.SetFillColor(new Color?(Color.FromHex(config.ColorWallOutline)));
            options.SetVisible(false);
            Color transparent = Color.Transparent;
            Color white = Color.White;
            foreach (var (width, height) in Resolutions)
            {
                // The folder name is the width, a separator string and the height, which keeps
                // each size's files apart inside the archive.
                string resolutionDirectory = System.IO.Path.Combine(tempDirectory, $"{width}{ResourceStrings.GetString(-1794985977)}{height}");
                System.IO.Directory.CreateDirectory(resolutionDirectory);
                // Page numbers start at 1 and are used in the file names, while the page list is
                // indexed from 0.
                for (int i = 1; i <= document.Grondplan.Pages.Count; i++)
                {
                    Valdator.Ixdevik.Model.GrondplanPage grondplanPage = document.Grondplan.Pages[i - 1];
                    // A first pass draws the page at scale 0.1 onto a throwaway 100×100 bitmap,
                    // this time passing the page's nodes. Its pixels are disposed unused, and
                    // ContentBoundingBoxWorld is read only after this pass.
                    using (RasterImage2 warmupBitmap = graphicsFactory.CreateBitmapSized(100, 100))
                    using (Canvas2 warmupCanvas = graphicsFactory.CreateCanvasForBitmap(warmupBitmap))
                    {
                        renderer.RenderGrondplan(warmupCanvas, 0.1f, grondplanPage.GrondplanElementen, grondplanPage.GrondplanNodes, document.RootNodes, grondplanPage.IterateDesignablesOnPage, grondplanPage.SymbolenBeletteren, grondplanPage.SymbolenNummeren, renderAsToggled: true, options, palette);
                    }
                    Rectangle2D contentBoundingBoxWorld = grondplanPage.ContentBoundingBoxWorld;
                    // The content is fitted into the image less 2 pixels, and the smaller of the
                    // two axis scales keeps the aspect ratio. At 1920×1080, a box 959 wide and 200
                    // high gives scaleX 1918/959 = 2 and scaleY 1078/200 = 5.39, so scale is 2. A
                    // missing box or a zero extent gives scale 1 on that axis.
                    int padding = 2;
                    float scaleX = ((contentBoundingBoxWorld == null || contentBoundingBoxWorld.Width == 0f) ? 1f : ((float)(width - padding) / contentBoundingBoxWorld.Width));
                    float scaleY = ((contentBoundingBoxWorld == null || contentBoundingBoxWorld.Height == 0f) ? 1f : ((float)(height - padding) / contentBoundingBoxWorld.Height));
                    float scale = System.Math.Min(scaleX, scaleY);
                    using RasterImage2 pageBitmap = graphicsFactory.CreateBitmapSized(width, height);
                    float offsetX = 0f;
                    float offsetY = 0f;
                    using (Canvas2 canvas = graphicsFactory.CreateCanvasForBitmap(pageBitmap))
                    {
                        GraphicsState state = canvas.SaveState();
                        if (contentBoundingBoxWorld != null)
                        {
                            // This centres the box: each offset is half of the image size minus
                            // the scaled sum of both edges. With Left 0 and Right 959 at scale 2,
                            // offsetX = (1920 - 1918) / 2 = 1. With Top 0 and Bottom 200, offsetY
                            // = (1080 - 400) / 2 = 340.
                            offsetX = ((float)width - (contentBoundingBoxWorld.Right + contentBoundingBoxWorld.Left) * scale) / 2f;
                            offsetY = ((float)height - (contentBoundingBoxWorld.Top + contentBoundingBoxWorld.Bottom) * scale) / 2f;
                            canvas.Translate(offsetX, offsetY);
                        }
                        // Unlike the first pass, this one passes null for the nodes. RestoreState
                        // then undoes the translation, so watermarks are drawn in plain image
                        // coordinates.
                        renderer.RenderGrondplan(canvas, scale, grondplanPage.GrondplanElementen, null, document.RootNodes, grondplanPage.IterateDesignablesOnPage, grondplanPage.SymbolenBeletteren, grondplanPage.SymbolenNummeren, renderAsToggled: true, options, palette);
                        canvas.RestoreState(state);
                        // Pages without a bounding box get no watermark, and their offsets stay 0.
                        if (contentBoundingBoxWorld != null)
                        {
                            DrawWatermarks(licenseState, textStore, canvas, width, height);
                        }
                    }
                    // This runs after all drawing, watermarks included, and before the PNG is
                    // saved.
                    pageBitmap.ReplaceColor(white, transparent);
                    string pagePath = System.IO.Path.Combine(resolutionDirectory, $"{ResourceStrings.GetString(-1795014637)}{i}{ResourceStrings.GetString(-1795014629)}");
                    ((IMatrix)pageBitmap).SaveToPath(pagePath, ImageFormat.Png);
                    // The page info gets the same scale and offsets as the drawing, so node
                    // coordinates in it line up with pixels in the saved image.
                    SavePageInfo(document, resolutionDirectory, grondplanPage, i, scale, offsetX, offsetY);
                }
            }
            // The archive is made only after every size and page is written. An exception before
            // this point skips it, but the temp folder is still removed.
            CreateArchive(tempDirectory, outputPath);
        }
        finally
        {
            if (System.IO.Directory.Exists(tempDirectory))
            {
                System.IO.Directory.Delete(tempDirectory, recursive: true);
            }
        }
    }

    private static void CreateArchive(string sourceDirectory, string archivePath)
    {
        // ZipFile.CreateFromDirectory throws if the destination already exists, so any earlier
        // file at that path is deleted and replaced.
        if (System.IO.File.Exists(archivePath))
        {
            System.IO.File.Delete(archivePath);
        }
        // Without the base folder, entry names are relative to the temp folder. The archive root
        // therefore holds the document XML and one folder per size.
        System.IO.Compression.ZipFile.CreateFromDirectory(sourceDirectory, archivePath, System.IO.Compression.CompressionLevel.Optimal, includeBaseDirectory: false);
    }

    private static void SaveDocument(Valdator.Ixdevik.Model.Document document, string directory)
    {
        // FileMode.Create overwrites any existing file of the same name.
        System.Xml.Serialization.XmlSerializer xmlSerializer = new(typeof(Valdator.Ixdevik.Model.Document));
        using System.IO.FileStream stream = new(System.IO.Path.Combine(directory, ResourceStrings.GetString(-1795014624)), System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
        xmlSerializer.Serialize(stream, document);
    }

    private static void SavePageInfo(Valdator.Ixdevik.Model.Document document, string directory, Valdator.Ixdevik.Model.GrondplanPage page, int pageNumber, float scale, float offsetX, float offsetY)
    {
        Valdator.Ixdevik.Export.PageInfo pageInfo = new();
        // Each node placed on the page is looked up by id in the whole document tree. An id with
        // no match still gets an entry, with a fallback type string and a null address.
        foreach (Valdator.Ixdevik.Model.GrondplanNode grondplanNode in page.GrondplanNodes)
        {
            Valdator.Ixdevik.Model.Node node = Valdator.Ixdevik.Model.Node.FindNodeById(document.RootNodes, grondplanNode.NodeId);
            string type = node?.GetType().Name ?? ResourceStrings.GetString(-1795014596);
            string adres = ((node != null) ? FindAddress(node) : null);
            // Adding 0.5 before the int cast rounds to the nearest pixel for non-negative values.
            // X 100.3 at scale 2 with offsetX 1 gives (int)(202.1) = 202.
            pageInfo.NodeInfos.Add(new Valdator.Ixdevik.Export.NodeInfo
            {
                NodeId = grondplanNode.NodeId,
                Type = type,
                Adres = adres,
                X = (int)(0.5f + offsetX + scale * grondplanNode.Position.X),
                Y = (int)(0.5f + offsetY + scale * grondplanNode.Position.Y)
            });
        }
        PathGuard.ValidateFileName(directory, ResourceStrings.GetString(-1795014451));
        System.Xml.Serialization.XmlSerializer xmlSerializer = new(typeof(Valdator.Ixdevik.Export.PageInfo));
        // The info file shares the image's prefix and page number and differs only in its suffix.
        string pageInfoPath = System.IO.Path.Combine(directory, $"{ResourceStrings.GetString(-1795014637)}{pageNumber}{ResourceStrings.GetString(-1795014435)}");
        using System.IO.FileStream stream = new(pageInfoPath, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
        xmlSerializer.Serialize(stream, pageInfo);
    }

    /// <summary>
    /// Walks from the node up through its ancestors, the node itself first, and returns the first
    /// non-empty Adres found on an IDomotica node. Nodes of other types are skipped, and null means
    /// no address was found.
    /// </summary>
    private static string? FindAddress(Valdator.Ixdevik.Model.Node startNode)
    {
        foreach (Valdator.Ixdevik.Model.Node node in startNode.IterateUpInclusive)
        {
            string adres = (node as Valdator.Ixdevik.Model.IDomotica)?.Adres;
            if (!string.IsNullOrEmpty(adres))
            {
                return adres;
            }
        }
        return null;
    }

    /// <summary>
    /// A missing license state, or one with RetryReadFile set, gets repeated text over the whole
    /// image, while EducationOnly adds a text line. The two checks are independent, so a state with
    /// both flags gets both. Both rectangles start at 1/4064 and span the full width and height.
    /// </summary>
    private void DrawWatermarks(ILicenseState licenseState, ITextStore textStore, IDrawingContext context, int width, int height)
    {
        int scale = 4064;

        if (licenseState == null || licenseState.RetryReadFile)
        {
            AppUtilities.DrawRepeatedText(context, new Rectangle2D(1f / (float)scale, 1f / (float)scale, width, height), textStore, palette, null);
        }
        if (licenseState != null && licenseState.EducationOnly)
        {
            AppUtilities.DrawTextLine(context, new Rectangle2D(1f / (float)scale, 1f / (float)scale, width, height), textStore, palette, null);
        }
    }
}
