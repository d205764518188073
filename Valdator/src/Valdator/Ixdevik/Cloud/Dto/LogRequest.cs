/*
 * Single-string payload posted to both admin center log requests.
 */
namespace Valdator.Ixdevik.Cloud.Dto
{
    public class LogRequest
    {
        public string Data { get; set; }
    }
}
