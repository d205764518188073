/*
 * Admin center calls besides licensing: application URLs, ping, two log variants and news for a
 * user, each wrapped in a Response.
 */
using Valdator.Ixdevik.Cloud.Dto;
using System.Threading.Tasks;

namespace Valdator.Ixdevik.Cloud
{
    public interface IConfigCenter
    {
        Task<Response<ApplicationUrls>> GetUrlsAsync();
        Task<Response<string>> Ping();
        Task<Response<string>> Log(LogRequest data);
        Task<Response<LogResponse>> Log2(LogRequest data);
        Task<Response<NewsResponse>> GetNews(User user);
    }
}
