/*
 * Holds three strings, a lease, its signature and a ticket, as plain settable properties with no
 * checks; each is null until assigned.
 */
namespace Valdator.Ixdevik;
public class SignedLease
{
	public SignedLease()
	{
	}

	public string Lease { get => _lease; set => _lease = value; }
	public string LeaseSignature { get => _leaseSignature; set => _leaseSignature = value; }
	public string Ticket { get => _ticket; set => _ticket = value; }

	private string _lease;
	private string _leaseSignature;
	private string _ticket;
}
