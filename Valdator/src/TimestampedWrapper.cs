/*
 * Reads the wrapped clock on the first GetNow only; every later call returns that same time.
 */
using System;

public sealed class TimestampedWrapper : IClock
{
	private readonly Lazy<DateTime> timestamp;

	public TimestampedWrapper(IClock clock)
	{
		if (clock == null)
			throw new ArgumentNullException(nameof(clock));
		timestamp = new Lazy<DateTime>(() => clock.GetNow());
	}

	public DateTime GetNow()
	{
		return timestamp.Value;
	}
}
