/*
 * Button sets for messages; OK is the only value.
 */
namespace Valdator.Ixdevik.Platform
{
    public enum UserInterfaceButtons
    {
        OK = 0
    }
}
