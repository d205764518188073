/*
 * Manueel is the zero default and Automatisch is 1; no description keys.
 */
namespace Valdator.Ixdevik.Model;

public enum PrintVersie
{
    Manueel = 0,
    Automatisch = 1
}
