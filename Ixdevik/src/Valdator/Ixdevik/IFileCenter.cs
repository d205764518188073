/*
 * Server lease calls: register a key for a device, or renew with a ticket, each answering with a
 * signed-lease response.
 */
using Valdator.Ixdevik.Cloud;
using System.Threading.Tasks;

namespace Valdator.Ixdevik;

public interface IFileCenter
{
	Task<Response<SignedLease>> Register(string activationKey, string deviceFingerprint, string deviceFriendlyName);

	Task<Response<SignedLease>> Renew(string ticket);
}
