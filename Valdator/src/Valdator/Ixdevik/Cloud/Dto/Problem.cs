/*
 * Error carried by a failed Response, sent by the server or built locally by the client.
 */
namespace Valdator.Ixdevik.Cloud.Dto
{
    public class Problem
    {
        public string Type { get; set; }
        public string Title { get; set; }
        public int Status { get; set; }
        public string Detail { get; set; }
        public string LogInformation { get; set; }
        public string TraceId { get; set; }
    }
}
