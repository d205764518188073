using Valdator.Ixdevik.Model;

/// <summary>
/// Scrolls through the types of a point light.
/// </summary>
internal sealed class LightPointTypeEditor : ListPropertyScroller<Lichtpunt, LichtpuntType>
{
	/// <summary>
	/// The scroll order follows this array, starting from the unspecified type.
	/// </summary>
	public LightPointTypeEditor(Lichtpunt light)
		: base(light, l => l.Type, (l, value) => l.Type = value, new[] { LichtpuntType.NietGespecifieerd, LichtpuntType.TL, LichtpuntType.Spot, LichtpuntType.LED, LichtpuntType.LEDStrip, LichtpuntType.Signalisatielamp }, ResourceStringLoader.GetString(12634057))
	{ }
}
