using System.IO;
using SkiaSharp;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class PrintPreviewPage
{
    /// <summary>The preview page over its view model (as the dialog presenter makes it).</summary>
    public PrintPreviewPage(IPrintPreviewPageBindeable viewModel) : this()
    {
        DataContext = viewModel;
    }

    /// <summary>
    /// Draws the rendered page picture into the given pixel rectangle of the canvas, smoothly scaled. The
    /// picture is decoded once per page and kept until the page changes.
    /// </summary>
    private void DrawPageBitmap(SKCanvas canvas, float x, float y, float width, float height)
    {
        if (_pageBitmap is null || width <= 0 || height <= 0)
        {
            return;
        }

        if (!ReferenceEquals(_decodedFrom, _pageBitmap))
        {
            _decodedPage?.Dispose();
            using var png = new MemoryStream();
            ((IMatrix)_pageBitmap).SaveToStream(png, Valdator.Drawing.ImageFormat.Png);
            png.Position = 0;
            using var bitmap = SKBitmap.Decode(png);
            _decodedPage = bitmap is null ? null : SKImage.FromBitmap(bitmap);
            _decodedFrom = _pageBitmap;
        }

        if (_decodedPage is null)
        {
            return;
        }

        using var paint = new SKPaint { IsAntialias = true };
        canvas.DrawImage(_decodedPage, SKRect.Create(x, y, width, height), new SKSamplingOptions(SKFilterMode.Linear, SKMipmapMode.Linear), paint);
    }

    private SKImage? _decodedPage;
    private RasterImage2? _decodedFrom;
}
