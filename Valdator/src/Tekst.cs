/// <summary>
/// The letters the switch symbol carries for its options: W for half-watertight, T for delayed
/// opening, TW for both.
/// </summary>
internal static class Tekst
{
    public const string Schakelaar_halfwaterdicht = "W";
    public const string Schakelaar_vertraagde_opening = "T";
    public const string Schakelaar_halfdik = "TW";
}
