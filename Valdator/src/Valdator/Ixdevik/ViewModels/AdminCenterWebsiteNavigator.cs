/*
 * Opens admin-center web pages in the default browser and hands out page URLs, taking them from a
 * per-language status document loaded through the config-center loader. Only one language's
 * document is cached at a time. NavigateToPath and GetUrl both call EnsureUrlsForLanguageAsync
 * first and then read the cache through UrlsFor, which returns null unless the cached language
 * matches. When no document or entry is there, the navigation selectors build a fallback URL,
 * while the GetUrl methods return an empty string. Exceptions from the selectors are swallowed on
 * both paths.
 */
namespace Valdator.Ixdevik.ViewModels;

public partial class AdminCenterWebsiteNavigator : IWebNavigator
{
  const string DefaultLanguage = "nl";

  IAsyncLoader m_configCenter;
  StatusInfo? m_urls;
  string? m_urlsLanguage;

  public AdminCenterWebsiteNavigator()
  {
    m_configCenter = AdminCenterFactory.CreateAsDefault();
  }

  public Task NavigateToLicenseManagementAsync(string licenseId)
  {
    return NavigateToPath(e => e?.Licenses ?? Fallback($"/#/licenses/{licenseId}/details"));
  }

  public Task NavigateToLicenseeDetailsAsync()
  {
    return NavigateToPath(e => e?.Account ?? Fallback("/#/licensee/details"));
  }

  public Task NavigateToWebshopAsync()
  {
    return NavigateToPath(e => e?.Shop ?? Fallback("/#/webshop"));
  }
  
  public Task NavigateToManualAsync()
  {
    return NavigateToPath(e => e?.Manual ?? Fallback("/#/manual"));
  }

  public async Task<string> GetUrlToControleOrganismenAsync()
  {
    return await GetUrl(e => e.ControlOrganismInfo);
  }

  public async Task<string> GetUrlToDisclaimerAsync(string language = null)
  {
    return await GetUrl(e => e.Disclaimer, language);
  }

  public async Task<string> GetUrlToPrivacyConsentsAsync(string language = null)
  {
    return await GetUrl(e => e.PrivacyConsents, language);
  }

  private async Task<string> GetUrl(Func<StatusInfo, string> urlSelector, string language = null)
  {
    // An explicit language wins, and a null argument falls back to CurrentLanguage().
    string current = language ?? CurrentLanguage();
    await EnsureUrlsForLanguageAsync(current);
    var urls = UrlsFor(current);
    // The selectors passed in here dereference the document directly, so the null case must be
    // handled before they run.
    if (urls is null)
    {
      return string.Empty;
    }

    try
    {
      return urlSelector(urls);
    }
    catch
    {
    }
    return string.Empty;
  }

  private StatusInfo? UrlsFor(string language)
  {
    if (m_urls is null || m_urlsLanguage != language)
    {
      return null;
    }
    return m_urls;
  }

  private async Task EnsureUrlsForLanguageAsync(string language)
  {
    if (m_urls is not null && m_urlsLanguage == language)
    {
      return;
    }

    // When loading fails, the old cache and its language are kept, so UrlsFor returns null for the
    // requested language. For example, with nl cached and en requested, a failed load leaves nl in
    // place and callers get the fallback or an empty string.
    var r = await m_configCenter.LoadDocumentAsync(language);
    if (r.HasTarget())
    {
      m_urls = r.GetTarget();
      m_urlsLanguage = language;
    }
  }

  private static string Fallback(string relativePath)
  {
    // The relative paths passed in already start with "/#", so they are appended as they are.
    return "https://admin.example/" + CurrentLanguage() + relativePath;
  }

  private bool IsValidHttpUrl(string input)
  {
    return Uri.TryCreate(input, UriKind.Absolute, out var uri)
      && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
  }

  private async Task NavigateToPath(Func<StatusInfo, string> urlSelector)
  {
    string language = CurrentLanguage();
    await EnsureUrlsForLanguageAsync(language);

    try
    {
      string url = urlSelector.Invoke(UrlsFor(language));
      // Only absolute http or https URLs are opened; anything else, including null or empty, is
      // dropped without notice.
      if (IsValidHttpUrl(url))
      {
        ShellLauncher.GetDefault().OpenUrl(url);
      }
    }
    catch { }
  }
}
