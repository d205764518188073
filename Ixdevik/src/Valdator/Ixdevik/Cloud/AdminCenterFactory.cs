/*
 * Keeps one process-wide IAdminCenter: a CloudClient talking through HttpBackend to the backend
 * URL from IIxdevikSettings.
 */
using Valdator.Globalization;
using Valdator.Ixdevik.Cloud;
using System;

namespace Valdator.Ixdevik.Cloud
{
    /// <summary>
    /// Factory for AdminCenter; singleton instance in applications
    /// </summary>
    public static class AdminCenterFactory
    {
        private static IAdminCenter _adminCenter;

        public static void InitAdminCenter(IResourceStore resourceStore)
        {
            _adminCenter = new CloudClient(
                new HttpBackend(new Uri(DIContainer.Instance.Get<IIxdevikSettings>().BackendAPIURL)), resourceStore);
        }

        /// <summary>
        /// Returns null until InitAdminCenter runs. Calling InitAdminCenter again replaces the
        /// instance.
        /// </summary>
        public static IAdminCenter GetAdminCenter() => _adminCenter;
    }
}
