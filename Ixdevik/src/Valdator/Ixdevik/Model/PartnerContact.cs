namespace Valdator.Ixdevik.Model
{
	/// <summary>
	/// A reseller's contact as its contact file (a list of them, one per language) holds it.
	/// </summary>
	public class PartnerContact
	{
		/// <summary>
		/// De taal waarvoor dit contact geldt.
		/// </summary>
		public string Taal { get; set; }

		/// <summary>
		/// Copies the values of another contact into this one.
		/// </summary>
		public void Fill(PartnerContact other)
		{
			Taal = other.Taal;
		}
	}
}
