/*
 * Shows a dimmed progress card over the shell's overlay host and returns a handle for updating and
 * closing it. Show builds the card, keeps references to its message text and progress bar, and
 * wraps them in an OverlayHandle together with a removal action. Report sends updates to the
 * message text's dispatcher queue. Dispose runs the removal once, and reports made after that
 * change nothing.
 */
using System;
using System.Numerics;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.UI;

namespace Valdator.Ixdevik.UnoPlatform.Uno;

internal sealed class ProgressOverlay : IDialogService2
{
	public IProgressReporter Show(String caption, String message)
	{
		var remove = ShowProgressOverlay(Presentation.Shell.Current.OverlayHost, caption, message, out var messageText, out var bar);
		return new OverlayHandle(remove, messageText, bar);
	}

	private static Action ShowProgressOverlay(Grid overlayHost, String caption, String message, out TextBlock messageText, out ProgressBar bar)
	{
		var overlay = new Grid
		{
			Background = new SolidColorBrush(Color.FromArgb(0x80, 0x00, 0x00, 0x00)), // semi-transparent black
		};

		// Theme brushes are used when the application resources define them; otherwise a mid-gray
		// border and a white background are used instead.
		var borderBrush = Application.Current.Resources.TryGetValue("ApplicationForegroundThemeBrush", out var brush)
			? (Brush) brush
			: new SolidColorBrush(Color.FromArgb(0xFF, 0x80, 0x80, 0x80));
		var backgroundBrush = Application.Current.Resources.TryGetValue("ApplicationPageBackgroundThemeBrush", out brush)
			? (Brush) brush
			: new SolidColorBrush(Color.FromArgb(0xFF, 0xFF, 0xFF, 0xFF));

		var captionText = new TextBlock
		{
			Text = caption,
			HorizontalAlignment = HorizontalAlignment.Center,
			FontSize = 16,
			FontWeight = FontWeights.SemiBold,
		};

		var text = new TextBlock
		{
			Text = message,
			HorizontalAlignment = HorizontalAlignment.Center,
			TextAlignment = Microsoft.UI.Xaml.TextAlignment.Center,
			TextWrapping = TextWrapping.Wrap,
			FontSize = 13,
		};

		// Starts indeterminate; the first Report that carries a fraction switches it to a
		// determinate 0 to 1 range.
		var progress = new ProgressBar
		{
			IsIndeterminate = true,
			MinWidth = 280,
			HorizontalAlignment = HorizontalAlignment.Stretch,
		};

		messageText = text;
		bar = progress;

		var stack = new StackPanel
		{
			Spacing = 12,
			Padding = new Thickness(24, 20, 24, 20),
			MinWidth = 320,
		};

		stack.Children.Add(captionText);
		stack.Children.Add(text);
		stack.Children.Add(progress);

		// Visible card: a 1px border around the content with a theme drop shadow.
		var windowBorder = new Border
		{
			Background = backgroundBrush,
			BorderBrush = borderBrush,
			BorderThickness = new Thickness(1),
			CornerRadius = new CornerRadius(8),
			Child = stack,
			Shadow = new ThemeShadow(),
			Translation = new Vector3(0, 0, 32),
		};

		var dialogContainer = new StackPanel
		{
			VerticalAlignment = VerticalAlignment.Center,
			HorizontalAlignment = HorizontalAlignment.Center,
		};

		dialogContainer.Children.Add(windowBorder);

		overlay.Children.Add(dialogContainer);

		// The host becomes visible here and is collapsed by the removal action only once its last
		// child is gone, so overlays stacked by several Show calls keep it visible until all of
		// them are closed.
		overlayHost.Visibility = Visibility.Visible;
		overlayHost.Children.Add(overlay);

		Action remove = () =>
		{
			// Untangle the visual tree explicitly before removing the overlay,
			// so that detached elements are not laid out again.
			windowBorder.Child = null;
			stack.Children.Clear();
			dialogContainer.Children.Clear();
			overlay.Children.Clear();
			overlayHost.Children.Remove(overlay);
			if (overlayHost.Children.Count == 0)
			{
				overlayHost.Visibility = Visibility.Collapsed;
			}
		};
		return remove;
	}

	private sealed class OverlayHandle : IProgressReporter, IDisposable
	{
		private readonly TextBlock m_message;
		private readonly ProgressBar m_bar;
		private Action? m_remove;

		public OverlayHandle(Action remove, TextBlock message, ProgressBar bar)
		{
			m_remove = remove;
			m_message = message;
			m_bar = bar;
		}

		public void Report(string? message, double? fraction)
		{
			// Without a dispatcher queue the update is dropped silently.
			var dispatcher = m_message?.DispatcherQueue;
			if (dispatcher == null)
			{
				return;
			}
			dispatcher.TryEnqueue(() =>
			{
				// Checked inside the queued callback because Dispose may run between enqueueing
				// and execution; a closed overlay is then left untouched.
				if (m_remove == null)
				{
					return; // already closed
				}
				if (message != null)
				{
					m_message!.Text = message;
				}
				if (fraction is double f)
				{
					m_bar.IsIndeterminate = false;
					m_bar.Minimum = 0;
					m_bar.Maximum = 1;
					// Out-of-range fractions are clamped, so 1.4 shows as full and -0.2 shows as
					// empty.
					m_bar.Value = System.Math.Clamp(f, 0, 1);
				}
			});
		}

		public void Dispose()
		{
			// Clearing the field before invoking makes a second Dispose a no-op and tells pending
			// Report callbacks to skip their update.
			var remove = m_remove;
			m_remove = null;
			remove?.Invoke();
		}
	}
}
