/// <summary>
/// The program's text store: the language table of ixdevik.dat in the language of the settings.
/// AppBootstrap.CreateLocalized creates it and publishes it through SingletonHolder.
/// </summary>
public sealed class DerivedMarker : Localizer
{
}
