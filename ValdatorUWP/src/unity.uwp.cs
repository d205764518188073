/*
 * Reads the Windows system ID scoped to the app's publisher and returns it three ways: raw bytes,
 * an uppercase hex string and the name of its source.
 */
using System;
using System.Text;
using Windows.Storage.Streams;
using Windows.System.Profile;

namespace Valdator.UWP
{
	public class SysIdPubInfo
	{
		public String Source { get; set; }
		public String ValueString { get; set; }
		public byte[] ValueBytes { get; set; }
	}

    public static class Platform
	{
		public static SysIdPubInfo GetSysIdPub()
		{
			SystemIdentificationInfo systemIdPub = SystemIdentification.GetSystemIdForPublisher();
			DataReader reader = DataReader.FromBuffer(systemIdPub.Id);

			byte[] bytes = new byte[systemIdPub.Id.Length];
			reader.ReadBytes(bytes);

			StringBuilder builder = new StringBuilder();
			foreach (byte b in bytes)
			{
				// X2 pads each byte to two uppercase hex digits, so byte 10 becomes "0A" and the
				// string is twice the byte count.
				builder.Append(b.ToString("X2"));
			}
			String idString = builder.ToString();

			return new SysIdPubInfo(){ ValueString =  idString , ValueBytes = bytes, Source = systemIdPub.Source.ToString() };
		}

		
	}
}
