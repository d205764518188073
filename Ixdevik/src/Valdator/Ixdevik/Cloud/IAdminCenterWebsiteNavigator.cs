/*
 * Opens admin center pages asynchronously, including license management for a given ID, or fetches
 * a URL that may come back null.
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

		Task<string?> GetUrlToControleOrganismenAsync();
	}
}
