/*
 * Draws a document's title block with its owner and installer signatures on a white page over a
 * gray surface. The page is scaled to fit and shifted so that a point set by the offset lands at
 * the element's centre. The Document, FixedOffset and RedrawToken dependency properties each
 * invalidate the element, and the document's own PropertyChanged is followed too, so edits trigger
 * a redraw. Each render rebuilds the signature list, the scale and the printer options from
 * licence state and settings resolved at construction, then draws inside a saved graphics state.
 */
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Microsoft.UI.Xaml;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using Uno.WinUI.Graphics2DSK;
using Windows.Foundation;
using Drawing = Valdator.Drawing;

namespace Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget
{
    internal partial class RenderSignatureCanvas : SKCanvasElement
    {
        /// <summary>
        /// Page size in drawing units; the page, frame and clip are all laid out in these units
        /// before RenderScale is applied.
        /// </summary>
        private const float PageWidth = 1169.2914f;
        private const float PageHeight = 826.77167f;
        /// <summary>
        /// Converts the signature or fixed offset into page units at the translate step.
        /// </summary>
        private const float PixelsPerMillimeter = 3.937008f;
        /// <summary>
        /// Inset of the frame from each page edge, which makes the frame 2 × FrameMargin narrower
        /// and shorter than the page.
        /// </summary>
        private const float FrameMargin = 7.874016f;

        public static readonly DependencyProperty DocumentProperty =
            DependencyProperty.Register(nameof(Document), typeof(Document), typeof(RenderSignatureCanvas),
                new PropertyMetadata(null, OnDocumentChanged));

        public Document Document
        {
            set => SetValue(DocumentProperty, value);
            get => (Document)GetValue(DocumentProperty);
        }

