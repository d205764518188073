/*
 * Carries four independent nullable values (a content MemoryStream, a title, a label and a
 * description) through get/set method pairs. The stream reference is stored as passed, so its
 * position and disposal are shared with the caller.
 */
using System;
using System.IO;

internal sealed class ExportPayload
{
	private MemoryStream? contentStream;
	private String? title;
	private String? label;
	private String? description;

	public String? GetLabel()
	{
		return this.label;
	}

	public void SetLabel(String? value)
	{
		this.label = value;
	}

	public String? GetTitle()
	{
		return this.title;
	}

	public void SetTitle(String? value)
	{
		this.title = value;
	}

	public String? GetDescription()
	{
		return this.description;
	}

	public void SetDescription(String? value)
	{
		this.description = value;
	}

	public MemoryStream? GetContentStream()
	{
		return this.contentStream;
	}

	public void SetContentStream(MemoryStream? value)
	{
		this.contentStream = value;
	}
}
