// Stand-in of the admin centre (the licence and website server of the program), for runs and
// tests on this machine. Licence and lease calls always refuse with 403; the other calls the
// start makes get the plainest answer the program accepts; the print service's render call makes
// a plain PDF (PDFsharp, DocumentPdf) of the document it is sent, marked "demo" when unlicensed and
// protected by the owner password it is sent. Given a folder of update packages, it offers the
// newest one that is newer than the program asking and serves it, with one of its plain pages as
// the release notes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace AdminCenter
{
    public static class AdminCenterServer
    {
        /// <summary>
        /// Starts the server at url ("http://127.0.0.1:0" takes a free port) and answers the address
        /// it listens on. updateFolder holds the update packages, each named by its version
        /// ("2.0.0.zip"); none is offered without it.
        /// </summary>
        public static async Task<(WebApplication App, string Url)> StartAsync(string url, string updateFolder = null)
        {
            WebApplicationBuilder builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls(url);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            // A large print request comes gzipped.
            builder.Services.AddRequestDecompression();
            WebApplication app = builder.Build();
            app.UseRequestDecompression();
            Map(app, updateFolder);
            await app.StartAsync();
            string address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            return (app, address.TrimEnd('/') + "/");
        }

        private static void Map(WebApplication app, string updateFolder)
        {
            app.MapPost("/v1/devices/activated", () => Refuse("The activation key is not known to this admin centre."));
            app.MapGet("/v1/devices/lease", () => Refuse("This admin centre grants no lease."));
            app.MapGet("/v1/urls", (HttpRequest request) =>
            {
                string site = $"{request.Scheme}://{request.Host}/pages/";
                return Results.Json(new
                {
                    shop = site + "shop",
                    account = site + "account",
                    licenses = site + "licenses",
                    manual = site + "manual",
                    controleOrganismenInfo = site + "controleorganismen.xml",
                    disclaimer = site + "notice",
                    privacyConsents = site + "privacy",
                });
            });
            app.MapPost("/v1/version", async (HttpRequest request) => Offer(request, updateFolder, (await request.ReadFromJsonAsync<VersionRequest>())?.ApplicationVersion));
            app.MapGet("/v1/version/packages/{name}", (string name) => Packages(updateFolder).FirstOrDefault(p => Path.GetFileName(p.File) == name).File is { } file ? Results.File(file) : Results.NotFound());
            app.MapGet("/v1/events/ping", () => Results.Json("pong"));
            app.MapPost("/v1/events/log", () => Results.Ok());
            app.MapPost("/v1/events/log2", () => Results.Json(new { data = Array.Empty<string>() }));
            app.MapPost("/v1/partner/getnews", () => Results.Json(new { data = Array.Empty<object>() }));
            app.MapPost("/v1/print/render", RenderAsync);
            app.MapGet("/pages/notice", () => Results.Content(Page("Notice", "The notice of the local admin-centre stand-in."), "text/html"));
            app.MapGet("/pages/privacy", () => Results.Content(Page("Privacy", "The privacy statement of the local admin-centre stand-in."), "text/html"));
            app.MapGet("/pages/controleorganismen.xml", () => Results.Content(ControleOrganismen, "application/xml"));
            app.MapGet("/pages/{name}", (string name) => Results.Content(Page(name, "A page of the local admin-centre stand-in."), "text/html"));
        }

        /// <summary>
        /// The print service's fields, under the names the program reads them by: its hidden
        /// strings, which it reads (the string table being absent) as the loader's placeholder
        /// "[id]" for each id. The type of a message, the type of the result (also the name of a
        /// progress line's page number), the result's PDF, a progress line's page count.
        /// </summary>
        private const string TypeField = "[-1795010383]";
        private const string ResultType = "[-1795010235]";
        private const string DataField = "[-1795010243]";
        private const string TotalField = "[-1795010210]";

        /// <summary>
        /// Answers as the print service streams: a "data:" line of progress per page, "data:[DONE]",
        /// then the result, the PDF in base64. A request without the licence summary (the bearer
        /// token) is unlicensed: its pages get the demo mark.
        /// </summary>
        private static async Task RenderAsync(HttpContext context)
        {
            RenderRequest request = await context.Request.ReadFromJsonAsync<RenderRequest>();
            bool unlicensed = string.IsNullOrEmpty(context.Request.Headers.Authorization);
            byte[] pdf = DocumentPdf.Render(request?.Document, request?.Title, unlicensed, request?.Settings?.RetryReadFile == true, request?.OwnerPassword);
            context.Response.ContentType = "text/event-stream";
            await context.Response.WriteAsync("data:" + JsonSerializer.Serialize(new Dictionary<string, object> { [TypeField] = "page", [ResultType] = 1, [TotalField] = 1 }) + "\n");
            await context.Response.WriteAsync("data:[DONE]\n");
            await context.Response.WriteAsync(JsonSerializer.Serialize(new Dictionary<string, object> { [TypeField] = ResultType, [DataField] = Convert.ToBase64String(pdf) }));
        }

        /// <summary>
        /// The newest package newer than the version the program sends, as the program reads it
        /// (UpdateInfo): its version, the address this server serves it at and a plain page of this
        /// server as its release notes; nothing when none is newer.
        /// </summary>
        private static IResult Offer(HttpRequest request, string updateFolder, string sent)
        {
            Version current = ParseVersion(sent) ?? new Version();
            var newest = Packages(updateFolder).Where(p => p.Version > current).OrderByDescending(p => p.Version).FirstOrDefault();
            return newest.File == null ? Results.Json(new { }) : Results.Json(new
            {
                version = Path.GetFileNameWithoutExtension(newest.File),
                downloadLink = $"{request.Scheme}://{request.Host}/v1/version/packages/{Uri.EscapeDataString(Path.GetFileName(newest.File))}",
                releaseNotesLink = $"{request.Scheme}://{request.Host}/pages/releasenotes",
            });
        }

        private static IEnumerable<(string File, Version Version)> Packages(string updateFolder)
        {
            return (Directory.Exists(updateFolder) ? Directory.GetFiles(updateFolder) : Array.Empty<string>())
                .Select(f => (f, ParseVersion(Path.GetFileNameWithoutExtension(f))))
                .Where(p => p.Item2 != null);
        }

        /// <summary>
        /// A dotted version with its missing parts as 0, as the program compares versions.
        /// </summary>
        private static Version ParseVersion(string text)
        {
            return Version.TryParse(text, out Version v) ? new Version(v.Major, v.Minor, Math.Max(v.Build, 0), Math.Max(v.Revision, 0)) : null;
        }

        private sealed class VersionRequest
        {
            public string ApplicationVersion { get; set; }
        }

        private sealed class RenderRequest
        {
            public string Document { get; set; }
            public PrintSettings Settings { get; set; }
            public string Title { get; set; }
            public string OwnerPassword { get; set; }
        }

        /// <summary>
        /// The print settings' flag set when the program is not licensed: at most one page of
        /// each part.
        /// </summary>
        private sealed class PrintSettings
        {
            public bool RetryReadFile { get; set; }
        }

        /// <summary>
        /// A refusal as the program reads it: RFC 7807 problem details with status 403.
        /// </summary>
        private static IResult Refuse(string detail)
        {
            return Results.Json(new
            {
                type = "https://tools.ietf.org/html/rfc9110#section-15.5.4",
                title = "Forbidden",
                status = StatusCodes.Status403Forbidden,
                detail,
                traceId = Guid.NewGuid().ToString("N"),
            }, statusCode: StatusCodes.Status403Forbidden);
        }

        /// <summary>
        /// The list of inspection bodies the program downloads (ControleOrganismenInfo): two sample
        /// entries of this stand-in.
        /// </summary>
        private const string ControleOrganismen = """
            <?xml version="1.0" encoding="utf-8"?>
            <ControleOrganismenInfo>
              <ControleOrganismen>
                <Controleorganisme><Naam>Keuringsorganisme A (stand-in)</Naam><Ondernemingsnummer>0000.000.001</Ondernemingsnummer><Telefoon>000 00 00 01</Telefoon><Email>a@organisme.invalid</Email><Adres><Straat>Stationsstraat</Straat><Nummer>1</Nummer><Postcode>1000</Postcode><Gemeente>Brussel</Gemeente><Land>Belgie</Land></Adres></Controleorganisme>
                <Controleorganisme><Naam>Keuringsorganisme B (stand-in)</Naam><Ondernemingsnummer>0000.000.002</Ondernemingsnummer><Telefoon>000 00 00 02</Telefoon><Email>b@organisme.invalid</Email><Adres><Straat>Kerkplein</Straat><Nummer>2</Nummer><Postcode>2000</Postcode><Gemeente>Antwerpen</Gemeente><Land>Belgie</Land></Adres></Controleorganisme>
              </ControleOrganismen>
            </ControleOrganismenInfo>
            """;

        private static string Page(string title, string text)
        {
            return $"<html><body><h2>{title}</h2><p>{text}</p><p>Laatst gewijzigd: 2026-01-01</p></body></html>";
        }
    }
}
