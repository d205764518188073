/*
 * Two connection modes: direct, or following the grid.
 */
namespace Valdator.Ixdevik
{
    public enum ConnectionMode
    {
        Direct,
        FollowGrid
    }
}
