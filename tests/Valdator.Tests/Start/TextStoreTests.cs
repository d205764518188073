using Valdator.Globalization;
using Valdator.Ixdevik.Model;
using Xunit;

namespace Valdator.Tests.Start;

/// <summary>
/// The start's text stores: the language table in the settings' language, for the program's own
/// lookups and for the older code's display names (through the IResourceStore the start registers).
/// </summary>
[Collection("Start")]
public class TextStoreTests
{
    [Fact]
    public void TheLanguageTableAnswersInTheSettingsLanguage()
    {
        var settings = new Instellingen { Taal = "fr" };

        Assert.Equal("Français", AppBootstrap.CreateLocalized<DerivedMarker>(settings).GetString("Language.DisplayName"));
        AppBootstrap.CreateResourceStore(settings);
        Assert.Equal("Français", new GlobalDisplayNameAttribute("Language.DisplayName").DisplayName);
        Assert.Equal("Text.Unknown", new GlobalDisplayNameAttribute("Text.Unknown").DisplayName);
    }
}
