using Valdator.Ixdevik.Cloud.Dto;
using System.Threading.Tasks;

namespace Valdator.Ixdevik.Cloud
{
	public interface IConfigCenter
	{
		/// <summary>
		/// Haalt de configuratie-gegevens op van de backend voor deze software-installatie.
		/// </summary>
		Task<Response<ApplicationUrls>> GetUrlsAsync();

		Task<Response<VersionInfo>> GetVersionAsync(User user);

		Task<Response<string>> Ping();

		Task<Response<string>> Log(LogRequest data);

		/// <summary>
		/// Unlike Log, which returns a plain string, this returns a parsed LogResponse.
		/// </summary>
		Task<Response<LogResponse>> Log2(LogRequest data);

		Task<Response<NewsResponse>> GetNews(User user);
	}
}
