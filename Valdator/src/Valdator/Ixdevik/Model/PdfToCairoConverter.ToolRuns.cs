using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace Valdator.Ixdevik.Model
{
	/// <summary>
	/// The pdftocairo runs: one page of a PDF file as SVG or as PNG, written to its standard output.
	/// </summary>
	internal static partial class PdfToCairoConverter
	{
		/// <summary>
		/// Renders one page (1-based) as a PNG of the given width; the height follows the page's
		/// aspect. The PDF goes through a temp file, deleted afterwards.
		/// </summary>
		public static MemoryStream ConvertPageToPng(Stream pdfStream, int pageNumber, int widthPx)
		{
			widthPx = ClampToCairoSurfaceLimit(widthPx, pageNumber);
			var tempPath = Path.Combine(TempDirectory, $"{Guid.NewGuid()}.pdf");
			try
			{
				File.WriteAllBytes(tempPath, ReadAllBytes(pdfStream));
				var timer = Stopwatch.StartNew();
				var page = pageNumber.ToString(CultureInfo.InvariantCulture);
				var bytes = RunPdftocairo("-png", "-singlefile", "-f", page, "-l", page,
					"-scale-to-x", widthPx.ToString(CultureInfo.InvariantCulture), "-scale-to-y", "-1", tempPath, "-");
				s_log.Debug($"ConvertPageToPng page {pageNumber}: {timer.ElapsedMilliseconds} ms, {widthPx} px wide, output {bytes.Length / 1024} KB");
				return new MemoryStream(bytes);
			}
			finally
			{
				TryDelete(tempPath);
			}
		}

		/// <summary>
		/// One page (1-based) of the PDF file at path as SVG.
		/// </summary>
		private static byte[] RunPdftocairoSvg(string pdfPath, int pageNumber)
		{
			var page = pageNumber.ToString(CultureInfo.InvariantCulture);
			return RunPdftocairo("-svg", "-f", page, "-l", page, pdfPath, "-");
		}

		/// <summary>
		/// Standard output and error are read while the process runs, so neither pipe can fill up
		/// and block it. A failed run throws with its error text.
		/// </summary>
		private static byte[] RunPdftocairo(params string[] arguments)
		{
			var exe = ResolveBinary("pdftocairo");
			var startInfo = new ProcessStartInfo
			{
				FileName = exe,
				CreateNoWindow = true,
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true
			};
			foreach (var argument in arguments)
				startInfo.ArgumentList.Add(argument);

			using var process = Process.Start(startInfo) ?? throw new InvalidOperationException($"{exe} did not start.");
			var output = ReadAllBytesAsync(process.StandardOutput.BaseStream);
			var errors = process.StandardError.ReadToEndAsync();
			process.WaitForExit();
			ThrowIfProcessFailed(process.ExitCode, exe, errors.Result);
			return output.Result;
		}
	}
}
