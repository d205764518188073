using Valdator.Ixdevik;
using Valdator.Ixdevik.Cloud;

using log4net;

/// <summary>
/// Houdt een lease bij die persistent is in de cloud.
/// </summary>
internal sealed class SignedLeaseStore : Persisted<SignedLease>, ILeaseStore
{
    /// <inheritdoc/>
    public SignedLeaseStore(string padInAppdata, string fileName = "LEASE.triklease") : base(padInAppdata, fileName)
    {
    }
}
