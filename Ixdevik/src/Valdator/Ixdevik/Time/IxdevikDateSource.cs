/*
 * Combines the system clock, a fixed date and several NTP servers, returning the latest time that
 * any of them reports within two seconds, and caches that value for the life of the instance.
 */
namespace Valdator.Ixdevik.Time
{
    /// <summary>
    /// Provides access to an accurate time source, cached for later accesses.
    /// </summary>
    public class IxdevikDateSource : IDateSource
    {
        IDateSource source;

        public IxdevikDateSource()
        {
            // A failing NTP source returns zero ticks, so it never wins the maximum. The fixed
            // date acts as a floor whenever its task finishes in time.
            var sources = new IDateSource[]
                {
                    new SystemDateSource(),

                    new FixedDate(2023, 6, 26),

                    new NtpDateSource( "time.nist.gov" ),
                    new NtpDateSource( System.Net.IPAddress.Parse( "129.6.15.28" ) ),

                    new NtpDateSource( "nist1-macon.macon.ga.us" ),
                    new NtpDateSource( System.Net.IPAddress.Parse( "98.175.203.200" ) ),

                    new NtpDateSource( "nist.expertsmi.com" ),
                    new NtpDateSource( System.Net.IPAddress.Parse("108.59.2.24" ) ),
                };

            MaxDateSource maxSource = new MaxDateSource(sources, System.TimeSpan.FromSeconds(2));

            // Only the first read queries the sources; later reads reuse that value without
            // advancing it.
            source = new CachedDateSource(maxSource);
        }

        public System.DateTime UtcNow
        {
            get { return source.UtcNow; }
        }
    }
}
