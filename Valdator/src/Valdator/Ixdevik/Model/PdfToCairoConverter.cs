using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using log4net;
using PdfToSvg;

namespace Valdator.Ixdevik.Model
{
	internal static partial class PdfToCairoConverter
	{
		private static readonly ILog s_log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Largest width or height in pixels of a surface that pdftocairo can
		/// render; larger sizes fail with CAIRO_STATUS_INVALID_SIZE.
		/// </summary>
		internal const int CairoMaxSurfacePx = 32767;

		/// <summary>
		/// Directory where temporary PDF files are written. Defaults to the system temp path.
		/// </summary>
		internal static string TempDirectory { get; set; } = Path.GetTempPath();

		internal static IPathResolver BinaryResolver { get; set; } = PlatformServiceFactory.CreateService();

		/// <summary>
		/// Clamps the requested width to <see cref="CairoMaxSurfacePx"/> and logs
		/// a warning when the caller asked for more.
		/// </summary>
		private static int ClampToCairoSurfaceLimit(int widthPx, int pageNumber)
		{
			if (widthPx <= CairoMaxSurfacePx)
				return widthPx;
			s_log.Warn($"ConvertPageToSvg page {pageNumber}: requested width {widthPx} exceeds pdftocairo surface limit {CairoMaxSurfacePx}; clamping to {CairoMaxSurfacePx}.");
			return CairoMaxSurfacePx;
		}

		/// <summary>
		/// Returns one page as SVG. The whole input stream is read into memory first, so it is
		/// consumed in full even when conversion later fails. Throws when both converters fail,
		/// since nothing here catches pdftocairo errors.
		/// </summary>
		public static MemoryStream ConvertPageToSvg(Stream pdfStream, int pageNumber)
		{
			var totalTimer = Stopwatch.StartNew();
			var pdfBytes = ReadAllBytes(pdfStream);

			// Try PdfToSvg.NET first; fall back to pdftocairo when it produces no output.
			var bytes = TryConvertPageWithPdfToSvgNet(pdfBytes, pageNumber);
			// A null result covers both an out-of-range page number and any exception inside
			// PdfToSvg.NET; either way the external tool gets the same page.
			if (bytes == null)
				bytes = RunPdftocairoSvgOnTempFile(pdfBytes, pageNumber);

			totalTimer.Stop();
			s_log.Debug($"ConvertPageToSvg page {pageNumber}: {totalTimer.ElapsedMilliseconds} ms total, output {bytes.Length / 1024} KB");
			return new MemoryStream(bytes);
		}

		/// <summary>
		/// Returns null instead of throwing, so callers can treat "no output" as the fallback
		/// signal. pageNumber is 1-based; the library's page list is 0-based.
		/// </summary>
		private static byte[] TryConvertPageWithPdfToSvgNet(byte[] pdfBytes, int pageNumber)
		{
			var timer = Stopwatch.StartNew();
			try
			{
				using var stream = new MemoryStream(pdfBytes, writable: false);
				using var doc = PdfToSvg.PdfDocument.Open(stream);
				if (pageNumber < 1 || pageNumber > doc.Pages.Count)
				{
					s_log.Warn($"ConvertPageWithPdfToSvgNet page {pageNumber} requested, doc has {doc.Pages.Count}; falling back to pdftocairo.");
					return null;
				}
				var svgText = doc.Pages[pageNumber - 1].ToSvgString();
				var bytes = Encoding.UTF8.GetBytes(svgText);

				s_log.Debug($"ConvertPageWithPdfToSvgNet page {pageNumber}: {timer.ElapsedMilliseconds} ms, output {bytes.Length / 1024} KB");
				return bytes;
			}
			catch (Exception ex)
			{
				s_log.Warn($"ConvertPageWithPdfToSvgNet page {pageNumber} failed: {ex.Message}; falling back to pdftocairo.");
				return null;
			}
		}

		/// <summary>
		/// pdftocairo reads a file path, not a stream, so the bytes go to a uniquely named temp
		/// file. That file is deleted even when the conversion throws.
		/// </summary>
		private static byte[] RunPdftocairoSvgOnTempFile(byte[] pdfBytes, int pageNumber)
		{
			var tempPath = Path.Combine(TempDirectory, $"{Guid.NewGuid()}.pdf");
			try
			{
				File.WriteAllBytes(tempPath, pdfBytes);

				var timer = Stopwatch.StartNew();
				var bytes = RunPdftocairoSvg(tempPath, pageNumber);
				s_log.Debug($"RunPdftocairoSvgOnTempFile page {pageNumber}: {timer.ElapsedMilliseconds} ms, output {bytes.Length / 1024} KB");
				return bytes;
			}
			finally
			{
				TryDelete(tempPath);
			}
		}