        private static void OnDocumentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is RenderSignatureCanvas canvas)
            {
                // The old document is unhooked before the new one is hooked, so a replaced
                // document no longer triggers redraws.
                if (e.OldValue is Document oldDoc)
                    oldDoc.PropertyChanged -= canvas.OnDocumentPropertyChanged;

                if (e.NewValue is Document newDoc)
                    newDoc.PropertyChanged += canvas.OnDocumentPropertyChanged;

                canvas.Invalidate();
            }
        }

        private void OnDocumentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Invalidate();
        }

        public static readonly DependencyProperty FixedOffsetProperty =
            DependencyProperty.Register(nameof(FixedOffset), typeof(Vector2D?), typeof(RenderSignatureCanvas),
                new PropertyMetadata(null, OnFixedOffsetChanged));

        public Vector2D? FixedOffset
        {
            set => SetValue(FixedOffsetProperty, value);
            get => (Vector2D?)GetValue(FixedOffsetProperty);
        }

        private static void OnFixedOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is RenderSignatureCanvas canvas) canvas.Invalidate();
        }

        public static readonly DependencyProperty RedrawTokenProperty =
            DependencyProperty.Register(nameof(RedrawToken), typeof(object), typeof(RenderSignatureCanvas),
                new PropertyMetadata(null, OnRedrawTokenChanged));

        /// <summary>
        /// Only a change matters here: any new value forces a redraw, and the value itself is not
        /// read.
        /// </summary>
        public object RedrawToken
        {
            set => SetValue(RedrawTokenProperty, value);
            get => GetValue(RedrawTokenProperty);
        }

        private static void OnRedrawTokenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is RenderSignatureCanvas canvas) canvas.Invalidate();
        }

        /// <summary>
        /// RenderOverride rewrites both, RenderScale before the Document check and Signatures after
        /// it.
        /// </summary>
        public List<Handtekening> Signatures { get; set; }
        public float RenderScale { get; set; }

        private readonly ILicenseState m_ixdevikFileService;
        private readonly Instellingen m_instellingen;
        private readonly ITextStore m_resourceStore;
        private readonly IBrushFactory m_drawingResources;

        /// <summary>
        /// The licence state, settings, texts and drawing factory are the program's own, taken from
        /// its services.
        /// </summary>
        public RenderSignatureCanvas()
        {
            IServiceResolver services = ServiceHost.GetServiceLocator();
            m_ixdevikFileService = services.GetRequiredService<ILicenseState>();
            m_instellingen = services.GetRequiredService<Instellingen>();
            m_resourceStore = services.GetRequiredService<ITextStore>();
            m_drawingResources = services.GetRequiredService<IBrushFactory>();
        }

        protected override void RenderOverride(SKCanvas canvas, global::Windows.Foundation.Size area)
        {
            Rectangle2D pageArea = new(0, 0, PageWidth, PageHeight);
            // Example: an element 584.65 wide gives 584.65 / 1169.2914 ≈ 0.5, so with GetScaleY()
            // at 1 the page is drawn at half size; a larger GetScaleY() never raises the scale
            // past the width fit.
            var paginaSchaalFactor = pageArea.Width > 0f ? (float)(area.Width / pageArea.Width) : 1f;

            RenderScale = System.Math.Min(UndoEngineProvider.GetScaleY(), paginaSchaalFactor);

            if (Document is null) return;
            // Owner first, then installer; without FixedOffset, the first entry's offset positions
            // the view.
            Signatures = [];
            if (Document.HandtekeningEigenaar != null) Signatures.Add(Document.HandtekeningEigenaar);
            if (Document.HandtekeningInstallateur != null) Signatures.Add(Document.HandtekeningInstallateur);

            // Options are rebuilt on each render from the licence state and settings, so changes
            // to them appear on the next redraw.
            InstallerSettings assemblageOpties = new();
            assemblageOpties.SetIsPrimary(m_ixdevikFileService.IsControleOrganisme);
            assemblageOpties.SetPlacement(m_instellingen.LogoInstallateur as IMatrix);
            assemblageOpties.SetIsSecondary(m_ixdevikFileService.EducationOnly);
            assemblageOpties.SetInstaller(m_ixdevikFileService.LicenseInstallateur);

            DocumentPrinter2 factory = new(Document, m_resourceStore, assemblageOpties);

            var g = SkiaInterop.WrapCanvas(canvas);

            using (BrushHandle gray = m_drawingResources.CreateBrushHandle(Drawing.Color.Gray))
            {
                // The gray background covers the element in unscaled coordinates, with its size
                // truncated to whole units.
                g.FillRectangle(gray, new Valdator.Math.Rectangle2D(0f, 0f, (float)(int)area.Width, (float)(int)area.Height));
            }

            // With neither a signature nor a fixed offset, only the gray background is drawn. With
            // FixedOffset set, Signatures.First() is not evaluated, so an empty list is allowed.
            if (factory is not null && (Signatures?.Count > 0 || FixedOffset.HasValue))
            {
                Rectangle2D boundingArea = new Rectangle2D(0f, 0f, PageWidth, PageHeight);

                Rectangle2D frameRect = new Rectangle2D(
                    FrameMargin,
                    FrameMargin,
                    boundingArea.Width - 2 * FrameMargin,
                    boundingArea.Height - 2 * FrameMargin);

                // DrawTitleBlock gets a newly built Installateur; the licence's installer reaches
                // the printer only through assemblageOpties.
                Installateur installateur = new();

                // RestoreState undoes the scale, translation and clip before the canvas is
                // flushed.
                GraphicsState restore = g.SaveState();

                g.Scale(RenderScale, RenderScale);
                var offset = FixedOffset ?? new Vector2D(Signatures.First().OffsetX, Signatures.First().OffsetY);
                // Dividing by 2 × RenderScale gives half the element in page units, since the
                // translate follows the scale. Example: width 600 at scale 0.5 is 600 page units,
                // frameRect.Right is 1161.417 and offset.X 10 adds 39.37, so X ≈ −600.79, which
                // puts page x 1200.79 at the horizontal centre. The vertical term uses
                // frameRect.Height where the horizontal one uses frameRect.Right.
                g.Translate((float)(area.Width / (2 * RenderScale) - frameRect.Right - offset.X * PixelsPerMillimeter),
                                             (float)(area.Height / (2 * RenderScale) - frameRect.Height - offset.Y * PixelsPerMillimeter));

                // Clipping to the page keeps the title block from drawing outside the white sheet.
                g.SetClip(boundingArea);
                using (BrushHandle white = m_drawingResources.CreateBrushHandle(Drawing.Color.White))
                {
                    g.FillRectangle(white, boundingArea);
                }

                // The title text is looked up by key in the document's language.
                factory.DrawTitleBlock(g, frameRect, null, m_resourceStore.GetString("Text.Eendraadschema", Document.Taal), 1, 1, installateur, Signatures, false);

                g.RestoreState(restore);
                canvas.Flush();
            }
        }
    }
}
