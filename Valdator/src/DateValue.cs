/*
 * Fixed clock that reports one UTC midnight for a given date; the DateTime constructor keeps only
 * year, month and day, dropping time of day and kind.
 */
using System;

public sealed class DateValue : IClock
{
    private DateTime _dateTime;

    public DateValue(int year, int month, int day)
    {
        _dateTime = new DateTime(year, month, day, 0, 0, 0, DateTimeKind.Utc);
    }

    public DateValue(DateTime date) : this(date.Year, date.Month, date.Day)
    {
    }

    public DateTime GetNow()
    {
        return _dateTime;
    }
}
