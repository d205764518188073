/*
 * Tries to make PDF bytes openable by PdfSharp by applying up to two repairs in order and testing
 * after each one. Input that already opens is returned as is. Otherwise a leading prelude before a
 * second PdfHeader is cut, then SanitizeContent blanks certain tokens, and the first result that
 * opens is returned. If neither repair helps, the original array is returned rather than a partly
 * repaired one.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal static class PdfRepairer
{
	internal static byte[] RepairPdf(byte[] data)
	{
		if (PdfRepairer.CanOpen(data))
		{
			return data;
		}
		byte[] current = data;
		byte[] withoutPrefix = PdfRepairer.RemovePdfPrefix(current);
		// Both helpers return the same instance when they change nothing, so the reference
		// comparison tells whether a repair happened. The sanitize step works on the stripped copy
		// when stripping produced one.
		if (withoutPrefix != current)
		{
			current = withoutPrefix;
			if (PdfRepairer.CanOpen(current))
			{
				PdfRepairer.Log.Info("ExportPdfSanitizer: stripped embedded-PDF prelude");
				return current;
			}
		}
		byte[] sanitized = PdfRepairer.SanitizeContent(current);
		if (sanitized != current)
		{
			current = sanitized;
			if (PdfRepairer.CanOpen(current))
			{
				PdfRepairer.Log.Info("ExportPdfSanitizer: neutralised toolbox PostScript");
				return current;
			}
		}
		PdfRepairer.Log.Warn("ExportPdfSanitizer: no known anomaly found; returning original bytes");
		return data;
	}

	internal static byte[] RemovePdfPrefix(byte[] data)
	{
		// Acts only when the data is at least 20 bytes long and begins with the PdfHeader bytes.
		// It searches for a second PdfHeader from offset 1 within the first 64 bytes and drops
		// everything before it. For example, a second header at offset 12 gives an array 12 bytes
		// shorter that starts there.
		if (data.Length < 20 || data[0] != 37 || data[1] != 80 || data[2] != 68 || data[3] != 70 || data[4] != 45)
		{
			return data;
		}
		int headerIndex = PdfRepairer.FindSequence(data, PdfRepairer.PdfHeader, 1, Math.Min(data.Length, 64));
		// headerIndex is -1 when no second header is found; 0 cannot occur because the search
		// starts at 1.
		if (headerIndex <= 0)
		{
			return data;
		}
		byte[] result = new byte[data.Length - headerIndex];
		Array.Copy(data, headerIndex, result, 0, result.Length);
		PdfRepairer.Log.Debug(string.Format("ExportPdfSanitizer: removed {0} byte prelude", headerIndex));
		return result;
	}

	internal static byte[] SanitizeContent(byte[] data)
	{
		// patched stays null until the first replacement, so unchanged input comes back as the
		// same instance and at most one copy is made.
		byte[] patched = null;
		int pos = 0;
		while (pos < data.Length)
		{
			byte current = data[pos];
			// Byte 37 skips to the next byte 10 or 13, and that terminator is then handled by the
			// default branch.
			if (current == 37)
			{
				pos++;
				while (pos < data.Length && data[pos] != 10 && data[pos] != 13)
				{
					pos++;
				}
			}
			else if (current == 40)
			{
				// Byte 40 opens a run closed by its matching 41. Nested 40/41 pairs adjust depth,
				// and the byte after a 92 is skipped so it is never counted. An unbalanced run
				// goes to the end of the data.
				int depth = 1;
				for (pos++; pos < data.Length; pos++)
				{
					byte c = data[pos];
					if (c == 92)
					{
						pos++;
					}
					else
					{
						if (c == 40)
						{
							depth++;
						}
						else if (c == 41)
						{
							if (--depth == 0)
							{
								pos++;
								break;
							}
						}
					}
				}
			}
			else if (current == 60 && pos + 1 < data.Length && data[pos + 1] != 60)
			{
				for (pos++; pos < data.Length; pos++)
				{
					if (data[pos] == 62)
					{
						pos++;
						break;
					}
				}
			}
			else if (current == 47)
			{
				pos++;
				while (pos < data.Length && !PdfRepairer.IsDelimiter(data[pos]))
				{
					pos++;
				}
			}
			else
			{
				// StreamKeyword must stand as its own token. The scan then skips an optional 13
				// and an optional 10 and jumps to the next EndStreamKeyword, so stream bodies are
				// never patched; without an EndStreamKeyword the rest of the data is skipped.
				if (current == 115 && PdfRepairer.MatchesTokenAt(data, pos, PdfRepairer.StreamKeyword))
				{
					int streamStart = pos + PdfRepairer.StreamKeyword.Length;
					if (streamStart < data.Length && data[streamStart] == 13)
					{
						streamStart++;
					}
					if (streamStart < data.Length && data[streamStart] == 10)
					{
						streamStart++;
					}
					int endIndex = PdfRepairer.FindSequence(data, PdfRepairer.EndStreamKeyword, streamStart, data.Length);
					pos = ((endIndex >= 0) ? endIndex : data.Length);
				}
				else
				{
					// A token matched by GetNonFiniteNumberLength is overwritten in place when it
					// starts after a delimiter and ends at a delimiter or at the end of the data.
					// Its first byte becomes 48 and the rest become 32, so the length and later
					// offsets stay the same; a 4-byte match becomes 48 followed by three 32s.
					if (pos == 0 || PdfRepairer.IsDelimiter(data[pos - 1]))
					{
						int tokenLength = PdfRepairer.GetNonFiniteNumberLength(data, pos);
						if (tokenLength > 0)
						{
							int tokenEnd = pos + tokenLength;
							if (tokenEnd >= data.Length || PdfRepairer.IsDelimiter(data[tokenEnd]))
							{
								if (patched == null)
								{
									patched = (byte[])data.Clone();
								}
								patched[pos] = 48;
								for (int i = pos + 1; i < pos + tokenLength; i++)
								{
									patched[i] = 32;
								}
								pos += tokenLength;
								continue;
							}
						}
					}
					pos++;
					continue;
				}
			}
		}
		if (patched != null)
		{
			PdfRepairer.Log.Debug("ExportPdfSanitizer: neutralised out-of-range /Width operand(s) in embedded-PS section");
		}
		return patched ?? data;
	}

	/// <summary>
	/// Checks three patterns, each byte compared against two accepted values. A 45 or 43 followed
	/// by three matching bytes gives 4, either 3-byte pattern gives 3, and anything else gives 0.
	/// Bounds are checked before reading.
	/// </summary>
	private static int GetNonFiniteNumberLength(byte[] data, int index)
	{
		int remaining = data.Length - index;
		if (remaining >= 4 && (data[index] == 45 || data[index] == 43))
		{
			byte c1 = data[index + 1];
			byte c2 = data[index + 2];
			byte c3 = data[index + 3];
			if ((c1 == 105 || c1 == 73) && (c2 == 110 || c2 == 78) && (c3 == 102 || c3 == 70))
			{
				return 4;
			}
		}
		if (remaining >= 3 && (data[index] == 105 || data[index] == 73))
		{
			byte c4 = data[index + 1];
			byte c5 = data[index + 2];
			if ((c4 == 110 || c4 == 78) && (c5 == 102 || c5 == 70))
			{
				return 3;
			}
		}
		if (remaining >= 3 && (data[index] == 110 || data[index] == 78))
		{
			byte c6 = data[index + 1];
			byte c7 = data[index + 2];
			if ((c6 == 97 || c6 == 65) && (c7 == 110 || c7 == 78))
			{
				return 3;
			}
		}
		return 0;
	}

	private static bool MatchesTokenAt(byte[] data, int index, byte[] token)
	{
		// Requires the whole token to fit and a delimiter, or the start of the data, right before
		// it; the byte after the token is not checked.
		if (index + token.Length > data.Length)
		{
			return false;
		}
		if (index > 0 && !PdfRepairer.IsDelimiter(data[index - 1]))
		{
			return false;
		}
		for (int i = 0; i < token.Length; i++)
		{
			if (data[index + i] != token[i])
			{
				return false;
			}
		}
		return true;
	}

	private static int FindSequence(byte[] data, byte[] pattern, int start, int end)
	{
		// Finds the first full match starting at or after start and ending before end, which is
		// clamped to the data length. It returns -1 when none fits, including when the pattern is
		// longer than the range.
		int last = Math.Min(end, data.Length) - pattern.Length;
		for (int i = start; i <= last; i++)
		{
			bool match = true;
			for (int j = 0; j < pattern.Length; j++)
			{
				if (data[i + j] != pattern[j])
				{
					match = false;
					break;
				}
			}
			if (match)
			{
				return i;
			}
		}
		return -1;
	}

	private static bool IsDelimiter(byte c)
	{
		return c == 0 || c == 9 || c == 10 || c == 12 || c == 13 || c == 32 || c == 37 || c == 40 || c == 41 || c == 47 || c == 60 || c == 62 || c == 91 || c == 93 || c == 123 || c == 125;
	}

	/// <summary>
	/// Any exception while opening or while reading Pages.Count counts as failure, so a file that
	/// opens but fails on the page count is also rejected.
	/// </summary>
	private static bool CanOpen(byte[] data)
	{
		bool result;
		try
		{
			using (MemoryStream memoryStream = new MemoryStream(data, false))
			{
				using (PdfSharp.Pdf.PdfDocument pdfDocument = PdfSharp.Pdf.IO.PdfReader.Open(memoryStream, PdfSharp.Pdf.IO.PdfDocumentOpenMode.ReadOnly, null))
				{
					_ = pdfDocument.Pages.Count;
					result = true;
				}
			}
		}
		catch
		{
			result = false;
		}
		return result;
	}

	private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

	private static readonly byte[] PdfHeader = new byte[]
	{
		37,
		80,
		68,
		70,
		45
	};

	private static readonly byte[] StreamKeyword = new byte[]
	{
		115,
		116,
		114,
		101,
		97,
		109
	};

	private static readonly byte[] EndStreamKeyword = new byte[]
	{
		101,
		110,
		100,
		115,
		116,
		114,
		101,
		97,
		109
	};
}
