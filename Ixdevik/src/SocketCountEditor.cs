using Valdator.Ixdevik.Model;

/// <summary>
/// Scrolls through the number of sockets of a socket outlet.
/// </summary>
internal sealed class SocketCountEditor : ListPropertyScroller<Contactdoos, Aantal>
{
	/// <summary>
	/// Offers one to four sockets, scrolled in this order.
	/// </summary>
	public SocketCountEditor(Contactdoos socket)
		: base(socket, s => s.Aantal, (s, value) => s.Aantal = value, new[] { Aantal.Een, Aantal.Twee, Aantal.Drie, Aantal.Vier }, ResourceStringLoader.GetString(12633593))
	{ }
}
