/*
 * Data holder with settable string links: Shop, Account, Licenses, Manual and
 * ControleOrganismenInfo.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Valdator.Ixdevik.Cloud.Dto
{
	public class ApplicationUrls
	{
		public string Shop { get; set; }
        public string Account { get; set; }
		public string Licenses { get; set; }
        public string Manual { get; set; }
        public string ControleOrganismenInfo { get; set; }
    }
}
