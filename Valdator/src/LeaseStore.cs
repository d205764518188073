/// <summary>
/// A JsonFileStore of LeaseRecord whose file name defaults to LEASE.triklease.
/// </summary>
internal sealed class LeaseStore : JsonFileStore<LeaseRecord>, IResultHandler
{
	public LeaseStore(string path, string filename = "LEASE.triklease") : base(path, filename) { }
}
