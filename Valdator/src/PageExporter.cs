/*
 * The target decides which config is used. Each page is first rendered on a throwaway canvas,
 * after which its content box is read. One cell size comes from the largest box plus a margin. A
 * loop then lays out a grid and checks the pixel limits. It draws the border text and each centred
 * page, makes white transparent and encodes a PNG. A PNG within MaxBytes is kept; otherwise the
 * scale shrinks and the loop retries.
 */
using System;
using System.IO;
using Valdator.Math;
using Valdator.Ixdevik.Export;
using Valdator.Ixdevik.Model;

/// <summary>
/// Page exporter that tiles every floor plan page into one picture (a PNG, transparent where the
/// plan is white) and shrinks it until it meets the configured pixel and byte limits.
/// </summary>
[Priority(148)]
internal sealed class PageExporter
{
	private readonly IBrushFactory _bitmapFactory;
	private readonly IRenderPalette _symbolStore;
	private readonly NhcExportConfig _nhcJpegConfig;
	private readonly NhcExportConfig _nhcSviewConfig;

	public PageExporter(
		IBrushFactory bitmapFactory,
		IRenderPalette sjsmgr,
		NhcExportConfig nhcJpegConfig,
		NhcExportConfig nhcSviewConfig
	)
	{
		this._bitmapFactory = bitmapFactory;
		this._symbolStore = sjsmgr;
		this._nhcJpegConfig = nhcJpegConfig;
		this._nhcSviewConfig = nhcSviewConfig;
	}

