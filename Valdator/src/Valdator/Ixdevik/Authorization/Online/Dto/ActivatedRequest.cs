/*
 * Pairs an activation key with a Device description.
 */
namespace Valdator.Ixdevik.Authorization.Online.Dto
{
    public class ActivatedRequest
    {
        public string ActivationKey { get; set; }
        public Device Device { get; set; }
    }
}
