/*
 * Describes a lease-based authorization center that raises property-change notifications. It has
 * asynchronous start, key activation, renewal, and clearing or setting of a signed lease, plus
 * read-only lease, expiry flags, state and detail texts.
 */
using Valdator.Ixdevik.Authorization.Online.Dto;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Valdator.Ixdevik.Authorization.Online
{
    public interface ILeaseBasedAuthorizationCenter : INotifyPropertyChanged
    {
        Task StartAsync();
        Task<bool> RenewLeaseAsync();
        Task<bool> ActivateAsync(string licenseActivationKey);
        Task<bool> ClearLease();
        Task<bool> SetLease(SignedLease lease);

        bool ContactWithAdminCenterFailed { get; }
        Lease Lease { get; }
        bool LeaseIsExpired { get; }
        bool LicenseIsExpired { get; }
        LeaseBasedAuthorizationCenterState State { get; }
        string StateDetails { get; }
        string LastActionDetails { get; }
    }
}
