using Valdator.Ixdevik.UiTestBridge;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions.Navigation;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class DisclaimerPage : Page, IForceBindingsUpdate
{
	/// <summary>
	/// Slack in pixels so fractional offsets or rounding still count as the bottom or as no
	/// scrolling; e.g. 3.5 px of scrollable height counts as none.
	/// </summary>
	private const double BottomToleranceInPixels = 4d;
	private bool _reachedBottom;

	public DisclaimerPage(IDisclaimerBindeable viewModel)
	{
		// Set before InitializeComponent so x:Bind to ViewModel sees the view model on first
		// update.
		DataContext = viewModel;
		InitializeComponent();
		Loaded += OnLoaded;
		Unloaded += OnUnloaded;
	}

	public IDisclaimerBindeable? ViewModel => DataContext as IDisclaimerBindeable;

	private void OnLoaded(object sender, RoutedEventArgs e)
	{
		BodyScroll.ViewChanged += OnBodyScrollViewChanged;
		BodyScroll.SizeChanged += OnBodyScrollSizeChanged;
		// Low priority runs after layout, so ScrollableHeight is measured before the first check.
		DispatcherQueue.TryEnqueue(DispatcherQueuePriority.Low, UpdateReadStateFromLayout);
	}

	private void OnUnloaded(object sender, RoutedEventArgs e)
	{
		BodyScroll.ViewChanged -= OnBodyScrollViewChanged;
		BodyScroll.SizeChanged -= OnBodyScrollSizeChanged;
		// Detaches its own handlers; a page loaded again will not rewire the scroll events.
		Loaded -= OnLoaded;
		Unloaded -= OnUnloaded;
	}

	private void OnBodyScrollViewChanged(object? sender, ScrollViewerViewChangedEventArgs e) =>
		UpdateReadStateFromLayout();

	private void OnBodyScrollSizeChanged(object sender, SizeChangedEventArgs e) =>
		UpdateReadStateFromLayout();

	/// <summary>
	/// Keep <see cref="IDisclaimerBindeable.HasReadToEnd"/> in sync with the current scroll layout.
	/// Handles short text that does not need scrolling and avoids a stale false state after resize.
	/// Stays true once the reader reached the end of the body.
	/// </summary>
	private void UpdateReadStateFromLayout()
	{
		if (ViewModel is not { } viewModel)
		{
			return;
		}

		if (_reachedBottom)
		{
			viewModel.HasReadToEnd = true;
			return;
		}

		// Before layout both heights are zero; leaving the state untouched avoids marking
		// unmeasured text as read.
		if (BodyScroll.ActualHeight <= 0d || BodyScroll.ExtentHeight <= 0d)
		{
			return;
		}

		var scrollable = BodyScroll.ScrollableHeight;
		if (scrollable <= BottomToleranceInPixels)
		{
			viewModel.HasReadToEnd = true;
			return;
		}

		if (BodyScroll.VerticalOffset >= scrollable - BottomToleranceInPixels)
		{
			// Latches so a later scroll up or resize keeps HasReadToEnd true.
			_reachedBottom = true;
			viewModel.HasReadToEnd = true;
			return;
		}

		viewModel.HasReadToEnd = false;
	}

	/// <summary>
	/// Implementation of IForceBindingsUpdate.ForceBindingsUpdateAsync.
	/// Forces an update of all x:Bind bindings in this view.
	/// </summary>
	System.Threading.Tasks.ValueTask IForceBindingsUpdate.ForceBindingsUpdateAsync()
	{
		Bindings?.Update();
		return System.Threading.Tasks.ValueTask.CompletedTask;
	}
}
