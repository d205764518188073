/*
 * Holds one width value, starting at 370, and raises the registered listeners only when a set
 * changes it.
 */
using System;
using System.Threading;

public sealed class ScaleSettings : IAnimationSource
{
	private EventHandler widthChanged;

	private double width = 370d;

	public double GetPanelWidth()
	{
		return width;
	}

	public void SetPanelWidth(double value)
	{
		// double.Equals treats NaN as equal to NaN, so setting NaN twice raises the event once.
		if (width.Equals(value))
		{
			return;
		}
		width = value;
		widthChanged?.Invoke(this, EventArgs.Empty);
	}

	/// <summary>
	/// The compare-exchange loop retries until no other thread swapped the delegate in between, so
	/// concurrent adds are not lost.
	/// </summary>
	public void AddPanelWidthListener(EventHandler value)
	{
		EventHandler current = widthChanged;
		EventHandler previous;
		do
		{
			previous = current;
			EventHandler combined = (EventHandler)Delegate.Combine(previous, value);
			current = Interlocked.CompareExchange(ref widthChanged, combined, previous);
		}
		while (current != previous);
	}

	public void RemovePanelWidthListener(EventHandler value)
	{
		EventHandler current = widthChanged;
		EventHandler previous;
		do
		{
			previous = current;
			EventHandler remaining = (EventHandler)Delegate.Remove(previous, value);
			current = Interlocked.CompareExchange(ref widthChanged, remaining, previous);
		}
		while (current != previous);
	}
}
