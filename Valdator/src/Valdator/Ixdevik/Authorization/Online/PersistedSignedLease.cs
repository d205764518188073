/*
 * Stores a SignedLease through the Persisted base in the given directory, named LEASE.triklease
 * unless another file name is passed.
 */
using Valdator.Ixdevik.Authorization.Online.Dto;

namespace Valdator.Ixdevik.Authorization.Online;

internal class PersistedSignedLease : Cloud.Persisted<SignedLease>, IPersistedSignedLease
{
    public PersistedSignedLease(string directoryName, string fileName = "LEASE.triklease")
        : base(directoryName, fileName)
    {
    }
}
