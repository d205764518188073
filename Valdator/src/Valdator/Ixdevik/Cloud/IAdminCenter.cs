using Valdator.Ixdevik.Authorization.Online;

namespace Valdator.Ixdevik.Cloud
{
    /// <summary>
    /// The admin centre as the licence and usage-statistics code reach it: its configuration,
    /// logging and news calls and its licence calls, answered by one proxy (AdminCenterProxy).
    /// </summary>
    public interface IAdminCenter : IConfigCenter, ILicenseCenter
    {
    }
}
