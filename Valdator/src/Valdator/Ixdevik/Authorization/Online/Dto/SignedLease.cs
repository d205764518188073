/*
 * Carries the lease text, its signature and a ticket as optional strings, with no checks of its
 * own.
 */
using System.ComponentModel.DataAnnotations;

namespace Valdator.Ixdevik.Authorization.Online.Dto
{
    public class SignedLease
    {
        public string? Lease { get; set; }
        public string? LeaseSignature { get; set; }
        public string? Ticket { get; set; }
    }
}
