/*
 * Converts stream content by writing it to a GUID-named file in a settable temp directory, passing
 * that path to ConvertFile and wrapping the returned bytes in a new MemoryStream. A finally block
 * deletes the file whether or not conversion throws. One variant logs copy, convert and total
 * times, and another returns null when the result exceeds a byte limit. GetExternalVersion writes
 * bytes the same way, runs the executable from FindConverterExecutable on the file and parses a
 * version from its output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using log4net;

internal static partial class TempFileConverter
{
	/// <summary>
	/// EnsureSuccessExitCode builds a longer, more detailed message for these three exit codes than
	/// for any other non-zero code.
	/// </summary>
	private const Int32 InvalidImageFormat = unchecked((Int32)0xC000007B);
	private const Int32 DllNotFound = unchecked((Int32)0xC0000135);
	private const Int32 EntryPointNotFound = unchecked((Int32)0xC0000139);

	private static readonly ILog Log = LogManager.GetLogger(typeof(TempFileConverter));

	/// <summary>
	/// Shared by every method here, it starts as Path.GetTempPath(), and SetTempDirectory moves all
	/// later temp files.
	/// </summary>
	private static String tempDirectory = Path.GetTempPath();

	internal static String GetTempDirectory()
	{
		return tempDirectory;
	}

	internal static void SetTempDirectory(String directory)
	{
		tempDirectory = directory;
	}

	public static MemoryStream ConvertStream(Stream source, Int32 option)
	{
		String tempPath = Path.Combine(GetTempDirectory(), $"{Guid.NewGuid()}{ResourceStringLoader.GetString(12636987)}");
		Stopwatch totalWatch = Stopwatch.StartNew();
		try
		{
			Stopwatch copyWatch = Stopwatch.StartNew();
			using (FileStream file = File.Create(tempPath))
			{
				// Copies from the source's current position to its end, and the using block closes
				// the file before ConvertFile is called.
				source.CopyTo(file);
			}
			// Sizes are logged in whole KiB by integer division, so 1536 bytes shows as 1.
			Log.Debug($"{ResourceStringLoader.GetString(12635603)}{option}{ResourceStringLoader.GetString(12636901)}{copyWatch.ElapsedMilliseconds}{ResourceStringLoader.GetString(12657493)}{new FileInfo(tempPath).Length / 1024L}{ResourceStringLoader.GetString(12639496)}");

			Stopwatch convertWatch = Stopwatch.StartNew();
			Byte[] result = ConvertFile(tempPath, option);
			Log.Debug($"{ResourceStringLoader.GetString(12635603)}{option}{ResourceStringLoader.GetString(12636714)}{convertWatch.ElapsedMilliseconds}{ResourceStringLoader.GetString(12657493)}{result.Length / 1024}{ResourceStringLoader.GetString(12657497)}");

			totalWatch.Stop();
			Log.Debug($"{ResourceStringLoader.GetString(12635603)}{option}{ResourceStringLoader.GetString(12635591)}{totalWatch.ElapsedMilliseconds}{ResourceStringLoader.GetString(12657582)}");

			return new MemoryStream(result);
		}
		finally
		{
			// Runs even when ConvertFile throws, so the exception propagates and the temp file is
			// still removed.
			DeleteTempFile(tempPath);
		}
	}

	public static MemoryStream? ConvertStreamWithLimit(Stream source, Int32 option, Int64 maximumLength)
	{
		String tempPath = Path.Combine(GetTempDirectory(), $"{Guid.NewGuid()}{ResourceStringLoader.GetString(12636987)}");
		try
		{
			using (FileStream file = File.Create(tempPath))
			{
				source.CopyTo(file);
			}

			Byte[] result = ConvertFile(tempPath, option);
			Int64 length = result.Length;
			// The full conversion runs before the check, and a result exactly maximumLength bytes
			// long is still returned. MiB are truncated, so 5767168 bytes logs as 5.
			if (length > maximumLength)
			{
				Log.Warn($"{ResourceStringLoader.GetString(12635577)}{option}{ResourceStringLoader.GetString(12635495)}{length / 1048576L}{ResourceStringLoader.GetString(12635519)}{ResourceStringLoader.GetString(12635458)}{maximumLength / 1048576L}{ResourceStringLoader.GetString(12635481)}");
				return null;
			}

			return new MemoryStream(result);
		}
		finally
		{
			DeleteTempFile(tempPath);
		}
	}

	internal static Int32? GetExternalVersion(Byte[] data)
	{
		// Returns null rather than throwing for a missing executable, an unstarted process, a
		// non-zero exit or an unmatched or unparsable group 1. Exceptions inside the try are
		// logged and also give null.
		String? executable = FindConverterExecutable();
		if (executable == null)
		{
			return null;
		}

		String tempPath = Path.Combine(GetTempDirectory(), $"{Guid.NewGuid()}{ResourceStringLoader.GetString(12636987)}");
		try
		{
			File.WriteAllBytes(tempPath, data);
			String quote = ResourceStringLoader.GetString(12635362);
			using Process? process = Process.Start(new ProcessStartInfo
			{
				FileName = executable,
				Arguments = quote + tempPath + quote,
				CreateNoWindow = true,
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true
			});
			if (process == null)
			{
				return null;
			}

			String output = process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			if (process.ExitCode != 0)
			{
				return null;
			}

			// Multiline makes any ^ and $ in the pattern match at each output line, and group 1
			// must hold text Int32.TryParse accepts.
			Match match = Regex.Match(output, ResourceStringLoader.GetString(12635370), RegexOptions.Multiline);
			if (!match.Success || !Int32.TryParse(match.Groups[1].Value, out Int32 version))
			{
				return null;
			}

			return version;
		}
		catch (Exception exception)
		{
			Log.Warn(ResourceStringLoader.GetString(12635332) + exception.Message);
			return null;
		}
		finally
		{
			DeleteTempFile(tempPath);
		}
	}

	private static async Task<Byte[]> ReadAllBytesAsync(Stream source)
	{
		using MemoryStream buffer = new MemoryStream();
		// ConfigureAwait(false) lets the continuation run without the caller's synchronization
		// context, and ToArray copies the bytes out before the buffer is disposed.
		await source.CopyToAsync(buffer).ConfigureAwait(false);
		return buffer.ToArray();
	}

	private static void EnsureSuccessExitCode(Int32 exitCode, String executable, String errorOutput)
	{
		if (exitCode == 0)
		{
			return;
		}

		if (exitCode is InvalidImageFormat or DllNotFound or EntryPointNotFound)
		{
			String message = ResourceStringLoader.GetString(12635250)
				+ ResourceStringLoader.GetString(12635141)
				+ exitCode.ToString(ResourceStringLoader.GetString(12635156))
				+ ResourceStringLoader.GetString(12635165)
				+ ResourceStringLoader.GetString(12636071)
				+ ResourceStringLoader.GetString(12635972)
				+ executable
				+ ResourceStringLoader.GetString(12635954);
			// Standard error text is appended only when it has non-whitespace content, while the
			// generic message below always appends it.
			throw new InvalidOperationException(message + (String.IsNullOrWhiteSpace(errorOutput) ? String.Empty : ResourceStringLoader.GetString(12635963) + errorOutput));
		}

		throw new InvalidOperationException(ResourceStringLoader.GetString(12635915) + exitCode + ResourceStringLoader.GetString(12661303) + errorOutput);
	}

	/// <summary>
	/// Failures here are logged, not thrown, so cleanup in a finally block cannot replace the
	/// original exception or return value.
	/// </summary>
	private static void DeleteTempFile(String path)
	{
		try
		{
			if (File.Exists(path))
			{
				File.Delete(path);
			}
		}
		catch (Exception exception)
		{
			Log.Warn(ResourceStringLoader.GetString(12634433) + path + ResourceStringLoader.GetString(12649822) + exception.Message);
		}
	}
}
