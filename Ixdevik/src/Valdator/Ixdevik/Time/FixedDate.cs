/*
 * Returns the same UTC midnight on every read. The DateTime overload keeps only the calendar day,
 * so 14:30 local time on some day becomes 00:00 UTC that same day, with no time-zone conversion.
 */
namespace Valdator.Ixdevik.Time
{
    /// <summary>
    /// Provides a fixed time point.
    /// </summary>
    public class FixedDate : IDateSource
    {
        readonly System.DateTime date;

        public FixedDate(int year, int month, int day)
        {
            date = new System.DateTime(year, month, day, 0, 0, 0, System.DateTimeKind.Utc);
        }

        public FixedDate(System.DateTime date)
            : this(date.Year, date.Month, date.Day)
        {
        }

        public System.DateTime UtcNow
        {
            get { return date; }
        }
    }
}
