/*
 * Two selection modes, Manueel as the zero default and AutoLinksbovenRechtsonder at 1.
 */
namespace Valdator.Ixdevik.Model;

public enum LosseSymbolenSelectiemodus
{
    Manueel = 0,
    AutoLinksbovenRechtsonder = 1,
}
