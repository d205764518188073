/*
 * Reply of the second log request: a collection of strings.
 */
using System.Collections.Generic;

namespace Valdator.Ixdevik.Cloud.Dto
{
    public class LogResponse
    {
        public ICollection<string> Data { get; set; }
    }
}
