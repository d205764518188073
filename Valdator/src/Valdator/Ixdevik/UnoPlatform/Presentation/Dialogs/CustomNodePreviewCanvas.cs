/*
 * Renders a scaled preview of a CustomNode onto a Skia canvas, with dimension rulers around it.
 * Three dependency properties feed it: changing Node resubscribes and redraws, while WidthMm and
 * HeightMm only redraw. While the control is loaded, it listens to the node's PropertyChanged so
 * that any model edit invalidates the drawing, and Loaded and Unloaded attach and detach that
 * handler. RenderOverride fits the physical size into the padded control area, fills the panel,
 * draws the symbol and adds tick-marked rulers on the left and bottom with a rotated height label.
 */
using System;
using System.ComponentModel;
using Valdator.Ixdevik.Model;
using Microsoft.UI.Xaml;
using SkiaSharp;
using Svg.Skia;
using Uno.WinUI.Graphics2DSK;
using Windows.Foundation;

namespace Valdator.Ixdevik.UnoPlatform.Presentation.Dialogs;

internal partial class CustomNodePreviewCanvas : SKCanvasElement
{
    /// <summary>
    /// The node that currently holds our handler, kept apart from Node so the old node can still be
    /// unsubscribed after the property has already changed.
    /// </summary>
    private CustomNode? m_subscribedNode;

    public static readonly DependencyProperty NodeProperty = DependencyProperty.Register(
        nameof(Node),
        typeof(CustomNode),
        typeof(CustomNodePreviewCanvas),
        new PropertyMetadata(null,
            (d, _) => ((CustomNodePreviewCanvas) d).OnNodeChanged()));
    /// <summary>
    /// The default NaN marks the override as unset, so RenderOverride falls back to the node's
    /// Width; HeightMm below works the same way with Height.
    /// </summary>
    public static readonly DependencyProperty WidthMmProperty = DependencyProperty.Register(
        nameof(WidthMm),
        typeof(double),
        typeof(CustomNodePreviewCanvas),
        new PropertyMetadata(double.NaN,
            (d, _) => ((CustomNodePreviewCanvas) d).Invalidate()));
    public static readonly DependencyProperty HeightMmProperty = DependencyProperty.Register(
        nameof(HeightMm),
        typeof(double),
        typeof(CustomNodePreviewCanvas),
        new PropertyMetadata(double.NaN,
            (d, _) => ((CustomNodePreviewCanvas) d).Invalidate()));

    public CustomNodePreviewCanvas()
    {
        // Subscription happens only while the control is loaded, so a node set before loading is
        // picked up here.
        Loaded += (_, _) => UpdateSubscription();
        Unloaded += (_, _) => Detach();
    }

    public CustomNode? Node
    {
        get => (CustomNode?) GetValue(NodeProperty);
        set => SetValue(NodeProperty, value);
    }

    public double WidthMm
    {
        get => (double) GetValue(WidthMmProperty);
        set => SetValue(WidthMmProperty, value);
    }

    public double HeightMm
    {
        get => (double) GetValue(HeightMmProperty);
        set => SetValue(HeightMmProperty, value);
    }

    private void OnNodeChanged()
    {
        UpdateSubscription();
        Invalidate();
    }

    private void UpdateSubscription()
    {
        // An unloaded control is treated as having no node, so this call also unsubscribes and the
        // model keeps no reference to an off-screen control.
        var node = IsLoaded ? Node : null;

        // When the node is the same, or both are null, the handler is already in place, and
        // returning avoids a double subscription.
        if (ReferenceEquals(node, m_subscribedNode))
        {
            return;
        }

        if (m_subscribedNode != null)
        {
            m_subscribedNode.PropertyChanged -= OnNodePropertyChanged;
        }

        m_subscribedNode = node;

        if (m_subscribedNode != null)
        {
            m_subscribedNode.PropertyChanged += OnNodePropertyChanged;
        }
    }

    private void Detach()
    {
        if (m_subscribedNode != null)
        {
            m_subscribedNode.PropertyChanged -= OnNodePropertyChanged;
        }

        m_subscribedNode = null;
    }

