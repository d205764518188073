/*
 * Stores one activation key string; writing reports success as a bool.
 */
namespace Valdator.Ixdevik.Authorization
{
    public interface ILocalActivationKeyStore
    {
        string ReadActivationKey();
        bool WriteActivationKey(string activationKey);
    }
}
