using Valdator.Ixdevik.Model;

using log4net;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Serialization;

/// <summary>
/// Haalt controleorganismen-data op uit de remote bron en valt terug op een eerder
/// gedownloade kopie in de app-datamap of op de XML die in de assembly is ingebed.
/// </summary>
public sealed class ControleOrganismenProvider : IControlOrganismRepository
{
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly TimeSpan MaximaleDownloadWachttijd = TimeSpan.FromSeconds(3);

        private readonly IWebNavigator domain;
        private readonly HttpClient httpClient;
        /// <summary>
        /// Lazy with its default thread-safe mode, so concurrent callers share one load task and
        /// its result for the lifetime of this instance.
        /// </summary>
        private readonly Lazy<Task<IReadOnlyList<Controleorganisme>>> cachedOrganismen;

        private static string CachedFileName => ResourceStrings.GetString(-1794911424);

        private static string ResourcecontroleorganismenInfo => ResourceStrings.GetString(-1794912158);

        public ControleOrganismenProvider(IWebNavigator domain)
        {
                this.domain = domain;
                // Een client met redelijke timeout zodat een trage endpoint
                // de UI niet blokkeert.
                this.httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
                // Eén laadpoging per proces-levensduur; latere aanvragen hergebruiken het resultaat.
                this.cachedOrganismen = new Lazy<Task<IReadOnlyList<Controleorganisme>>>(LoadControleOrganismenAsync);
        }

        /// <summary>
        /// Haalt de lijst met controleorganismen op, gesorteerd op naam.
        /// Het resultaat wordt in een Lazy gecached zodat slechts één laadpoging gebeurt.
        /// </summary>
        public Task<IReadOnlyList<Controleorganisme>> GetControlOrganismenAsync() => cachedOrganismen.Value;

        /// <summary>
        /// Start de download van de remote XML en wacht daar hooguit
        /// <see cref="MaximaleDownloadWachttijd"/> op. Daarna wordt de lokaal gepersisteerde
        /// kopie gelezen; ontbreekt die of is ze leeg, dan wordt de in de assembly ingebedde
        /// XML gebruikt.
        /// </summary>
        private async Task<IReadOnlyList<Controleorganisme>> LoadControleOrganismenAsync()
        {
                Task<bool> remoteQuery = DownloadRemoteAsync();
                // Waits at most MaximaleDownloadWachttijd for the download, which keeps running
                // afterwards. If it finishes in time, the disk read below sees the fresh file.
                // Otherwise the earlier copy is used now, and the new file is only picked up by a
                // later load. The download's bool result is not used.
                _ = await Task.WhenAny(remoteQuery, Task.Delay(MaximaleDownloadWachttijd));

                // The downloaded copy takes priority over the bundled XML. A list that is present
                // but empty counts as missing, so it falls through to the assembly resource.
                List<Controleorganisme>? organismen = await ControleOrganismenProvider.leescontroleorganismenfromdiskAsync();
                if (organismen is not null && organismen.Count > 0)
                {
                        return ControleOrganismenProvider.sortcontroleorganismen(organismen);
                }

                // A null from the resource becomes an empty list, so sorting and callers never
                // receive null.
                organismen = ControleOrganismenProvider.leescontroleorganismenuitassemblyresources() ?? new List<Controleorganisme>();
                if (organismen.Count == 0)
                {
                        logger.Warn("Geen controleorganismen beschikbaar voor eerste homepage-render.");
                }

                return ControleOrganismenProvider.sortcontroleorganismen(organismen);
        }

