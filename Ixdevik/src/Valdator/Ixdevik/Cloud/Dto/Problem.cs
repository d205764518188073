/*
 * Problem-details error. HttpBackend accepts a body as one only when Type, Title, Detail and
 * TraceId are set and Status is nonzero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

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
