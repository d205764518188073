/*
 * Request body that carries log data as one string.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Valdator.Ixdevik.Cloud.Dto
{
    public class LogRequest
    {
        public string Data { get; set; }
    }
}
