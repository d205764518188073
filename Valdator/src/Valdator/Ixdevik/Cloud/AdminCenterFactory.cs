/*
 * Keeps one static admin center proxy, built over an HttpBackend whose base address is the string
 * IFileInfo.GetFileName returns. GetAdminCenter returns null until InitAdminCenter runs, and each
 * init replaces the instance.
 */
using Valdator.Globalization;

namespace Valdator.Ixdevik.Cloud
{
    internal static class AdminCenterFactory
    {
        private static IAdminCenter m_adminCenter;

        public static void InitAdminCenter(ResourceStore resourceStore)
        {
            m_adminCenter = new AdminCenterProxy(new HttpBackend(new System.Uri(ServiceHost.GetServiceLocator().GetRequiredService<IFileInfo>().GetFileName())), resourceStore);
        }

        public static IAdminCenter GetAdminCenter()
        {
            return m_adminCenter;
        }
    }
}
