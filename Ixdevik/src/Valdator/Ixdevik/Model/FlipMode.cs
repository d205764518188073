/*
 * Three flip choices numbered 0 to 2, with NeverFlip as the default; no description keys.
 */
namespace Valdator.Ixdevik.Model;

public enum FlipMode
{
    NeverFlip = 0,
    FlipParallel = 1,
    FlipOrthogonal = 2
}
