/*
 * Holds the URL strings returned by the admin center's URL request, one property per destination.
 */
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
