/*
 * Loads a '#'-separated text table: the first non-blank line names the columns, and each later
 * line maps a key to one value per column. Lookups use the column named by the culture field, fall
 * back to the first column, then expand one nested key reference and newline markers. SetText
 * switches the column, re-reads the "Culture" entry to set the thread culture and raises the
 * registered listeners.
 */
using System;
using System.Collections.Generic;
using System.Threading;

public class Localizer : ITextStore
{
	private EventHandler mainContentColorsChanged;

	/// <summary>
	/// Until SetText is called, lookups use this type name as the column name, so they fall back to
	/// the first column unless a column has that exact name.
	/// </summary>
	protected string culture = typeof(ValueSerializer).ToString();

	private List<string> colorNames = new List<string>();

	private readonly IDictionary<string, IDictionary<string, string>> colors = new Dictionary<string, IDictionary<string, string>>();

	public Localizer()
	{
		// At construction no table is loaded, so the lookup finds nothing and the thread culture
		// stays as it is.
		UpdateCultureInfo();
	}

	/// <summary>
	/// The compare-exchange loop retries whenever another thread changed the delegate meanwhile, so
	/// concurrent adds or removes are not lost.
	/// </summary>
	public void AddTextChangedListener(EventHandler value)
	{
		EventHandler eventHandler = mainContentColorsChanged;
		EventHandler eventHandler2;
		do
		{
			eventHandler2 = eventHandler;
			EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
			eventHandler = Interlocked.CompareExchange(ref mainContentColorsChanged, value2, eventHandler2);
		}
		while (eventHandler != eventHandler2);
	}

	public void RemoveTextChangedListener(EventHandler value)
	{
		EventHandler eventHandler = mainContentColorsChanged;
		EventHandler eventHandler2;
		do
		{
			eventHandler2 = eventHandler;
			EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
			eventHandler = Interlocked.CompareExchange(ref mainContentColorsChanged, value2, eventHandler2);
		}
		while (eventHandler != eventHandler2);
	}

	/// <summary>
	/// Header "Key#nl#fr" adds columns nl and fr, with the first field skipped; then
	/// "Hi#Hallo#Salut" maps Hi to {nl: Hallo, fr: Salut}. Each call treats its own first non-blank
	/// line as a header and appends it, and a repeated key keeps its first row.
	/// </summary>
	public void LoadTable(string source)
	{
		string[] array = source.Split(new string[3] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
		bool flag = true;
		string[] array2 = array;
		for (int i = 0; i < array2.Length; i++)
		{
			if (string.IsNullOrWhiteSpace(array2[i]))
			{
				continue;
			}
			string[] array3 = array2[i].Split('#');
			if (array3 == null || array3.Length == 0)
			{
				continue;
			}
			if (flag)
			{
				for (int j = 1; j < array3.Length; j++)
				{
					colorNames.Add(array3[j]);
				}
				flag = false;
				continue;
			}
			string key = array3[0];
			if (!colors.ContainsKey(key))
			{
				Dictionary<string, string> dictionary = new Dictionary<string, string>();
				// Fields beyond the known columns are dropped. A header with a repeated column
				// name makes Add throw.
				for (int k = 1; k < array3.Length && k <= colorNames.Count; k++)
				{
					dictionary.Add(colorNames[k - 1], array3[k]);
				}
				colors.Add(key, dictionary);
			}
		}
	}

	public string GetText()
	{
		return culture;
	}

	/// <summary>
	/// Setting the current value does nothing, so listeners fire only on a real change.
	/// </summary>
	public void SetText(string value)
	{
		if (culture == value)
		{
			return;
		}
		culture = value;
		UpdateCultureInfo();
		OnMainContentColorChanged();
	}

	public IEnumerable<string> GetKeys()
	{
		return colorNames;
	}

	private void OnMainContentColorChanged()
	{
		if (mainContentColorsChanged != null)
		{
			mainContentColorsChanged(this, EventArgs.Empty);
		}
	}

	private void UpdateCultureInfo()
	{
		string text = FindString("Culture");
		if (!string.IsNullOrEmpty(text))
		{
			try
			{
				// An invalid culture name throws here, and the empty catch leaves the thread
				// culture unchanged.
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(text);
			}
			catch
			{
			}
		}
	}

	public string GetString(string name)
	{
		return GetString(name, culture);
	}

	public string GetString(string name, string culture)
	{
		return FindString(name, culture) ?? name;
	}

	/// <summary>
	/// A missing key gives string.Format a null format, which throws; the catch turns that, and any
	/// bad format, into the key itself.
	/// </summary>
	public string FormatTextArgs(string name, params object[] value)
	{
		string @string = FindString(name, culture);
		try
		{
			@string = string.Format(@string, value);
			return @string ?? name;
		}
		catch
		{
			return name;
		}
	}

	public string FindString(string name)
	{
		return FindString(name, culture);
	}

	protected string FindString(string name, string culture)
	{
		if (!colors.TryGetValue(name, out var value))
		{
			return null;
		}
		// The culture column is tried first and then the first column. A key with neither yields
		// null.
		if (!value.TryGetValue(culture, out var value2) && (colorNames.Count <= 0 || !value.TryGetValue(colorNames[0], out value2)))
		{
			return null;
		}
		value2 = ReplaceNestedString(value2, culture);
		value2 = value2.Replace("<newline>", Environment.NewLine);
		return value2;
	}

	/// <summary>
	/// Only the first &lt;paramstart&gt;…&lt;paramend&gt; pair is expanded, through a recursive
	/// FindString. A missing nested key replaces the marker with null, which removes it: "Total
	/// &lt;paramstart&gt;Unit&lt;paramend&gt;" with Unit = "kg" becomes "Total kg".
	/// </summary>
	private string ReplaceNestedString(string value, string culture)
	{
		string text = "<paramstart>";
		string text2 = "<paramend>";
		int num = value.IndexOf(text);
		int num2 = value.IndexOf(text2);
		if (num > -1 && num2 > -1 && num2 > num)
		{
			string key = value.Substring(num + text.Length, num2 - num - text.Length);
			string @string = FindString(key, culture);
			value = value.Replace(text + key + text2, @string);
		}
		return value;
	}
}