    /// <summary>
    /// Any property change triggers a redraw; the property name is not checked.
    /// </summary>
    private void OnNodePropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        Invalidate();
    }

    protected override void RenderOverride(SKCanvas canvas, Size area)
    {
        canvas.Clear(new SKColor(192, 192, 192));

        var node = Node;

        if (node?.Image == null) return;

        // Determine physical size: use WidthMm/HeightMm if set, otherwise fall back to node size
        var nodeWidth = double.IsNaN(WidthMm) ? node.Width : (float)WidthMm;
        var nodeHeight = double.IsNaN(HeightMm) ? node.Height : (float)HeightMm;

        // A zero or negative size would give an infinite or negative scale, so nothing more is
        // drawn.
        if (nodeWidth <= 0 || nodeHeight <= 0) return;

        // Canvas area with padding for ruler / labels
        var canvasLeft = 50f;
        var canvasTop = 10f;
        var canvasWidth = (float)area.Width - canvasLeft - 10f;
        var canvasHeight = (float)area.Height - 30f;

        if (canvasWidth <= 0 || canvasHeight <= 0) return;

        // Fit panel inside canvas preserving aspect ratio
        var scaleX = canvasWidth / (float)nodeWidth;
        var scaleY = canvasHeight / (float)nodeHeight;
        // The smaller factor keeps both sides inside. For example, with canvasWidth 300,
        // canvasHeight 100 and a 100 by 50 mm node, scaleX is 3 and scaleY is 2, so scale is 2 and
        // the panel is 200 by 100 px.
        var scale = System.Math.Min(scaleX, scaleY);

        // Panel rect (centred)
        var panelWidth = (float)nodeWidth * scale;
        var panelHeight = (float)nodeHeight * scale;
        var panelLeft = canvasLeft + canvasWidth / 2f - panelWidth / 2f;
        var panelTop = canvasTop + canvasHeight / 2f - panelHeight / 2f;
        var panelRight = panelLeft + panelWidth;
        var panelBottom = panelTop + panelHeight;

        // Panel background
        using (var bgPaint = new SKPaint { Color = new SKColor(248, 248, 255), IsStroke = false })
        {
            canvas.DrawRect(panelLeft, panelTop, panelWidth, panelHeight, bgPaint);
        }

        // The centre of the padded area is passed, which is also the centre of the panel.
        DrawSymbol(canvas, node, nodeWidth, nodeHeight, scale, canvasLeft + canvasWidth / 2f, canvasTop + canvasHeight / 2f);

        // Ruler paint
        using (var rulerPaint = new SKPaint
        {
            Color = SKColors.Black,
            IsStroke = true,
            StrokeWidth = 0.75f,
            IsAntialias = true
        })
        using (var labelPaint = new SKPaint { Color = SKColors.Black, IsStroke = false, IsAntialias = true })
        {
            // Ticks at rotation 90 sit 10 px left of the panel and mark its top and bottom edges.
            DrawRulerTick(canvas, rulerPaint, panelLeft - 10, panelTop, 90);
            DrawRulerTick(canvas, rulerPaint, panelLeft - 10, panelBottom, 90);

            // Vertical line connecting ticks
            canvas.DrawLine(panelLeft - 10, panelTop, panelLeft - 10, panelBottom, rulerPaint);

            DrawRulerTick(canvas, rulerPaint, panelLeft, panelBottom + 10, 0);
            DrawRulerTick(canvas, rulerPaint, panelRight, panelBottom + 10, 0);

            // Horizontal line connecting ticks
            canvas.DrawLine(panelLeft, panelBottom + 10, panelRight, panelBottom + 10, rulerPaint);

            // Height label (rotated 90°)
            using (var font = new SKFont(SKTypeface.Default, 11f) { Subpixel = true })
            {
                // F0 rounds to whole millimetres, so 12.6 shows as 13 mm.
                var heightLabel = $"{nodeHeight:F0} mm";
                canvas.Save();
                // The origin moves 5 px left of the vertical ruler at the panel's vertical centre
                // before the -90° turn, so the text reads bottom to top, and Restore undoes the
                // transform.
                canvas.Translate(panelLeft - 10 - 5, canvasTop + canvasHeight / 2f);
                canvas.RotateDegrees(-90);
                canvas.DrawText(heightLabel, 0, font.Size / 3, SKTextAlign.Center, font, labelPaint);
                canvas.Restore();
            }
        }
    }

    /// <summary>
    /// Draws a 14 px line along the local y axis crossed by a 45° slash, rotated about (x, y);
    /// rotation 0 gives a vertical main line and 90 a horizontal one.
    /// </summary>
    private static void DrawRulerTick(SKCanvas canvas, SKPaint paint, float x, float y, float rotation)
    {
        canvas.Save();
        canvas.Translate(x, y);
        canvas.RotateDegrees(rotation);

        canvas.DrawLine(0, 7, 0, -7, paint);
        canvas.DrawLine(5, -5, -5, 5, paint);
        
        canvas.Restore();
    }
}
