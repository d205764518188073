/*
 * A two-value choice with fixed integers: Automatisch is 0 and the default, Manueel is 1. It has
 * no TypeConverter or description keys.
 */
namespace Valdator.Ixdevik.Model;

public enum AutomatischManueel
{
    Automatisch = 0,
    Manueel = 1,
}
