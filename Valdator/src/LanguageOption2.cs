public sealed class LanguageOption2 :
	IComparable<LanguageOption2>	// make sortable
{
	/// <summary>
	/// Gets the language code.
	/// </summary>
	public required string Code { get; init; }

	/// <summary>
	/// Gets the display name.
	/// </summary>
	public required string DisplayText { get; init; }

	/// <summary>
	/// Gets an optional tag.
	/// </summary>
	public object? Tag { get; init; }

	/// <summary>
	/// Creates an option for each supported language.
	/// </summary>
	public static LanguageOption2[] CreateAll()
		=> [.. Valdator.Ixdevik.Model.SupportedLanguages.All
			.Select( static a => new LanguageOption2
			{
				Code = a.Code,
				DisplayText = a.DisplayText,
			} )];

	/// <summary>
	/// A null other sorts before every option. Ordering uses the display text in the current
	/// culture, so the order can change with the UI language.
	/// </summary>
	public int CompareTo( LanguageOption2? other )
	{
		if( other is null )
			return 1;

		return String.Compare( this.DisplayText, other.DisplayText, StringComparison.CurrentCulture );	// Compare alphabetically
	}
}
