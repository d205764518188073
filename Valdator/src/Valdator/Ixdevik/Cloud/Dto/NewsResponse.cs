/*
 * Reply of the news request: a collection of news items.
 */
using System.Collections.Generic;

namespace Valdator.Ixdevik.Cloud.Dto
{
    public class NewsResponse
    {
        public ICollection<NewsItem> Data { get; set; }
    }
}
