using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Valdator.Math;
using Valdator.Drawing;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.ViewModels
{
	/// <summary>
	/// Backs the StrokeDrawingPage: collects freehand strokes from the user's canvas
	/// input and produces the Handtekening (signature bitmap) they draw.
	///
	/// The Handtekening is drawn via the page's drawing-resource factory and read
	/// through Result once the Confirmed event has been raised.
	/// </summary>
	[Bindable(true)]
	[TargetType(typeof(IStrokeDrawingPageBindeable))]
	public partial class StrokeDrawingPageViewModel : ObservableObject, IStrokeDrawingPageBindeable, IResultProvider<Handtekening>, ICommandSource
	{
		/// <summary>
		/// The width and height (in pixels) of the drawing area, which is also the size
		/// of the produced Handtekening bitmap.
		/// </summary>
		public const int SignatureCanvasWidth = 592;
		public const int SignatureCanvasHeight = 220;

		// True while a stroke is in progress: Pressed adds a brand new polyline, and
		// from then on Moved appends to the last one until Released.
		private bool m_strokeActive;

		// Draws the produced Handtekening.
		private readonly IBrushFactory m_drawingResourceFactory;
		private readonly ITextStore m_resourceStore;

		private readonly ObservableCollection<ObservableCollection<Vector2D>> m_strokes = new();

		public StrokeDrawingPageViewModel(IBrushFactory drawingResourceFactory, ITextStore resourceStore)
		{
			m_drawingResourceFactory = drawingResourceFactory;
			m_resourceStore = resourceStore;
		}

		public event EventHandler Confirmed;
        public event EventHandler Cancelled;

        /// <summary>
        /// One polyline per stroke (started at Pressed, ended at Released; still being
        /// drawn to until then). Points are in the same SignatureCanvasWidth x
        /// SignatureCanvasHeight space the produced Handtekening image is.
        /// </summary>
        public ObservableCollection<ObservableCollection<Vector2D>> Strokes => m_strokes;

        public ITextStore ResourceStore => m_resourceStore;

		#region Pointer input
		[RelayCommand]
		private void PointerPressed(Vector2D pos)
		{
			m_strokes.Add(new ObservableCollection<Vector2D> { pos });
			m_strokeActive = true;
		}

		[RelayCommand]
		private void PointerMoved(Vector2D pos)
		{
			// A move without a preceding press, or after Clear emptied the list mid-stroke, is
			// ignored rather than starting a stroke.
			if (!m_strokeActive || m_strokes.Count == 0) return;

			var current = m_strokes[^1];
			// The first two points are always kept, so the comparison below always has a previous
			// point to measure against.
			if (current.Count < 2)
			{
				current.Add(pos);
				return;
			}

			// While the last point is still too close to the one before it, it is moved
			// instead of adding a new point: it bounds the number of points without
			// visibly changing the signature.
			const float minSegmentSquared = 40f;
			var last = current[^1];
			if ((current[^2] - last).MagnitudeSquared < minSegmentSquared)
				current[^1] = pos;
			else
				current.Add(pos);
		}

		[RelayCommand]
		private void PointerReleased()
		{
			m_strokeActive = false;
		}

		[RelayCommand]
		private void Clear()
		{
			// This does not reset m_strokeActive. Moves after a Clear during a press are dropped
			// by the Count check until the next press.
			m_strokes.Clear();
		}
		#endregion

		#region Produce Handtekening

        /// <summary>
        /// Builds the Handtekening (signature bitmap) from the collected strokes -
        /// canvasWidth x canvasHeight on a white background, one curve per stroke (a
        /// single point becomes a dot).
        /// </summary>
        public Handtekening CreateHandtekening(int canvasWidth, int canvasHeight)
        {
            // The bitmap is not disposed here because its ownership passes to the returned
            // Handtekening.
            var handtekeningImage = m_drawingResourceFactory.CreateBitmapSized(canvasWidth, canvasHeight);

            using (var canvas = m_drawingResourceFactory.CreateCanvasForBitmap(handtekeningImage))
            using (var bg = m_drawingResourceFactory.CreateBrushHandle(Color.FromArgb(255, 255, 255, 255)))
            {
                IDrawingContext ctx = canvas;
                ctx.FillRectangle(bg, 0, 0, canvasWidth, canvasHeight);

                // The signature colour is the model's declared default, so the produced
                // bitmap matches a Handtekening constructed with its defaults.
                var colour = Handtekening.DefaultColor;
                using (var glowBrush = m_drawingResourceFactory.CreatePenRoundRound(
                    Color.FromArgb(200, colour), 4))
                using (var strokeBrush = m_drawingResourceFactory.CreatePenRoundRound(
                    colour, 2))
                {
                    // All strokes are drawn with the wide translucent pen first, then with the
                    // narrow pen, so each stroke's core sits above every glow.
                    foreach (var pen in new[] { glowBrush, strokeBrush })
                        foreach (var points in m_strokes)
                        {
                            if (points.Count == 0) continue;
                            // A lone point would draw nothing as a curve. It becomes a
                            // 1-pixel-wide ellipse so that a tap leaves a dot.
                            if (points.Count == 1)
                                ctx.DrawLine(pen,
                                                points[0].X - .5f, points[0].Y,
                                                points[0].X + .5f, points[0].Y);
                            else
                                canvas.DrawCurve(pen, [.. points]);
                        }

                    // The selection rectangle is inclusive, so right and bottom are size minus 1.
                    // For example, 592 wide gives a right edge of 591.
                    return new Handtekening { ImageSource = handtekeningImage, SelectionSourceRight = handtekeningImage.GetWidth() - 1, SelectionSourceBottom = handtekeningImage.GetHeight() - 1 };
                }
            }
        }

        /// <summary>
        /// Each read renders a new bitmap from the current strokes, so read it once after
        /// Confirmed.
        /// </summary>
        public Handtekening Result => CreateHandtekening(SignatureCanvasWidth, SignatureCanvasHeight);
		#endregion

		#region Commands
		[RelayCommand]
		private void Confirm()
		{
			Confirmed?.Invoke(this, EventArgs.Empty);
		}

        [RelayCommand]
        private void Cancel()
        {
            Cancelled?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region Explicit Interface
        System.Windows.Input.ICommand ICommandSource.EnableCommand => ConfirmCommand;
        System.Windows.Input.ICommand ICommandSource.DisableCommand => CancelCommand;
		#endregion

		#region Localization - labels
		/// <summary>Instruction copy across the top of the drawing area. Reads the
		/// active language: call RaiseLocalizedLabelChanges on a language
		/// switch.</summary>
        public string LabelInstruction => ResourceStore?.GetString("STROKEDRAWING_LABEL_INSTRUCTION") ?? string.Empty;

		/// <summary>Label of the clear action.</summary>
        public string LabelClear => ResourceStore?.GetString("STROKEDRAWING_LABEL_CLEAR") ?? string.Empty;

        /// <summary>Re-raise the localized labels - on a language switch.</summary>
        public void RaiseLocalizedLabelChanges()
        {
            OnPropertyChanged(nameof(LabelInstruction));
            OnPropertyChanged(nameof(LabelClear));
        }
        #endregion
    }
}
