/*
 * Licensee identity and contact details: name, Vat, postal address, email, phone numbers and
 * website. Each one is optional and stays null until it is set.
 */
namespace Valdator.Ixdevik.Authorization.Online.Dto
{
    public class Licensee
    {
        public string? Name { get; set; }
        public string? Vat { get; set; }
        public string? Street { get; set; }
        public string? PostalCode { get; set; }
        public string? City { get; set; }
        public string? Country { get; set; }
        public string? Email { get; set; }
        public string? Phone { get; set; }
        public string? Mobile { get; set; }
        public string? Website { get; set; }
    }
}
