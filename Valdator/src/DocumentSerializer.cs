/*
 * Writes documents to XML text and reads them back for printing. Serialize uses a serializer that
 * leaves cached render results out of the XML. Print deserializes with a plain serializer, runs
 * AfterDeserialized, prints through DocumentPrinter and then disposes the signatures and
 * floor-plan elements, even when printing throws. IsTooLargeForPrint lets a caller check a
 * serialized string's size before calling Print.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Rendering.Printing;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

public static class DocumentSerializer
{
	private static readonly XmlSerializer readSerializer = new XmlSerializer(typeof(Document));
	/// <summary>
	/// Only this writer ignores the cache member; readSerializer uses the default mapping for every
	/// type.
	/// </summary>
	private static readonly XmlSerializer writeSerializer = CreateWriteSerializer();

	public static string Serialize(Document document)
	{
		ArgumentNullException.ThrowIfNull(document, "document");
		StringWriter writer = new StringWriter();
		try
		{
			writeSerializer.Serialize(writer, document);
			return writer.ToString();
		}
		finally
		{
			writer.Dispose();
		}
	}

	private static XmlSerializer CreateWriteSerializer()
	{
		XmlAttributeOverrides overrides = new XmlAttributeOverrides();
		XmlAttributes ignore = new XmlAttributes
		{
			XmlIgnore = true
		};
		// Overrides are keyed by closed generic type, so each SvgBaseNode instantiation whose
		// cache must stay out of the XML needs its own entry.
		overrides.Add(typeof(SvgBaseNode<Pdf>), "_cachedPdfToSvgResult", ignore);
		overrides.Add(typeof(SvgBaseNode<Dwg>), "_cachedPdfToSvgResult", ignore);
		overrides.Add(typeof(SvgBaseNode<SvgElement>), "_cachedPdfToSvgResult", ignore);
		return new XmlSerializer(typeof(Document), overrides);
	}

	public static bool IsTooLargeForPrint(string serializedDocument, PrintSettings settings)
	{
		ArgumentNullException.ThrowIfNull(serializedDocument, "serializedDocument");
		ArgumentNullException.ThrowIfNull(settings, "settings");
		// False whenever RetryReadFile is off; otherwise true above 5242880 bytes (5 × 1024 ×
		// 1024) of UTF-8, which exceeds the character count when the text holds non-ASCII
		// characters.
		return settings.RetryReadFile && Encoding.UTF8.GetByteCount(serializedDocument) > 5242880;
	}

	public static void Print(string s, PrintSettings settings, Func<float, float, Canvas2> pageSizeProvider, Action progress)
	{
		Print(s, settings, pageSizeProvider, progress, null);
	}

	public static void Print(string s, PrintSettings settings, Func<float, float, Canvas2> pageSizeProvider, Action progress, ProgressReporter reporter)
	{
		ArgumentNullException.ThrowIfNull(s, "s");
		ArgumentNullException.ThrowIfNull(settings, "settings");
		ArgumentNullException.ThrowIfNull(pageSizeProvider, "pageSizeProvider");
		ArgumentNullException.ThrowIfNull(progress, "progress");
		StringReader reader = new StringReader(s);
		Document document;
		try
		{
			document = (Document)readSerializer.Deserialize(reader);
		}
		finally
		{
			reader.Dispose();
		}
		// Runs after the reader is closed and before printing, with the same reporter, which is
		// null when the shorter overload is used.
		document.AfterDeserialized(reporter);
		try
		{
			new DocumentPrinter(settings).Print(document, pageSizeProvider, progress, reporter);
		}
		finally
		{
			DisposeResources(document);
		}
	}

	private static void DisposeResources(Document document)
	{
		// Each signature is disposed only when present; floor-plan elements are disposed only if
		// they implement IDisposable.
		IDisposable ownerSignature = document.HandtekeningEigenaar;
		if (ownerSignature != null)
		{
			ownerSignature.Dispose();
		}
		IDisposable installerSignature = document.HandtekeningInstallateur;
		if (installerSignature != null)
		{
			installerSignature.Dispose();
		}
		foreach (GrondplanPage page in document.Grondplan.Pages)
		{
			foreach (IDisposable element in page.GrondplanElementen.OfType<IDisposable>())
			{
				element.Dispose();
			}
		}
	}
}
