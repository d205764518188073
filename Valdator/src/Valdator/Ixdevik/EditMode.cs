/*
 * Whether an editable item is in normal or edit mode.
 */
namespace Valdator.Ixdevik
{
    public enum EditMode
    {
        Normal,
        Edit
    }
}
