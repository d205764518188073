using System;
using System.Threading;

public sealed class ScaleSettings : IAnimationSource
{
	private EventHandler progressChanged;

	/// <summary>
	/// Starts at 370 until it is first set.
	/// </summary>
	private double progress = 370d;

	public double GetProgress()
	{
		return progress;
	}

	public void SetProgress(double value)
	{
		// Setting an equal value does nothing, so listeners hear only real changes.
		if (progress.Equals(value))
		{
			return;
		}
		progress = value;
		progressChanged?.Invoke(this, EventArgs.Empty);
	}

	/// <summary>
	/// The lock-free compare-and-swap loop retries until no other thread has replaced the delegate
	/// in between.
	/// </summary>
	public void AddProgressListener(EventHandler value)
	{
		EventHandler current = progressChanged;
		EventHandler previous;
		do
		{
			previous = current;
			EventHandler combined = (EventHandler)Delegate.Combine(previous, value);
			current = Interlocked.CompareExchange(ref progressChanged, combined, previous);
		}
		while (current != previous);
	}

	public void RemoveProgressListener(EventHandler value)
	{
		EventHandler current = progressChanged;
		EventHandler previous;
		do
		{
			previous = current;
			EventHandler remaining = (EventHandler)Delegate.Remove(previous, value);
			current = Interlocked.CompareExchange(ref progressChanged, remaining, previous);
		}
		while (current != previous);
	}
}
