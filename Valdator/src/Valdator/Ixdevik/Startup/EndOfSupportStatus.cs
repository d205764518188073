/*
 * Three support states: not expired, almost expired, or expired.
 */
namespace Valdator.Ixdevik.Startup
{
    public enum EndOfSupportStatus
    {
        NOTEXPIRED,
        ALMOSTEXPIRED,
        EXPIRED
    }
}
