/*
 * Keeps one signed lease: load it, save it or clear it, with Save and Clear reporting success.
 */
using Valdator.Ixdevik;

internal interface ILeaseStore
{
	SignedLease Load();

	bool Save(SignedLease lease);

	bool Clear();
}
