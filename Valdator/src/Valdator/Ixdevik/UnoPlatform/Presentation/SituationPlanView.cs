/*
 * Hosts the situation-plan screen and connects it to the view model held in its DataContext. When
 * the DataContext changes, the control checks its type, gives it the current host width,
 * initializes it and subscribes to its text-editor requests. Two AutoSuggestBoxes offer width
 * presets and write the chosen value back to the view model. Dragging a splitter grid sets the
 * view model's PanelWidth. Pressing the splitter records a grab offset and a target column, moving
 * reads them, and releasing clears them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Foundation;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Valdator.Ixdevik.UnoPlatform.Controls;
using Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class SituationPlanView : UserControl
	{
		public SituationPlanView()
		{
			// These resources are set before InitializeComponent so that the markup it loads can
			// look up these keys.
			this.Resources[nameof(FlyOutNodeSelectionMenu.CollapsWidth)] = FlyOutNodeSelectionMenu.CollapsWidth;
			this.Resources["CollapsWidth"] = new GridLength(FlyOutNodeSelectionMenu.CollapsWidth);
			this.Resources["CategoriesNodeColumnWidth"] = new GridLength(FlyOutNodeSelectionMenu.CategoriesNodeColumnWidth);

			this.InitializeComponent();
			// The view model and its render target name their changes by hidden strings, which no
			// change path matches: the bindings are re-read on each change of either.
			Util.ViewModelBindingsRefresher.Attach(this, () => Bindings?.Update());
			Util.ViewModelBindingsRefresher.Attach(this, () => Bindings?.Update(), () => ViewModel?.RenderTargetBindeable);

			WireEditableValueField(
				box: WallWidthEditor,
				presets: () => ViewModel?.DefaultWidths,
				commit: value =>
				{
					if (ViewModel is not null)
					{
						ViewModel.DefaultWidth = value;
					}
				});

			WireEditableValueField(
				box: LineWidthEditor,
				presets: () => ViewModel?.DefaultLineWidths,
				commit: value =>
				{
					if (ViewModel is not null)
					{
						ViewModel.DefaultLineWidth = value;
					}
				});

			// Sets the starting width of the menu column to a fixed 370.
			MenuColumn.Width = new GridLength(370);
		}

		public static readonly DependencyProperty IsFlyOutOpenProperty =
			DependencyProperty.Register(
				nameof(IsFlyOutOpen),
				typeof(bool),
				typeof(SituationPlanView),
				new PropertyMetadata(false));

		/// <summary>
		/// Null whenever the DataContext is missing or is not the plan view model.
		/// </summary>
		public IGrondplanScreenBindeable? ViewModel => this.DataContext as IGrondplanScreenBindeable;

		public bool IsFlyOutOpen
		{
			get => (bool)GetValue(IsFlyOutOpenProperty);
			private set => SetValue(IsFlyOutOpenProperty, value);
		}

		public GridLength AsGridLength(double value)
		{
			return new GridLength(value);
		}

		public bool CanResizePanel(bool isModeSelect, bool isModeDraw, bool isModeLooseSymbols)
		{
			// True when any one of the three modes is active.
			return isModeSelect || isModeDraw || isModeLooseSymbols;
		}

		public bool CanShowPropertyGrid(bool isModeSelect, object mainSelectedObject)
		{
			return isModeSelect && mainSelectedObject is not null;
		}

		/// <summary>
		/// The presets that contain the typed text (any case); all of them while nothing is typed.
		/// </summary>
		private static List<string> FilterPresets(IEnumerable<string>? presets, string? text)
		{
			if (presets is null)
			{
				return new List<string>();
			}

			// The typed text is trimmed before matching, so with presets "100" and "150" the text
			// " 10 " keeps only "100". Null presets are dropped only while there is text to match.
			return string.IsNullOrWhiteSpace(text)
				? presets.ToList()
				: presets.Where(p => p != null && p.Contains(text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
		}

		private static void WireEditableValueField(
			AutoSuggestBox box,
			Func<IEnumerable<string>?> presets,
			ValueCallback<string> commit)
		{
			box.GotFocus += (_, _) =>
			{
				// Each focus shows the full, unfiltered preset list again.
				box.ItemsSource = presets();
			};

			box.TextChanged += (_, args) =>
			{
				// Only typing refilters the list, so text set by the control itself, such as a
				// chosen suggestion, leaves the list unchanged.
				if (args.Reason != AutoSuggestionBoxTextChangeReason.UserInput)
				{
					return;
				}
				if (presets() is null)
				{
					return;
				}
				box.ItemsSource = FilterPresets(presets(), box.Text);
			};

			box.SuggestionChosen += (_, args) =>
			{
				// Choosing a suggestion, submitting and losing focus each commit, so a single edit
				// can reach the view model more than once. Empty text is committed as an empty
				// string.
				commit(args.SelectedItem?.ToString() ?? box.Text ?? string.Empty);
			};

			box.QuerySubmitted += (_, args) =>
			{
				commit(args.QueryText ?? string.Empty);
			};

			box.LostFocus += (_, _) =>
			{
				commit(box.Text ?? string.Empty);
			};
		}

		public double CalculateMenuWidth(double panelWidth, bool isFlyOutOpen)
		{
			double totalWidth = panelWidth;

			// For example, a panel width of 300 with the fly-out open gives 300 plus FlyOutWidth.
			if (isFlyOutOpen)
			{
				totalWidth += FlyOutNodeSelectionMenu.FlyOutWidth;
			}

			return totalWidth;
		}

		protected override void OnDataContextChanged(DependencyPropertyChangedEventArgs e)
		{

			// Null is accepted, since it means the control has no view model.
			if (e.NewValue is not null and not IGrondplanScreenBindeable)
			{
				throw new InvalidOperationException("Expected DataContext to implement " + typeof(IGrondplanScreenBindeable).FullName);
			}

			if (e.OldValue is IGrondplanScreenBindeable oldVM)
			{
				// The old view model is unsubscribed first so that its editor requests stop
				// reaching this view.
				oldVM.RequestOpenTekstEditor -= ViewModel_RequestOpenTekstEditor;
			}

			if (this.ViewModel is IGrondplanScreenBindeable vm)
			{
				// The width is set before Initialize so that initialization sees the host's
				// current size.
				vm.PanelHostWidth = this.CoordinateRef.ActualWidth;
				vm.Initialize();
				vm.RequestOpenTekstEditor += ViewModel_RequestOpenTekstEditor;
			}
		}

		private void CoordinateRef_SizeChanged(object sender, SizeChangedEventArgs e)
		{			
			if (this.ViewModel is IGrondplanScreenBindeable vm)
			{
				vm.PanelHostWidth = e.NewSize.Width;
			}
		}

		private void ViewModel_RequestOpenTekstEditor(object? sender, ItemEventArgs e)
		{
			// Defer so the call site has fully closed before the inline editor opens over the
			// render target.
			this.DispatcherQueue.TryEnqueue(() =>
			{
				RenderTargetControl.OpenInlineEditor(e);
			});
		}


		/// <summary>
		/// Set on pointer press and cleared on release. While it is null, pointer moves do nothing.
		/// </summary>
		private double? _grabOffset;
		private ColumnDefinition? _captionElem;

		private void CustomizableCursorGrid_PointerEntered(object sender, PointerRoutedEventArgs e)
		{
			if (sender is CustomizableCursorGrid grid)
			{
				grid.ChangeCursor(InputSystemCursor.Create(InputSystemCursorShape.SizeWestEast));
			}
		}
		private void CustomizableCursorGrid_PointerPressed(object sender, PointerRoutedEventArgs e)
		{
			if (sender is CustomizableCursorGrid grid)
			{
				grid.CapturePointer(e.Pointer);

				// Initial relative offset = mouse X - panel X
				_grabOffset = e.GetCurrentPoint(CoordinateRef).Position.X - (ViewModel?.PanelWidth ?? 0);


				grid.ChangeCursor(InputSystemCursor.Create(InputSystemCursorShape.SizeWestEast));
				_captionElem = MenuColumn;
			}
		}

		private void CustomizableCursorGrid_PointerMoved(object sender, PointerRoutedEventArgs e)
		{
			if (sender is UIElement)
			{
				if (_grabOffset is double offset)
				{
					Point mousePos = e.GetCurrentPoint(CoordinateRef).Position;


					if (_captionElem != null)
					{
						if (ViewModel is IGrondplanScreenBindeable vm)
						{
							vm.PanelWidth = mousePos.X - offset;
						}
					}
				}
			}
		}

		private void CustomizableCursorGrid_PointerReleased(object sender, PointerRoutedEventArgs e)
		{
			if (sender is Grid grid)
			{
				// Releasing capture and clearing both fields ends the drag, so further moves no
				// longer resize the panel.
				grid.ReleasePointerCapture(e.Pointer);

				this._grabOffset = null;
				_captionElem = null;
			}
		}
	}
}
