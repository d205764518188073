/*
 * Checks whether a signature string matches the given data string.
 */
namespace Valdator.Ixdevik.Authorization.Online
{
    public interface ISignatureVerifier
    {
        bool Verify(string data, string signature);
    }
}
