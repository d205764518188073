namespace Valdator.Ixdevik.ViewModels;

public partial class AdminCenterWebsiteNavigator
{
  /// <summary>
  /// The language of the program's texts; the default language while the text store is not made.
  /// </summary>
  private static string CurrentLanguage()
  {
    return SingletonHolder<DerivedMarker>.Get()?.GetText() ?? DefaultLanguage;
  }
}
