/*
 * Response body whose Data is a string collection, possibly null.
 */
using System.Collections.Generic;

namespace Valdator.Ixdevik.Cloud.Dto
{
    public class LogResponse
    {
        public ICollection<string> Data { get; set; }
    }
}
