/*
 * Loads, saves and clears one stored signed lease; save and clear report success as a bool.
 */
using Valdator.Ixdevik.Authorization.Online.Dto;

namespace Valdator.Ixdevik.Authorization.Online
{
    public interface IPersistedSignedLease
    {
        SignedLease Load();
        bool Save(SignedLease leaseResponse);
        bool Clear();
    }
}
