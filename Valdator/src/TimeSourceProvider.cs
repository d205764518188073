/*
 * Supplies the current time through IClock, always in UTC.
 */
using System;
using System.Runtime.CompilerServices;

public sealed class TimeSourceProvider : IClock
{
	[SpecialName]
	public DateTime GetNow()
	{
		return DateTime.UtcNow;
	}
}
