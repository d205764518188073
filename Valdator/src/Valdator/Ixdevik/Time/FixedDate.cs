/*
 * Reports one fixed date at midnight UTC on every read, e.g. a value at 14:30 becomes 00:00 of the
 * same day.
 */
using System;

namespace Valdator.Ixdevik.Time
{
    public class FixedDate : IDateSource
    {
        private readonly DateTime m_date;

        public FixedDate(int year, int month, int day)
        {
            m_date = new DateTime(year, month, day, 0, 0, 0, DateTimeKind.Utc);
        }

        /// <summary>
        /// Keeps only year, month and day of the argument, dropping its time and Kind.
        /// </summary>
        public FixedDate(DateTime date) : this(date.Year, date.Month, date.Day)
        {
        }

        public DateTime UtcNow => m_date;
    }
}