		/// <summary>
		/// A MemoryStream is copied via ToArray, which ignores its current position, so the whole
		/// buffer is returned even if the stream was partly read.
		/// </summary>
		private static byte[] ReadAllBytes(Stream stream)
		{
			if (stream is MemoryStream ms)
				return ms.ToArray();
			using var buffer = new MemoryStream();
			stream.CopyTo(buffer);
			return buffer.ToArray();
		}

		/// <summary>
		/// Variant of <see cref="ConvertPageToSvg(Stream, int)"/> that returns null when
		/// the converted SVG is larger than <paramref name="rasterThresholdBytes"/> or
		/// holds more than <paramref name="rasterThresholdElements"/> elements, so the
		/// caller can fall back to a raster rendering of the page.
		/// </summary>
		public static MemoryStream ConvertPageToCompactSvg(Stream pdfStream, int pageNumber, long rasterThresholdBytes = long.MaxValue, int rasterThresholdElements = int.MaxValue)
		{
			var timer = Stopwatch.StartNew();
			var pdfBytes = ReadAllBytes(pdfStream);
			// An out-of-range page is also sent to pdftocairo here; only if that fails as well
			// does the call throw.
			var bytes = TryConvertPageWithPdfToSvgNet(pdfBytes, pageNumber) ?? RunPdftocairoSvgOnTempFile(pdfBytes, pageNumber);

			// The byte check runs before element counting, so an oversized SVG is rejected without
			// being scanned.
			if (bytes.Length > rasterThresholdBytes)
			{
				s_log.Warn($"ConvertPageToCompactSvg page {pageNumber}: SVG {bytes.Length / 1048576} MB exceeds raster threshold {rasterThresholdBytes / 1048576} MB; hybrid raster required.");
				return null;
			}

			// With the default limit the element scan is skipped entirely. This saves a full pass
			// over large output when no element threshold was asked for.
			if (rasterThresholdElements != int.MaxValue)
			{
				// The count stops one past the limit, so on rejection elementCount is limit + 1,
				// not the true total.
				var elementCount = CountElements(bytes, rasterThresholdElements);
				if (elementCount > rasterThresholdElements)
				{
					s_log.Warn($"ConvertPageToCompactSvg page {pageNumber}: SVG {bytes.Length / 1024} KB contains more than {rasterThresholdElements} elements " +
						$"(estimated {rasterThresholdElements * 8L / 1048576} MB); " + "hybrid raster required.");
					return null;
				}
				s_log.Debug($"ConvertPageToCompactSvg page {pageNumber}: {elementCount} SVG elements, SVG {bytes.Length / 1024} KB.");
			}

			s_log.Debug($"ConvertPageToCompactSvg page {pageNumber}: {timer.ElapsedMilliseconds} ms total");
			return new MemoryStream(bytes);
		}

		/// <summary>
		/// Counts SVG element start tags by counting every <c>&lt;</c> followed by an
		/// ASCII letter. Scanning stops as soon as <paramref name="limit"/> is exceeded.
		/// </summary>
		internal static int CountElements(byte[] svg, int limit = int.MaxValue)
		{
			int count = 0;
			// Stops one byte early so svg[i + 1] stays in range. Empty or one-byte input gives 0.
			for (int i = 0; i < svg.Length - 1; i++)
			{
				if (svg[i] != (byte)'<')
					continue;
				byte b = svg[i + 1];
				// Skips closing tags, comments, declarations and processing instructions, since
				// '/', '!' and '?' are not letters. A CDATA or text '<' followed by a letter still
				// counts, so this is an estimate.
				if ((b < (byte)'a' || b > (byte)'z') && (b < (byte)'A' || b > (byte)'Z'))
					continue;
				// Returns limit + 1 at most, which is enough for a "greater than limit" test.
				if (++count > limit)
					return count;
			}
			return count;
		}

