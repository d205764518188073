/*
 * Code-behind for a print preview page that draws one page image as a sheet on a zoomable render
 * surface, with an optional repeated diagonal watermark. The bound view model supplies image bytes
 * and watermark settings; its change notifications reload the bitmap or repaint. ReloadPageBitmap
 * decodes the bytes, sets the world area to the bitmap size and tries to fit the page. Wheel zoom
 * changes RenderScale, and any scale that differs from the last fitted one turns auto-fit off for
 * the rest of the page's life. OnPreviewRender paints in this order: backdrop, white sheet,
 * bitmap, edge and watermark.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;
using Valdator.Ixdevik.UnoPlatform.Uno;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Uno.Extensions.Navigation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Windows.Foundation;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class PrintPreviewPage : IForceBindingsUpdate
{
    private const double ZoomStepPerNotch = 1.1;
    private const double MaxZoomNotchesPerEvent = 3d;
    private readonly IBrushFactory _resourceFactory;
    private RasterImage2 _pageBitmap;
    private IPrintPreviewPageBindeable _subscribedViewModel;
    private Color? _previewCanvasColor;
    private double _appliedFitScale;
    private bool _autoFitEnabled = true;

    private static readonly Color FallbackPreviewCanvasColor = Color.FromArgb(255, 122, 122, 122);
    private static readonly Color SheetColor = Color.FromArgb(255, 255, 255, 255);
    private static readonly Color SheetEdgeColor = Color.FromArgb(255, 83, 83, 83);
    /// <summary>
    /// Wheel delta units that count as one zoom notch: 10 on macOS, 120 elsewhere.
    /// </summary>
    private static readonly double WheelUnitsPerNotch = System.OperatingSystem.IsMacOS() ? 10 : 120;
    private static readonly Color WatermarkColor = Color.FromArgb(56, 120, 120, 120);
    private const float WatermarkAngleDegrees = -35f;
    private const int WatermarkBandCount = 5;
    /// <summary>
    /// Watermark font size as a fraction of the sheet's shorter pixel side; a 600 by 800 sheet
    /// gives a font size of about 59.4.
    /// </summary>
    private const float WatermarkEmFactor = 0.099f;
    private const string WatermarkFontFamily = "Segoe UI";

    public IPrintPreviewPageBindeable ViewModel => DataContext as IPrintPreviewPageBindeable;

    private void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
    {
        // Bindings are refreshed before the page resubscribes and reloads, so the bound UI
        // reflects the new view model first.
        Bindings.Update();
        SubscribeToViewModel(ViewModel);
        ReloadPageBitmap();
    }

    private void SubscribeToViewModel(IPrintPreviewPageBindeable viewModel)
    {
        // Returning early for the same instance keeps a handler from being attached twice; passing
        // null only detaches the old handler.
        if (ReferenceEquals(_subscribedViewModel, viewModel))
        {
            return;
        }

        if (_subscribedViewModel is not null)
        {
            _subscribedViewModel.PropertyChanged -= OnViewModelPropertyChanged;
        }

        _subscribedViewModel = viewModel;
        if (_subscribedViewModel is not null)
        {
            _subscribedViewModel.PropertyChanged += OnViewModelPropertyChanged;
        }
    }

    private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(IPrintPreviewPageBindeable.PreviewData))
        {
            ReloadPageBitmap();
        }

        if (e.PropertyName is nameof(IPrintPreviewPageBindeable.ShowPreviewWatermark) or nameof(IPrintPreviewPageBindeable.PreviewWatermarkText))
        {
            PreviewRenderTarget.Invalidate();
        }
    }

    private void ReloadPageBitmap()
    {
        var data = ViewModel?.PreviewData;
        // The previous bitmap is released before decoding. Null or empty data leaves no bitmap,
        // and the render then shows only the backdrop.
        _pageBitmap?.Dispose();
        _pageBitmap = null;

        if (data is {Length: > 0})
        {
            _pageBitmap = _resourceFactory.CreateBitmapFromBytes(data);
            // The world area matches the bitmap's pixel size, so one world unit is one image
            // pixel.
            PreviewRenderTarget.WorldArea = new Rectangle2D(0f, 0f, (float)_pageBitmap.Width, (float)_pageBitmap.Height);
            TryFitPage();
        }

        PreviewRenderTarget.Invalidate();
    }

    private void OnWheelNavigationRequested(object sender, RenderCanvasWheelEventArgs e)
    {
        if (e.IsHorizontalWheel || e.Delta == 0)
        {
            return;
        }

        if (GlobalModifierKeyProvider.HasShiftKey || GlobalModifierKeyProvider.HasCommandKey)
        {
            return;
        }

        // Converts the delta to notches, clamped to ±3. For example, a delta of 240 on Windows is
        // 2 notches, giving a new scale of scale × 1.1² = scale × 1.21. A delta of 600 would be 5
        // notches and is clamped to 3.
        var notches = System.Math.Clamp(e.Delta / WheelUnitsPerNotch, -MaxZoomNotchesPerEvent, MaxZoomNotchesPerEvent);
        var newRenderScale = PreviewRenderTarget.RenderScale * System.Math.Pow(ZoomStepPerNotch, notches);
        PreviewRenderTarget.ZoomAroundViewPosition(newRenderScale, e.Position);
        e.Handled = true;
    }

    private void OnRenderScaleChanged()
    {
        // A scale that TryFitPage set matches _appliedFitScale and keeps auto-fit on. Any other
        // change, such as wheel zoom, turns it off until the page is recreated.
        if (System.Math.Abs(PreviewRenderTarget.RenderScale - _appliedFitScale) > 0.0001)
        {
            _autoFitEnabled = false;
        }

        PreviewRenderTarget.Invalidate();
    }

    private void TryFitPage()
    {
        if (!_autoFitEnabled || _pageBitmap is null)
        {
            return;
        }

        // The margins are subtracted so the fitted sheet stays inside the render target's insets.
        var horizontalInset = PreviewRenderTarget.MarginLeftInPixelSpace + PreviewRenderTarget.MarginRightInPixelSpace;
        var verticalInset = PreviewRenderTarget.MarginTopInPixelSpace + PreviewRenderTarget.MarginBottomInPixelSpace;
        var availableWidth = PreviewRenderTarget.ActualWidth - horizontalInset;
        var availableHeight = PreviewRenderTarget.ActualHeight - verticalInset;

        // Before layout, or when the margins take all the space, there is nothing to fit, so the
        // page waits for the next SizeChanged or Loaded.
        if (availableWidth <= 0d || availableHeight <= 0d)
        {
            return;
        }

        // Uses the smaller ratio so the whole page fits. For example, 800 by 1000 of available
        // space with a 1600 by 1600 bitmap gives min(0.5, 0.625) = 0.5.
        var fitScale = System.Math.Min(availableWidth / _pageBitmap.Width, availableHeight / _pageBitmap.Height);

        if (fitScale <= 0d)
        {
            return;
        }

        if (System.Math.Abs(fitScale - PreviewRenderTarget.RenderScale) > 0.0001)
        {
            // _appliedFitScale must be set before RenderScale, because setting RenderScale runs
            // OnRenderScaleChanged synchronously, and that handler compares against this field.
            _appliedFitScale = fitScale;
            PreviewRenderTarget.RenderScale = fitScale;
        }

        PreviewRenderTarget.CenterContentInView();
    }

    private void OnUnloaded(object sender, RoutedEventArgs e)
    {
        SubscribeToViewModel(null);
        _pageBitmap?.Dispose();
        _pageBitmap = null;
    }

    private void OnPreviewRender(object sender, RenderEventArgs e)
    {
        var g = e.Graphics;
        var converter = PreviewRenderTarget.Converter;
        // The canvas colour is read from application resources on first render and then cached for
        // the page's lifetime.
        var canvasColor = _previewCanvasColor ?? (_previewCanvasColor = ResolveCanvasColor()).Value;
        var viewWidth = (float)PreviewRenderTarget.ActualWidth;
        var viewHeight = (float)PreviewRenderTarget.ActualHeight;
        // Maps the view's top-left corner into pixel space so the backdrop covers the visible area
        // whatever the pan.
        var origin = converter.ToPixelSpaceFromViewSpace(new Vector2D(0f, 0f));

        // Canvas-sized backdrop behind the sheet.
        using (var canvasBrush = _resourceFactory.CreateBrushHandle(canvasColor))
        {
            g.FillRectangle(canvasBrush, origin.X, origin.Y, viewWidth, viewHeight);
        }

        if (_pageBitmap is null)
        {
            return;
        }

        var pageWidth = converter.ToPixelSpace((float)_pageBitmap.Width);
        var pageHeight = converter.ToPixelSpace((float)_pageBitmap.Height);

        using (var sheetBrush = _resourceFactory.CreateBrushHandle(SheetColor))
        {
            // The sheet is drawn at the pixel-space origin, where the world area starts, and is
            // sized by converting the bitmap's dimensions at the current scale.
            g.FillRectangle(sheetBrush, 0f, 0f, pageWidth, pageHeight);
        }

        DrawPageBitmap(e.Canvas, 0f, 0f, pageWidth, pageHeight);

        using (var edgePen = _resourceFactory.CreatePen(SheetEdgeColor, 1f))
        {
            g.DrawRectangle(edgePen, 0f, 0f, pageWidth, pageHeight);
        }

        DrawPreviewWatermark(g, pageWidth, pageHeight);
    }

    /// <summary>
    /// The page's picture scaled into the sheet.
    /// </summary>
    private void DrawPageBitmap(SkiaSharp.SKCanvas canvas, float x, float y, float width, float height)
    {
        // Reaches the SkiaSharp bitmap behind the abstract image and draws it onto the raw canvas
        // with Mitchell cubic resampling.
        var bitmap = ((IServiceLocator)_pageBitmap).GetService<SkiaSharp.SKBitmap>();
        using var image = SkiaSharp.SKImage.FromBitmap(bitmap);
        canvas.DrawImage(image, SkiaSharp.SKRect.Create(x, y, width, height), new SkiaSharp.SKSamplingOptions(SkiaSharp.SKCubicResampler.Mitchell));
    }

    private static Color ResolveCanvasColor()
    {
        // Uses the resource's colour only when it is a SolidColorBrush; otherwise the fixed grey
        // fallback is used.
        if (Application.Current.Resources.TryGetValue("ColorPrintPreviewCanvasBackgroundBrush", out var resource) &&
            resource is Microsoft.UI.Xaml.Media.SolidColorBrush brush)
        {
            return Color.FromArgb(brush.Color.A, brush.Color.R, brush.Color.G, brush.Color.B);
        }

        return FallbackPreviewCanvasColor;
    }

    private void DrawPreviewWatermark(IDrawingContext g, float pageWidth, float pageHeight)
    {
        var viewModel = ViewModel;
        if (viewModel is null || !viewModel.ShowPreviewWatermark)
        {
            return;
        }

        var text = viewModel.PreviewWatermarkText;
        if (string.IsNullOrWhiteSpace(text) || pageWidth <= 0f || pageHeight <= 0f)
        {
            return;
        }

        var fontSize = WatermarkEmFactor * System.Math.Min(pageWidth, pageHeight);
        if (fontSize <= 0f)
        {
            return;
        }

        var savedState = g.SaveState();
        try
        {
            // Clipping to the sheet keeps the watermark bands from spilling onto the backdrop.
            g.SetClip(new Rectangle2D(0f, 0f, pageWidth, pageHeight));

            using var font = _resourceFactory.CreateFontBold(WatermarkFontFamily, fontSize);
            using var brush = _resourceFactory.CreateBrushHandle(WatermarkColor);
            var angle = System.Math.PI * WatermarkAngleDegrees / 180d;
            // (directionX, directionY) is about (0.574, 0.819), which is perpendicular to the text
            // baseline rotated by -35°, so bands are spaced across the slanted text.
            var directionX = -(float)System.Math.Sin(angle);
            var directionY = (float)System.Math.Cos(angle);
            // The sheet's extent along that direction. For a 600 by 800 sheet it is about 600 ×
            // 0.574 + 800 × 0.819 ≈ 999.
            var bandLength = pageWidth * System.Math.Abs(directionX) + pageHeight * System.Math.Abs(directionY);
            var bandStride = bandLength / WatermarkBandCount;
            var centerX = pageWidth / 2f;
            var centerY = pageHeight / 2f;

            for (var i = 0; i < WatermarkBandCount; i++)
            {
                // Band centres sit at the middle of equal strides. With 5 bands the offsets are
                // -0.4, -0.2, 0, 0.2 and 0.4 times bandLength from the sheet centre.
                var offset = -bandLength / 2f + (i + 0.5f) * bandStride;
                // Each band saves and restores its own state so its translate and rotate don't
                // build up across iterations.
                var savedTransform = g.SaveState();
                try
                {
                    g.Translate(centerX + directionX * offset, centerY + directionY * offset);
                    g.Rotate(WatermarkAngleDegrees);
                    g.DrawText(text, font, brush, 0f, 0f, TextAlignment.Center);
                }
                finally
                {
                    g.RestoreState(savedTransform);
                }
            }
        }
        finally
        {
            g.RestoreState(savedState);
        }
    }
}
