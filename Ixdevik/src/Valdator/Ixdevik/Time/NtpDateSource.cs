namespace Valdator.Ixdevik.Time
{
	/// <summary>
	/// Provides access time from an Network Time Protocol (NTP) server.
	/// </summary>
	public class NtpDateSource : IDateSource
	{
		/// <summary>
		/// Only one of the two fields is set by each constructor.
		/// </summary>
		readonly string ntpServerHostName;
		System.Net.IPAddress serverAddress;

		public NtpDateSource( string ntpServerHostName )
		{
			this.ntpServerHostName = ntpServerHostName;
		}

		public NtpDateSource( System.Net.IPAddress ntpServerIPAddress )
		{
			serverAddress = ntpServerIPAddress;
		}

		/// <summary>
		/// Sends one request and reads the transmit timestamp at bytes 40 to 47: a 32.32
		/// fixed-point count of seconds since 1900. Any failure, including a timeout, returns
		/// DateTime(0), which never wins under MaxDateSource.
		/// </summary>
		public System.DateTime UtcNow
		{
			get
			{
				try
				{
					var ntpData = new byte[48];
					ntpData[0] = 0x1B;//LeapIndicator = 0 (no warning), VersionNum = 3 (IPv4 only), Mode = 3 (Client Mode)

					// The resolved address is kept, so the name lookup happens only on the first
					// successful read.
					if (serverAddress == null)//if an IPAddress instance has not been provided, resolve the host name to the IP address(es) it is bound to
						serverAddress = System.Net.Dns.GetHostEntry(ntpServerHostName).AddressList[0];//The dns servers are returned in a FIFO queue (the first one is either the first one specified in the network configuration file or, if there is no entry in this file, the first one to respond on the dns request).

					var ipEndpoint = new System.Net.IPEndPoint(serverAddress, 123);//ntp protocol uses port 123

					// An IPv4 socket only, so an IPv6 first address fails and falls into the
					// catch.
					using (System.Net.Sockets.Socket socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp))
					{
						socket.SendTimeout = 2000;//time in milliseconds
						socket.ReceiveTimeout = 2000;//time in milliseconds

						socket.Connect(ipEndpoint);
						socket.Send(ntpData);
						socket.Receive(ntpData);
						socket.Close();
					}

					ulong intPart = (ulong)ntpData[40] << 24 | (ulong)ntpData[41] << 16 | (ulong)ntpData[42] << 8 | ntpData[43];
					ulong fractPart = (ulong)ntpData[44] << 24 | (ulong)ntpData[45] << 16 | (ulong)ntpData[46] << 8 | ntpData[47];

					// The fraction is scaled to milliseconds. For example, fractPart 0x80000000
					// adds 500 ms.
					var milliseconds = (intPart * 1000) + ((fractPart * 1000) / 0x100000000L);
					// The Kind is Unspecified here, although the value is UTC.
					var networkDateTime = new System.DateTime(1900, 1, 1);
					networkDateTime = networkDateTime.AddMilliseconds((long)milliseconds);

					return networkDateTime;
				}
				catch
				{
					return new System.DateTime(0);//1 January 0001
				}
			}
		}
	}
}
