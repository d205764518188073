/*
 * Drawing tool mode: selecting existing items or adding new ones.
 */
namespace Valdator.Ixdevik
{
    public enum DrawingMode
    {
        Select,
        Add
    }
}
