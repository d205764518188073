/*
 * Wraps news items. Data starts as an empty list, not null.
 */
using System.Collections.Generic;

namespace Valdator.Ixdevik.Cloud.Dto
{
    public class NewsResponse
    {
        public ICollection<NewsItem> Data { get; set; } = new List<NewsItem>();
    }

}
