/*
 * Message icons with explicit, non-sequential values that casts must match.
 */
namespace Valdator.Ixdevik.Platform
{
    public enum UserInterfaceIcon
    {
        None = 0x00,
        Error = 0x10,
        Warning = 0x30,
        Information = 0x40
    }
}
