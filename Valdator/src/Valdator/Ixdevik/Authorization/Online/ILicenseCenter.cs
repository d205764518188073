/*
 * Obtains a signed lease wrapped in a Response, either by activating a key for a device or by
 * renewing with a ticket.
 */
using Valdator.Ixdevik.Authorization.Online.Dto;
using Valdator.Ixdevik.Cloud;
using System.Threading.Tasks;

namespace Valdator.Ixdevik.Authorization.Online
{
    public interface ILicenseCenter
    {
        Task<Response<SignedLease>> ActivateAsync(string activationKey, string deviceFingerprint, string deviceFriendlyName);
        Task<Response<SignedLease>> RenewLeaseAsync(string ticket);
    }
}
