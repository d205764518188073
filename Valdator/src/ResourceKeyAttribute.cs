/// <summary>
/// Attaches a string key to a single property, returned unchanged by GetResourceKey.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple=false, Inherited=false)]
public sealed class ResourceKeyAttribute : Attribute 
{
	readonly string _propertyName;

	// This is a positional argument
	public ResourceKeyAttribute(string propertyName)
	{
		_propertyName = propertyName;
	}

    public string GetResourceKey() => _propertyName;
}
