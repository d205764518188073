/*
 * Asks an NTP server over UDP port 123 for the current time and converts the reply's transmit
 * timestamp to a DateTime. A host name is resolved once and the address kept for later reads. Any
 * failure returns DateTime(0), which loses in MaxDateSource's maximum.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Valdator.Ixdevik.Time
{
    public class NtpDateSource : IDateSource
    {
        private readonly string m_ntpServerHostName;
        private IPAddress m_ntpServerIPAddress;

        public NtpDateSource(string ntpServerHostName)
        {
            m_ntpServerHostName = ntpServerHostName;
        }

        public NtpDateSource(IPAddress ntpServerIPAddress)
        {
            m_ntpServerIPAddress = ntpServerIPAddress;
        }

        public DateTime UtcNow
        {
            get
            {
                try
                {
                    // An NTP request is 48 bytes, all zero except the first header byte.
                    var ntpData = new byte[48];
                    ntpData[0] = 0x1B; // LI = 0 (no warning), VN = 3 (IPv4 only), Mode = 3 (Client Mode)

                    // A time server set in IXDEVIK_TIME_SERVER is asked instead of the one named here.
                    string server = Environment.GetEnvironmentVariable("IXDEVIK_TIME_SERVER");
                    if (!string.IsNullOrEmpty(server))
                    {
                        // The resolved address overwrites the stored one, so it stays in use for
                        // later reads even if the variable is removed.
                        m_ntpServerIPAddress = Dns.GetHostAddresses(server)[0];
                    }
                    if (m_ntpServerIPAddress == null)
                    {
                        // Only when constructed from a host name; the first address in the list is
                        // used.
                        m_ntpServerIPAddress = Dns.GetHostEntry(m_ntpServerHostName).AddressList[0];
                    }
                    var endPoint = new IPEndPoint(m_ntpServerIPAddress, 123);

                    // IPv4 only, so an IPv6 address from DNS fails and lands in the catch.
                    using (var s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    {
                        s.SendTimeout = 2000;
                        s.ReceiveTimeout = 2000;
                        s.Connect(endPoint);
                        s.Send(ntpData);
                        // The reply overwrites the request buffer in place.
                        s.Receive(ntpData);
                        s.Close();
                    }

                    // Bytes 40 to 43 hold the transmit timestamp's whole seconds since 1900 and
                    // bytes 44 to 47 its fraction of 2^32, both big-endian.
                    ulong intPart = ((ulong)ntpData[40] << 24) | ((ulong)ntpData[41] << 16) | ((ulong)ntpData[42] << 8) | ntpData[43];
                    ulong fractPart = ((ulong)ntpData[44] << 24) | ((ulong)ntpData[45] << 16) | ((ulong)ntpData[46] << 8) | ntpData[47];

                    // e.g. intPart 10 and fractPart 0x80000000 give 10000 + 500 = 10500 ms.
                    var milliseconds = intPart * 1000 + (fractPart * 1000) / 0x100000000L;
                    // The result has Kind Unspecified even though the value is UTC.
                    var utc = new DateTime(1900, 1, 1);
                    utc = utc.AddMilliseconds((long)milliseconds);
                    return utc;
                }
                catch
                {
                    // Equals DateTime.MinValue.
                    return new DateTime(0);
                }
            }
        }
    }
}
