/// <summary>
/// Plain holder for an item's name, description, tags, a category typed as MessageButtons and a
/// status typed as MessageIcon, each read and written through Get and Set methods with no checks.
/// Tags start as an empty array rather than null, and SetTags stores whatever array it is given.
/// </summary>
public sealed class ItemRecord
{
	private string _name;
	private string _description;
	private MessageButtons _category;
	private MessageIcon _status;
	private string[] _tags = new string[0];
	public ItemRecord ()
	{
	}
	public string GetName()
	{
		return _name;
	}
	public void SetName(string name)
	{
		_name = name;
	}
	public string GetDescription()
	{
		return _description;
	}
	public void SetDescription(string description)
	{
		_description = description;
	}
	public string[] GetTags()
	{
		return _tags;
	}
	public void SetTags(string[] tags)
	{
		_tags = tags;
	}
	public MessageButtons GetCategory()
	{
		return _category;
	}
	public void SetCategory(MessageButtons category)
	{
		_category = category;
	}
	public MessageIcon GetStatus()
	{
		return _status;
	}
	public void SetStatus(MessageIcon status)
	{
		_status = status;
	}
}
