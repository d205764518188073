using System;
using System.Net;

namespace Valdator.Ixdevik.Time
{
    /// <summary>
    /// Current UTC taken as the latest of the local clock, a fixed minimum date and several NTP
    /// servers, then cached.
    /// </summary>
    internal class IxdevikDateSource : IDateSource
    {
        private IDateSource m_cache;

        public IxdevikDateSource()
        {
            // Taking the maximum means a clock set backwards cannot produce an earlier date than
            // the fixed one or a reachable server.
            MaxDateSource maxDateSource = new MaxDateSource(new IDateSource[]
            {
                new SystemDateSource(), // System date source
                new FixedDate(2023, 6, 26), // Hardcoded date, will always be earlier than actual date

                new NtpDateSource("time.google.com"), // google ntp resolver
                new NtpDateSource(IPAddress.Parse("216.239.35.0")), // google ntp server

                new NtpDateSource("pool.ntp.org"), // generic ntp server pool
                new NtpDateSource(IPAddress.Parse("162.159.200.1")), // generic ntp server pool

                new NtpDateSource("ntp.telenet.be"), // Telenet ntp
                new NtpDateSource(IPAddress.Parse("195.130.132.21"))
            },
            TimeSpan.FromSeconds(2));

            m_cache = new CachedDateSource(maxDateSource);
        }

        public DateTime UtcNow => m_cache.UtcNow;
    }
}
