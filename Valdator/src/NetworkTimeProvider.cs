/*
 * Supplies the current time from eight clock sources that TimestampAggregator combines with a
 * two-second timeout, wrapped in TimestampedWrapper. The chain is built once per instance in the
 * constructor, and GetNow forwards every call to it.
 */
using System;
using System.Net;

public sealed class NetworkTimeProvider : IClock
{
	private IClock clock;

	public NetworkTimeProvider()
	{
		IClock[] clocks = new IClock[8]
		{
			new TimeSourceProvider(),
			new DateValue(2023, 6, 26),
			new NtpTimeClient("0.nl.pool.ntp.org"),
			new NtpTimeClient(IPAddress.Parse("134.117.0.117")),
			new NtpTimeClient("1.nl.pool.ntp.org"),
			new NtpTimeClient(IPAddress.Parse("133.127.0.117")),
			new NtpTimeClient("2.nl.pool.ntp.org"),
			new NtpTimeClient(IPAddress.Parse("136.89.0.117"))
		};
		TimeSpan timeout = TimeSpan.FromSeconds(2.0);
		clock = new TimestampedWrapper(new TimestampAggregator(clocks, timeout));
	}

	public DateTime GetNow()
	{
		return clock.GetNow();
	}
}
