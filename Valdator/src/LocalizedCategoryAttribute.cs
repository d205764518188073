using System.ComponentModel;

/// <summary>
/// Category attribute that keeps the category key so its display name can be looked up when needed.
/// </summary>
public sealed class LocalizedCategoryAttribute : Valdator.Globalization.GlobalCategoryAttribute
{
	private readonly string categoryName;

	public LocalizedCategoryAttribute(string category)
		: base(category)
	{
		categoryName = category;
	}

	public string GetCategoryName()
	{
		return categoryName;
	}

	/// <summary>
	/// The stored key is passed through GetLocalizedString (the text store's text for it) each time this is called.
	/// </summary>
	public string GetLocalizedCategoryName()
	{
		return GetLocalizedString(GetCategoryName());
	}
}
