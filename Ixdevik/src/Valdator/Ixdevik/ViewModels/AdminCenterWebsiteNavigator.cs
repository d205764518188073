using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Cloud.Dto;
using Valdator.Ixdevik.Extensions;
using Valdator.Ixdevik.ViewModels;
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// Default app implementation of admincenter navigation services.
    /// </summary>
    public class AdminCenterWebsiteNavigator : IAdminCenterWebsiteNavigator
    {
        /// <summary>
        /// The public admincenter management surface.
        /// </summary>
        private IConfigCenter _configCenter;

        /// <summary>
        /// The most recently downloaded admincenter website URLs.
        /// </summary>
        private ApplicationUrls _applicationUrls;

        /// <summary>
        /// Initializes a new instance of the admincenter website navigator.
        /// </summary>
        public AdminCenterWebsiteNavigator()
        {
            // The config center is fetched once per navigator, and every lookup below goes through
            // this instance.
            _configCenter = AdminCenterFactory.GetAdminCenter();
        }

        /// <summary>
        /// Navigates to the licensemanagement page.
        /// </summary>
        /// <param name="licenseId">The license whose licensemanagement page is requested.</param>
        public async Task NavigateToLicenseManagementAsync(string licenseId)
        {
            // Each navigation delegate falls back to a fixed address when nothing was fetched or
            // the property is null, so the browser still opens somewhere.
            await NavigateAsync(static applicationUrls => applicationUrls?.Licenses ?? "https://admincenter.example");
        }

        /// <summary>
        /// Navigates to the cloud account-management page for the active ixdevik licensee.
        /// </summary>
        public async Task NavigateToLicenseeDetailsAsync()
        {
            await NavigateAsync(applicationUrls => applicationUrls?.Account ?? "https://admincenter.example");
        }

        /// <summary>
        /// Navigates to the cloud webshop website.
        /// </summary>
        public async Task NavigateToWebshopAsync()
        {
            await NavigateAsync(static applicationUrls => applicationUrls?.Shop ?? "https://admincenter.example");
        }

        /// <summary>
        /// Navigates to the user-manual page.
        /// </summary>
        public async Task NavigateToManualAsync()
        {
            await NavigateAsync(static applicationUrls => applicationUrls?.Manual ?? "https://manual.example");
        }

        /// <summary>
        /// Returns the currently configured Controle organismen URL.
        /// </summary>
        public async Task<string> GetUrlToControleOrganismenAsync()
        {
            // This delegate reads from applicationUrls without a null check. When no URLs were
            // ever fetched, the exception is caught below and the caller receives an empty string.
            return await GetUrlToPageAsync(static applicationUrls => applicationUrls.ControleOrganismenInfo);
        }

        /// <summary>
        /// Computes one target URL from the admincenter response.
        /// </summary>
        /// <param name="createUrl">The delegate that derives one target URL from the admincenter response.</param>
        /// <returns>The computed target URL, or an empty string when unavailable.</returns>
        private async Task<string> GetUrlToPageAsync(Func<ApplicationUrls, string> createUrl)
        {
            // Resolve website links from admincenter when required
            if (_applicationUrls == null)
            {
                // The result is cached only on success. After a failed or unsuccessful call the
                // field stays null, so the next request queries the config center again.
                Response<ApplicationUrls> response = await _configCenter.GetUrlsAsync();

                if (response.IsSuccess)
                {
                    _applicationUrls = response.Result;
                }
            }

            try
            {
                // Compute the requested URL from the resolved website link collection
                return createUrl(_applicationUrls);
            }
            catch
            {
                // Any exception thrown by the delegate, including a null dereference, becomes an
                // empty string instead of propagating.
                return string.Empty;
            }
        }

        /// <summary>
        /// Determines whether one URL text represents a navigable web destination.
        /// </summary>
        /// <param name="url">The candidate URL text.</param>
        /// <returns><c>true</c> when the URL is valid; otherwise <c>false</c>.</returns>
        private bool IsUrlValid(string url)
        {
            // Only absolute http or https addresses pass this check. Shell execution would launch
            // whatever FileName names, so file paths or other schemes must be rejected here.
            return Uri.TryCreate(url, UriKind.Absolute, out Uri targetAddress) && (targetAddress.Scheme == Uri.UriSchemeHttp || targetAddress.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Computes one URL from the admincenter response and opens it when valid.
        /// </summary>
        /// <param name="createUrl">The delegate that derives the target URL from the admincenter response.</param>
        private async Task NavigateAsync(Func<ApplicationUrls, string> createUrl)
        {
            // Resolve website links from admincenter when required
            if (_applicationUrls == null)
            {
                // This uses the same cache-on-success rule as GetUrlToPageAsync. If you change one
                // of the two methods, change the other with it.
                Response<ApplicationUrls> response = await _configCenter.GetUrlsAsync();

                if (response.IsSuccess)
                {
                    _applicationUrls = response.Result;
                }
            }

            // Failures are swallowed, so a navigation that cannot resolve or start leaves no trace
            // for the caller.
            try
            {
                // Compute the requested URL from the resolved website link collection
                string url = createUrl(_applicationUrls);

                // Open the resolved page in the preferred browser
                if (IsUrlValid(url))
                {
                    // UseShellExecute must be true for a URL to open in the default browser; with
                    // it false, Process.Start tries to run the URL as an executable.
                    Process.Start(new ProcessStartInfo()
                    {
                        UseShellExecute = true,
                        FileName = url,
                    });
                }
            }
            catch
            {
            }
        }
    }
}
