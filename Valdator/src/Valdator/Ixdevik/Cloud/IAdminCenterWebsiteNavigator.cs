/*
 * Opens admin center pages for the shop, a license, the manual and licensee details, and returns
 * the ControleOrganismen URL rather than opening it.
 */
using System.Threading.Tasks;

namespace Valdator.Ixdevik.Cloud
{
    public interface IAdminCenterWebsiteNavigator
    {
        Task NavigateToWebshopAsync();
        Task NavigateToLicenseManagementAsync(string licenseId);
        Task NavigateToManualAsync();
        Task NavigateToLicenseeDetailsAsync();
        Task<string> GetUrlToControleOrganismenAsync();
    }
}
