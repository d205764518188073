/*
 * Reports only whether the current session is a remote one.
 */
namespace Valdator.Ixdevik.Authorization.Online.DeviceInfo
{
    public interface ISessionInformation
    {
        bool IsRemoteSession { get; }
    }
}
