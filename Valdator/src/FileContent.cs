/*
 * Holds one file's name, content type, extension, version and content behind plain get/set pairs
 * with no validation. The content is kept twice, as a MemoryStream and as a byte array.
 */
using System.IO;

internal sealed class FileContent
{
	private MemoryStream contentStream;
	private string name;
	private string contentType;
	private string fileExtension;
	private int version;
	/// <summary>
	/// Independent of contentStream: neither setter updates the other, so callers keep the two in
	/// step.
	/// </summary>
	private byte[] contentBytes;

	public string GetContentType()
	{
		return contentType;
	}

	public void SetContentType(string value)
	{
		contentType = value;
	}

	public string GetName()
	{
		return name;
	}

	public void SetName(string value)
	{
		name = value;
	}

	public string GetFileExtension()
	{
		return fileExtension;
	}

	public void SetFileExtension(string value)
	{
		fileExtension = value;
	}

	public int GetVersion()
	{
		return version;
	}

	public void SetVersion(int value)
	{
		version = value;
	}

	public MemoryStream GetContentStream()
	{
		return contentStream;
	}

	public void SetContentStream(MemoryStream value)
	{
		contentStream = value;
	}

	public byte[] GetContentBytes()
	{
		return contentBytes;
	}

	public void SetContentBytes(byte[] value)
	{
		contentBytes = value;
	}
}