		/// <summary>
		/// Returns the page count of a PDF as reported by pdfinfo, or null when it
		/// cannot be determined or pdfinfo isn't available on this host.
		/// </summary>
		internal static int? GetPageCount(byte[] pdfBytes)
		{
			// Resolved before writing the temp file, so no file is created on hosts without
			// pdfinfo.
			var pdfinfoPath = TryResolveBinary("pdfinfo");
			if (pdfinfoPath == null)
				return null;

			var tempPath = Path.Combine(TempDirectory, $"{Guid.NewGuid()}.pdf");
			try
			{
				File.WriteAllBytes(tempPath, pdfBytes);
				var startInfo = new ProcessStartInfo
				{
					FileName = pdfinfoPath,
					CreateNoWindow = true,
					UseShellExecute = false,
					RedirectStandardOutput = true,
					RedirectStandardError = true
				};
				startInfo.ArgumentList.Add(tempPath);
				using var process = Process.Start(startInfo);
				if (process == null)
					return null;

				// Stdout is read to the end before WaitForExit so a full pipe cannot block the
				// child. Stderr is drained in the background for the same reason.
				_ = process.StandardError.ReadToEndAsync();
				var stdout = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				if (process.ExitCode != 0)
					return null;

				// Multiline makes ^ and $ match each line of pdfinfo output. A count that
				// overflows int fails TryParse and yields null.
				var match = Regex.Match(stdout, @"^Pages:\s*(\d+)\s*$", RegexOptions.Multiline);
				return match.Success && int.TryParse(match.Groups[1].Value, out var pages) ? pages : (int?)null;
			}
			catch (Exception ex)
			{
				s_log.Warn("pdfinfo failed; caller will fall back to a default surface width: " + ex.Message);
				return null;
			}
			finally
			{
				TryDelete(tempPath);
			}
		}

		private static async Task<byte[]> ReadAllBytesAsync(Stream stream)
		{
			using var ms = new MemoryStream();
			await stream.CopyToAsync(ms).ConfigureAwait(false);
			return ms.ToArray();
		}

		private static void ThrowIfProcessFailed(int exitCode, string exe, string stderr)
		{
			if (exitCode == 0)
				return;

			// These NTSTATUS-style codes mean the process never started its own code, so the
			// message points at the installation rather than at the PDF.
			var isStatusCrash =
				exitCode == unchecked((int)0xC000007B) || // STATUS_INVALID_IMAGE_FORMAT
				exitCode == unchecked((int)0xC0000135) || // STATUS_DLL_NOT_FOUND
				exitCode == unchecked((int)0xC0000139);   // STATUS_ENTRYPOINT_NOT_FOUND

			if (isStatusCrash)
			{
				throw new InvalidOperationException(
					"Process failed to initialize " +
					$"(exit code 0x{exitCode:X8}). " +
					"A required native library is missing or incompatible. " +
					$"Check the installation of {exe}. " +
					(string.IsNullOrWhiteSpace(stderr) ? string.Empty : "stderr: " + stderr));
			}

			throw new InvalidOperationException($"Process exited with code {exitCode}. stderr: {stderr}");
		}

		private static string ResolveBinary(string toolName)
		{
			// A null resolver means no platform service exists for this OS. It is reported as
			// unsupported, and TryResolveBinary turns that into "unavailable".
			var resolver = BinaryResolver ?? throw new PlatformNotSupportedException($"Current platform {RuntimeInformation.OSDescription} is unsupported.");
			return resolver.ResolvePath(toolName);
		}

		/// <summary>
		/// True when the pdftocairo binary can be resolved on this host.
		/// </summary>
		internal static bool CanRasterise => TryResolveBinary("pdftocairo") != null;

		private static string TryResolveBinary(string toolName)
		{
			try
			{
				return ResolveBinary(toolName);
			}
			catch (Exception exception)
				when (exception is FileNotFoundException || exception is PlatformNotSupportedException)
			{
				// A missing or unsupported native binary is an expected platform
				// state, not a defect — log it quietly and report it as unavailable.
				s_log.Warn($"Pdf rasterisation unavailable: cannot resolve native binary '{toolName}'. {exception.Message}");
				return null;
			}
		}

		private static void TryDelete(string path)
		{
			try
			{
				// The Exists check lets callers pass a path whose write never happened. Delete
				// failures are only logged, so cleanup never hides the original result or
				// exception.
				if (File.Exists(path))
					File.Delete(path);
			}
			catch (Exception ex)
			{
				s_log.Warn($"Failed to delete temporary PDF file '{path}': {ex.Message}");
			}
		}
	}
}
