/*
 * Release data with links and a message. Required is nullable, so a missing value differs from
 * false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Valdator.Ixdevik.Cloud.Dto
{
	public class VersionInfo
	{
		public string Version { get; set; }
        public string ReleaseNotesLink { get; set; }
        public string DownloadLink { get; set; }
        public string CustomMessage { get; set; }
        public bool? Required { get; set; }
	}
}
