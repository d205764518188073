/*
 * Three logo modes; None is 0 and therefore the default.
 */
namespace Valdator.Ixdevik.ViewModels
{
    public enum InstallateurLogoMode { None = 0, AsideData, OnlyLogo }
}
