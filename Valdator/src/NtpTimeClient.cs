/*
 * Gets the current time from an NTP server over UDP port 123 and returns it as a DateTime, or new
 * DateTime(0) if any step throws. Without an override, the address is either given directly or
 * resolved from the host name on the first call and then reused on later calls.
 */
using System;
using System.Net;
using System.Net.Sockets;

public sealed class NtpTimeClient : IClock
{
    private readonly string host;
    private IPAddress address;

    public NtpTimeClient(string host)
    {
        this.host = host;
    }

    public NtpTimeClient(IPAddress address)
    {
        this.address = address;
    }

    public DateTime GetNow()
    {
        DateTime result;
        try
        {
            // One 48-byte buffer serves as both the request, with only its first byte set, and the
            // reply.
            var data = new byte[48];
            data[0] = 27;
            // A time server set in IXDEVIK_TIME_SERVER is asked instead of the one named here.
            string server = Environment.GetEnvironmentVariable("IXDEVIK_TIME_SERVER");
            if (!string.IsNullOrEmpty(server))
            {
                address = Dns.GetHostAddresses(server)[0];
            }
            if (address == null)
            {
                address = Dns.GetHostEntry(host).AddressList[0];
            }
            var endPoint = new IPEndPoint(address, 123);
            using (var socket = new Socket(endPoint.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                // Send and receive each time out after two seconds. A timeout throws, and the
                // catch turns it into the zero result.
                socket.SendTimeout = 2000;
                socket.ReceiveTimeout = 2000;
                socket.Connect(endPoint);
                socket.Send(data);
                socket.Receive(data);
                socket.Close();
            }

            // Bytes 40–43 are big-endian whole seconds since 1900, and bytes 44–47 a fraction in
            // units of 2^-32 s. For example, fraction 0x80000000 adds 500 ms. Both products fit in
            // a ulong.
            ulong seconds = (ulong)data[40] << 24 | (ulong)data[41] << 16 | (ulong)data[42] << 8 | data[43];
            ulong fraction = (ulong)data[44] << 24 | (ulong)data[45] << 16 | (ulong)data[46] << 8 | data[47];
            ulong milliseconds = seconds * 1000ul + fraction * 1000ul / 4294967296ul;
            // The result has DateTimeKind.Unspecified, though NTP time is UTC.
            result = new DateTime(1900, 1, 1);
            result = result.AddMilliseconds((long)milliseconds);
        }
        catch
        {
            // DateTime(0) equals DateTime.MinValue, which callers can test for.
            result = new DateTime(0L);
        }
        return result;
    }
}
