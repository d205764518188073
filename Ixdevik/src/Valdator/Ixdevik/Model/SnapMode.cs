/*
 * A Flags enum with bits 1 and 2, so AlignWithEndpoints | Centerline gives 3 and None is 0.
 */
using Valdator.Drawing;

namespace Valdator.Ixdevik.Model;

[Flags]
public enum SnapMode 
{
    None = 0,
    AlignWithEndpoints = 1 << 0,
    Centerline = 1 << 1
}
