/*
 * A4 at zero up to A0 at 4: the value rises as the digit in the name falls.
 */
namespace Valdator.Ixdevik.Model;

public enum Papierformaat
{
    A4 = 0,
    A3 = 1,
    A2 = 2,
    A1 = 3,
    A0 = 4
}