        /// <summary>
        /// Download het XML-document van de remote URL naar de app-datamap. Er wordt eerst
        /// naar een tijdelijk bestand geschreven, dat daarna de bestaande kopie vervangt.
        /// </summary>
        private async Task<bool> DownloadRemoteAsync()
        {
                string? destinationPath = null;
                string? tempPath = null;
                try
                {
            // An empty or whitespace URL means there is nothing to download. The method returns
            // false and the caller falls back to existing data.
            string remoteUrl = await domain.GetUrlToControleOrganismenAsync();
                        if (string.IsNullOrWhiteSpace(remoteUrl))
                        {
                                return false;
                        }

                        using HttpResponseMessage response = await httpClient.GetAsync(remoteUrl);
                        // Non-success responses are never written to disk, so an error page cannot
                        // overwrite a good copy.
                        if (!response.IsSuccessStatusCode)
                        {
                                logger.Warn($"Remote controleorganismen gaf {(int)response.StatusCode} ({response.ReasonPhrase}) terug voor '{remoteUrl}'.");
                                return false;
                        }

                        destinationPath = Path.Combine(AppUtilities.GetDataDirectoryPath(), CachedFileName);
                        // The body is first written to a ".partial" file, so a download that
                        // breaks off never leaves a truncated file under the name the disk read
                        // uses.
                        tempPath = destinationPath + ".partial";
                        // The data directory may not exist yet on first run.
                        Directory.CreateDirectory(Path.GetDirectoryName(destinationPath)!);
                        await using (FileStream file = File.Create(tempPath))
                        {
                                await response.Content.CopyToAsync(file);
                        }

                        // With overwrite: true the previous copy is replaced in one step once the
                        // new file is complete.
                        File.Move(tempPath, destinationPath, overwrite: true);
                        return true;
                }
                catch (Exception e)
                {
                        logger.Warn("Download van remotecontroleorganismen mislukt.", e);
                        // tempPath is still null if the failure happened before it was assigned;
                        // the helper returns early on that.
                        VerwijderTijdelijkBestand(tempPath);
                        return false;
                }
        }

        // Verwijdert een half gedownload bestand; fouten daarbij worden genegeerd.
        private static void VerwijderTijdelijkBestand(string? path)
        {
                if (string.IsNullOrEmpty(path))
                {
                        return;
                }

                // Cleanup errors are swallowed so they cannot replace the original download
                // exception, which has already been logged.
                try
                {
                        if (File.Exists(path))
                        {
                                File.Delete(path);
                        }
                }
                catch
                {
                }
        }

        private static IReadOnlyList<Controleorganisme> sortcontroleorganismen(IEnumerable<Controleorganisme> organismen)
        {
                // Case-insensitive ordering in the current culture. OrderBy is stable, so entries
                // with equal names keep their source order.
                return organismen.OrderBy(organisme => organisme.Naam, StringComparer.CurrentCultureIgnoreCase).ToList();
        }

        // Probeert de opgeslagen XML-download uit de app-datamap te lezen.
        private static async Task<List<Controleorganisme>?> leescontroleorganismenfromdiskAsync()
        {
                string cachedPath = Path.Combine(AppUtilities.GetDataDirectoryPath(), CachedFileName);
                if (!File.Exists(cachedPath))
                {
                        return null;
                }

                try
                {
                        // The whole file is read into memory first, so the file is closed before
                        // deserialization starts.
                        byte[] bytes = await File.ReadAllBytesAsync(cachedPath);
                        using var stream = new MemoryStream(bytes);
                        return DeserializeFromStream(stream);
                }
                catch (Exception e)
                {
                        logger.Warn($"Kan gecachte controleorganismen niet lazen uit '{cachedPath}'.", e);
                        return null;
                }
        }

        // Valt terug op de XML die als resource in de assembly is ingebed.
        // Gebruikt dezelfde deserializer als de aanwezige XML uit het bestandssysteem
        private static List<Controleorganisme>? leescontroleorganismenuitassemblyresources()
        {
                try
                {
                        Assembly assembly = typeof(ControleOrganismenInfo).Assembly;
                        using Stream? stream = assembly.GetManifestResourceStream(ResourcecontroleorganismenInfo);
                        if (stream is null)
                        {
                                logger.Warn($"Resource '{ResourcecontroleorganismenInfo}' niet gevonden in {assembly.FullName}.");
                                return null;
                        }

                        return DeserializeFromStream(stream);
                }
                catch (Exception e)
                {
                        logger.Warn("Kan de embedded controleorganismen-XML niet uitpakken uit assembly resources.", e);
                        return null;
                }
        }

        /// <summary>
        /// Deserialiseert een XML-stream en geeft de controleorganismen-lijst terug, of null
        /// wanneer het document geen controleorganismen-info bevat.
        /// </summary>
        private static List<Controleorganisme>? DeserializeFromStream(Stream stream)
        {
                var serializer = new XmlSerializer(typeof(ControleOrganismenInfo));
                // Returns null when the root does not deserialize to ControleOrganismenInfo.
                // Malformed XML throws instead, and both callers catch that and return null.
                return serializer.Deserialize(stream) is ControleOrganismenInfo info
                        ? info.ControleOrganismen
                        : null;
        }
}
