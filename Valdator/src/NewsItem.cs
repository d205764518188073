/*
 * Plain data object for one news item read from or written to JSON. Each property maps to a
 * camelCase name through JsonPropertyName and is stored with no checking or conversion.
 */
using System;
using System.Text.Json.Serialization;

public sealed class NewsItem
{
	/// <summary>
	/// Stays 0 when the JSON has no newsItemId.
	/// </summary>
	private int newsItemId;

	/// <summary>
	/// This and the other string properties stay null when their name is absent from the JSON.
	/// </summary>
	private string partnerId;

	private string language;

	private string header;

	private string bodyLine1;

	private string bodyLine2;

	private string linkText;

	private string linkUrl;

	private DateTime dateFrom;

	private DateTime dateTo;

	private DateTime dateAdded;

	private string background;

	private string source;

	[JsonPropertyName("newsItemId")]
	public int NewsItemId
	{
		get
		{
			return newsItemId;
		}
		set
		{
			newsItemId = value;
		}
	}

	[JsonPropertyName("partnerId")]
	public string PartnerId
	{
		get
		{
			return partnerId;
		}
		set
		{
			partnerId = value;
		}
	}

	[JsonPropertyName("language")]
	public string Language
	{
		get
		{
			return language;
		}
		set
		{
			language = value;
		}
	}

	[JsonPropertyName("header")]
	public string Header
	{
		get
		{
			return header;
		}
		set
		{
			header = value;
		}
	}

	[JsonPropertyName("bodyLine1")]
	public string BodyLine1
	{
		get
		{
			return bodyLine1;
		}
		set
		{
			bodyLine1 = value;
		}
	}

	[JsonPropertyName("bodyLine2")]
	public string BodyLine2
	{
		get
		{
			return bodyLine2;
		}
		set
		{
			bodyLine2 = value;
		}
	}

	[JsonPropertyName("linkText")]
	public string LinkText
	{
		get
		{
			return linkText;
		}
		set
		{
			linkText = value;
		}
	}

	/// <summary>
	/// Kept as a raw string; no URI parsing happens here.
	/// </summary>
	[JsonPropertyName("linkUrl")]
	public string LinkUrl
	{
		get
		{
			return linkUrl;
		}
		set
		{
			linkUrl = value;
		}
	}

	/// <summary>
	/// With System.Text.Json a missing date property leaves DateTime.MinValue, and nothing here
	/// checks that DateFrom precedes DateTo.
	/// </summary>
	[JsonPropertyName("dateFrom")]
	public DateTime DateFrom
	{
		get
		{
			return dateFrom;
		}
		set
		{
			dateFrom = value;
		}
	}

	[JsonPropertyName("dateTo")]
	public DateTime DateTo
	{
		get
		{
			return dateTo;
		}
		set
		{
			dateTo = value;
		}
	}

	/// <summary>
	/// Stored as given, with no conversion of its time zone or kind.
	/// </summary>
	[JsonPropertyName("dateAdded")]
	public DateTime DateAdded
	{
		get
		{
			return dateAdded;
		}
		set
		{
			dateAdded = value;
		}
	}

	[JsonPropertyName("background")]
	public string Background
	{
		get
		{
			return background;
		}
		set
		{
			background = value;
		}
	}

	[JsonPropertyName("source")]
	public string Source
	{
		get
		{
			return source;
		}
		set
		{
			source = value;
		}
	}
}
