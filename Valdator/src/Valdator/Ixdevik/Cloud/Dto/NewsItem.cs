/*
 * One news entry as read from the admin center news reply: header, two body lines, link text and
 * URL, a DateFrom/DateTo pair, and language and partner fields. With web JSON settings, property
 * names are matched without regard to case.
 */
using System;

namespace Valdator.Ixdevik.Cloud.Dto
{
    public class NewsItem
    {
        public int NewsItemId { get; set; }
        public string PartnerId { get; set; }
        public string Language { get; set; }
        public string Header { get; set; }
        public string BodyLine1 { get; set; }
        public string BodyLine2 { get; set; }
        public string LinkText { get; set; }
        public string LinkUrl { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public DateTime DateAdded { get; set; }
        public string Background { get; set; }
        public string Source { get; set; }
    }
}
