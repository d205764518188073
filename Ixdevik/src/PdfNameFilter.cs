/*
 * Lists and hides optional content groups (layers) in a PDF using PdfSharp. ReadNamesFromPdf opens
 * the bytes read-only and returns each non-empty /Name in the catalog's /OCProperties /OCGs array.
 * RemoveNamesFromPdf opens the bytes for modification and rewrites the default configuration /D,
 * so that every named group missing from the visible set is listed under /OFF. It then saves the
 * result into a new stream. Both paths share the helpers that find /OCProperties and resolve
 * indirect references.
 */
using log4net;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

internal static class PdfNameFilter
{
	private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

	public static IReadOnlyList<string> ReadNamesFromPdf(byte[] pdfBytes)
	{
		Stopwatch totalSw = Stopwatch.StartNew();
		using var inputStream = new MemoryStream(pdfBytes, writable: false);
		using PdfDocument document = PdfReader.Open(inputStream, PdfDocumentOpenMode.ReadOnly);
		IReadOnlyList<string> result = ReadOcgNames(document);
		totalSw.Stop();
		Log.Debug($"GetOcgNames: {result.Count} lagen gevonden in {totalSw.ElapsedMilliseconds} ms");
		return result;
	}

	public static MemoryStream RemoveNamesFromPdf(byte[] pdfBytes, IReadOnlySet<string> visibleOcgNames)
	{
		// A null set returns the input bytes unchanged. An empty set turns off every named group.
		if (visibleOcgNames == null)
		{
			Log.Debug(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType + ".RemoveLayersFromPdf: visibleOcgNames is null => PDF ongewijzigd geretourneerd");
			return new MemoryStream(pdfBytes);
		}
		Stopwatch totalSw = Stopwatch.StartNew();
		Stopwatch parseSw = Stopwatch.StartNew();
		using var inputStream = new MemoryStream(pdfBytes, writable: false);
		using PdfDocument document = PdfReader.Open(inputStream, PdfDocumentOpenMode.Modify);
		parseSw.Stop();
		Stopwatch removeSw = Stopwatch.StartNew();
		RemoveAllLayersFromCatalog(document, visibleOcgNames);
		removeSw.Stop();
		Stopwatch saveSw = Stopwatch.StartNew();
		var resultStream = new MemoryStream();
		// closeStream: false keeps resultStream open for the size log and the ToArray copy.
		document.Save(resultStream, closeStream: false);
		saveSw.Stop();
		totalSw.Stop();
		Log.Debug($"RemoveLayersFromPdf: parse: {parseSw.ElapsedMilliseconds} ms, verwijderen: {removeSw.ElapsedMilliseconds} ms, opslaan: {saveSw.ElapsedMilliseconds} ms, totaal: {totalSw.ElapsedMilliseconds} ms, aantal nodes: {visibleOcgNames.Count}, {resultStream.Length / 1024} kb");

		// terugkopieeeren naar een nieuwe stream
		var returnStream = new MemoryStream(resultStream.ToArray());
		// The saved stream is left positioned at its end. A stream built from its bytes starts at
		// position 0 and is ready to read.
		return returnStream;
	}

	private static IReadOnlyList<string> ReadOcgNames(PdfDocument document)
	{
		PdfDictionary ocProperties = GetOcgPropertiesDictionary(document);
		if (ocProperties == null)
		{
			// A PDF without layers yields an empty list rather than null.
			return Array.Empty<string>();
		}
		PdfArray ocgArray = ocProperties.Elements.GetArray("/OCGs");
		if (ocgArray == null)
		{
			return Array.Empty<string>();
		}
		var names = new List<string>(ocgArray.Elements.Count);
		foreach (PdfItem ocgItem in ocgArray.Elements)
		{
			PdfDictionary ocgDict = ResolveItem(ocgItem);
			// Entries that do not resolve to a dictionary, or that have no name, are skipped.
			string name = ocgDict?.Elements.GetString("/Name");
			if (!string.IsNullOrEmpty(name))
			{
				names.Add(name);
			}
		}
		return names;
	}

	private static void RemoveAllLayersFromCatalog(PdfDocument document, IReadOnlySet<string> visibleOcgNames)
	{
		PdfDictionary ocProperties = GetOcgPropertiesDictionary(document);
		if (ocProperties == null)
		{
			return;
		}
		PdfArray ocgArray = ocProperties.Elements.GetArray("/OCGs");
		if (ocgArray == null)
		{
			return;
		}
		PdfDictionary defaultConfig = ocProperties.Elements.GetDictionary("/D");
		if (defaultConfig == null)
		{
			// A missing /D is created, so the /OFF list below always has a home.
			defaultConfig = new PdfDictionary(document);
			ocProperties.Elements["/D"] = defaultConfig;
			Log.Debug(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType + ".RemoveAllLayersFromCatalog: /D standaardconfiguratie aangemaakt");
		}
		var filteredOcgArray = new PdfArray();
		foreach (PdfItem ocgItem in ocgArray.Elements)
		{
			PdfDictionary ocgDict = ResolveItem(ocgItem);
			string name = ocgDict?.Elements.GetString("/Name");
			// Groups without a /Name never go into /OFF, so they stay visible.
			if (name != null && !visibleOcgNames.Contains(name))
			{
				filteredOcgArray.Elements.Add(ocgItem);
			}
		}
		// BaseState /ON combined with the /OFF list means that only the listed groups start
		// hidden.
		defaultConfig.Elements.SetName("/BaseState", "/ON");
		defaultConfig.Elements["/OFF"] = filteredOcgArray;
		if (defaultConfig.Elements.ContainsKey("/Locked"))
		{
			// /Locked is dropped so that no group stays locked in the default configuration.
			defaultConfig.Elements.Remove("/Locked");
		}
	}

	private static PdfDictionary GetOcgPropertiesDictionary(PdfDocument document)
	{
		PdfCatalog catalog = document.Internals.Catalog;
		return !catalog.Elements.ContainsKey("/OCProperties")
			? null
			: catalog.Elements.GetDictionary("/OCProperties");
	}

	private static PdfDictionary ResolveItem(PdfItem item)
	{
		// Indirect references are followed. Anything that is not a dictionary yields null.
		return item is PdfReference reference
			? reference.Value as PdfDictionary
			: item as PdfDictionary;
	}
}