	public void ExportPages(
		Document doc,
		ILicenseState options,
		ITextStore language,
		string outputPath,
		ModeKind exportTarget
	)
	{
		// The output name is checked first, so a bad path fails even when there are no pages.
		PathGuard.ValidateFileName(outputPath, ResourceStrings.GetString(-1794984653));
		if (doc?.Grondplan?.Pages == null || doc.Grondplan.Pages.Count == 0)
		{
			return;
		}

		// Any target other than the primary (JPEG) one uses the Sview limits and colours.
		var config =
			exportTarget == ModeKind.Primary ? this._nhcJpegConfig : this._nhcSviewConfig;

		// A zero or negative limit could never be met, so it is rejected up front, with the target
		// named in the message.
		if (config.MaxPixelsW <= 0 || config.MaxPixelsH <= 0 || config.MaxPixelsTotal <= 0 || config.MaxBytes <= 0)
			throw new InvalidOperationException(
				$"{ResourceStrings.GetString(-1795014393)}{exportTarget}{ResourceStrings.GetString(-1795014374)}");

		var sizeErrorText = exportTarget == ModeKind.Primary
			? ResourceStrings.GetString(-1795014261)
			: ResourceStrings.GetString(-1795014172);

		var gpManager = new TrapRenderer();
		var renderOpts = new RenderOptions();
		renderOpts.SetShadowColor(Valdator.Drawing.Color.Transparent);
		renderOpts.SetVisible(false);
		renderOpts.SetBorderColor(Valdator.Drawing.Color.FromHex(config.ColorItemsFill));
		renderOpts.SetLabelColor(Valdator.Drawing.Color.FromHex(config.ColorItemsOutline));
		renderOpts.SetStrokeColor(Valdator.Drawing.Color.FromHex(config.ColorWallFill));
		renderOpts.SetFillColor(Valdator.Drawing.Color.FromHex(config.ColorWallOutline));
		renderOpts.SetHighlightColor(Valdator.Drawing.Color.FromHex(config.ColorDwg));

		float maxWidth = 0f, maxHeight = 0f;
		foreach (var page in doc.Grondplan.Pages)
		{
			// This bitmap's pixels are discarded; the pass keeps only each page's content box,
			// which is read right after the render.
			using var bitmap = this._bitmapFactory.CreateBitmapSized(100, 100);
			using var canvas = this._bitmapFactory.CreateCanvasForBitmap(bitmap);
			gpManager.RenderGrondplan(
				canvas,
				0.1f,
				page.GrondplanElementen,
				page.GrondplanNodes,
				doc.RootNodes,
				page.IterateDesignablesOnPage,
				page.SymbolenBeletteren,
				page.SymbolenNummeren,
				true,
				renderOpts,
				this._symbolStore
			);

			var bbox = page.ContentBoundingBoxWorld;
			if (bbox != null)
			{
				// Each cell is as wide as the widest content and as tall as the tallest, so pages
				// of different sizes share one uniform grid. Pages without a box add nothing.
				maxWidth = Math.Max(bbox.Width, maxWidth);
				maxHeight = Math.Max(bbox.Height, maxHeight);
			}
		}

		// No page has a positive content box, so no file is written.
		if (maxWidth <= 0f || maxHeight <= 0f)
		{
			return;
		}

		// A 500-unit margin per cell is 64 pixels at the starting Primary scale of 0.128, and 100
		// pixels at 0.2 for the other targets.
		maxWidth += 500f;
		maxHeight += 500f;

		var penWidthAdjustments = new[] { 2f, 2.5f };
		var iPenWidthAdj = 1;
		MemoryStream final = null;

		// pagesPerRow holds the total page count, and the grid below is derived from it.
		var pagesPerRow = doc.Grondplan.Pages.Count;

		var bgColor = Valdator.Drawing.Color.Transparent;
		var whiteColor = Valdator.Drawing.Color.White;

		float factorForWidth = exportTarget == ModeKind.Primary ? 64 : 100;
		float scaleFactorForPixelSize = factorForWidth / 500; //pixel per mm, aimed for an optimal page width.

		try
		{
			// Each pass either breaks with a PNG that meets every limit or shrinks the scale. The
			// check at iter 30 allows at most 30 attempts before throwing.
			for (var iter = 0; final == null; iter++)
			{
				//itereren naar de optimale situatie

				if (iter == 30)
				{
					throw new CodedException(sizeErrorText, config.MaxBytes);
				}

				// Fits as many cells vertically as MaxPixelsH allows, clamped to between 1 and the
				// page count. Columns and rows then follow by ceiling division: 5 pages at 3 per
				// column give totalCols 1+4/3 = 2 and totalRows 1+4/2 = 3.
				var pagesPerColumn = (int)Math.Floor(config.MaxPixelsH / (maxHeight * scaleFactorForPixelSize));
				pagesPerColumn = Math.Max(1, pagesPerColumn);
				pagesPerColumn = Math.Min(pagesPerColumn, pagesPerRow);
				var totalCols = 1 + (pagesPerRow - 1) / pagesPerColumn;
				var totalRows = 1 + (pagesPerRow - 1) / totalCols;

				var totalW = totalCols * maxWidth;
				var totalH = totalRows * maxHeight;

				var w = (int)Math.Ceiling(totalW * scaleFactorForPixelSize);
				var h = (int)Math.Ceiling(totalH * scaleFactorForPixelSize);

				// An image with a non-positive size cannot be made, so this reports the size error
				// straight away.
				if (w <= 0 || h <= 0)
				{
					throw new CodedException(sizeErrorText, config.MaxBytes);
				}

				// The 1L widens the product so w*h cannot overflow int. Width and height may equal
				// their limits, but the total must be strictly below MaxPixelsTotal. A layout that
				// fails goes straight to shrinking without drawing.
				if (w <= config.MaxPixelsW && h <= config.MaxPixelsH && 1L * w * h < config.MaxPixelsTotal)
				{
					using var bitmapFinal = this._bitmapFactory.CreateBitmapSized(w, h);
					using (var canvasFinal = this._bitmapFactory.CreateCanvasForBitmap(bitmapFinal))
					{
						// The border text goes down first, so the pages are drawn over it.
						this.DrawBorderlineNhcGrondplan(
							options,
							language,
							canvasFinal,
							bitmapFinal.GetWidth(),
							bitmapFinal.GetHeight()
						);

						var iPage = 0L;
						// Pages fill the grid column by column, down the rows before moving right.
						// Cells after the last page stay empty.
						for (var iCol = 0; iCol < totalCols; ++iCol)
						{
							for (var iRow = 0; iRow < totalRows; ++iRow)
							{
								if (iPage < doc.Grondplan.Pages.Count)
								{
									var page = doc.Grondplan.Pages[(int)iPage];
									var bbox = page.ContentBoundingBoxWorld;
									var state = canvasFinal.SaveState();
									if (bbox != null)
									{
										// Moves the box's midpoint to the cell centre, then adds
										// the cell origin. A cell 1500 wide with a box spanning
										// 100..900 gives (1500-900-100)/2 = 250, so the box spans
										// 350..1150, centred on 750.
										var step1 = (maxWidth - bbox.Right - bbox.Left) / 2 + (maxWidth * iCol);
										var step2 = (maxHeight - bbox.Top - bbox.Bottom) / 2 + (maxHeight * iRow);

										var step3 = step1 * scaleFactorForPixelSize;
										var step4 = step2 * scaleFactorForPixelSize;

										canvasFinal.Translate(step3, step4);
									}

									gpManager.RenderGrondplan(
										canvasFinal,
										scaleFactorForPixelSize,
										page.GrondplanElementen,
										null,
										doc.RootNodes,
										page.IterateDesignablesOnPage,
										page.SymbolenBeletteren,
										page.SymbolenNummeren,
										true,
										renderOpts,
										this._symbolStore
									);

									canvasFinal.RestoreState(state);
									++iPage;
								}
							}
						}
					}

					// Only now that we're done with the content, do we really
					// set the correct and real background color

					bitmapFinal.ReplaceColor(whiteColor, bgColor);

					// The PNG is built in memory so its size can be checked against MaxBytes
					// before anything is written.
					var memOut = new MemoryStream();
					((IMatrix)bitmapFinal).SaveToStream(memOut, Valdator.Drawing.ImageFormat.Png);

					memOut.Flush();

					if (memOut.Length <= config.MaxBytes)
					{
						final = memOut;
						break;
					}

					memOut.Dispose();
				}

				// iPenWidthAdj starts at 1, so the divisors alternate 2, 2.5, 2 and so on. For
				// Primary the scale goes 0.128, 0.064, 0.0256.
				iPenWidthAdj = (iPenWidthAdj + 1) % penWidthAdjustments.Length;
				scaleFactorForPixelSize /= penWidthAdjustments[iPenWidthAdj];
			}

			// final is set here, because the loop ends only through the break or a throw.
			File.WriteAllBytes(outputPath, final.ToArray());
		}
		finally
		{
			final?.Dispose();
		}
	}

	/// <summary>
	/// Draws repeated text when there is no license state or RetryReadFile is set, and a text line
	/// when EducationOnly is set; both can apply. Each covers the whole bitmap.
	/// </summary>
	private void DrawBorderlineNhcGrondplan(ILicenseState options, ITextStore lang, IDrawingContext canvas, int width, int height)
	{
		const int DpiFactor = 4064;
		var borderlineNhcOptions = options;
		if (borderlineNhcOptions == null || borderlineNhcOptions.RetryReadFile)
			AppUtilities.DrawRepeatedText(canvas, new Rectangle2D(1f / DpiFactor, 1f / DpiFactor, width, height), lang, this._symbolStore, null);
		if (borderlineNhcOptions != null && borderlineNhcOptions.EducationOnly)
			AppUtilities.DrawTextLine(canvas, new Rectangle2D(1f / DpiFactor, 1f / DpiFactor, width, height), lang, this._symbolStore, null);
	}
}
