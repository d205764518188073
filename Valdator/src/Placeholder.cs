/// <summary>
/// An empty sealed class with no members, state or behavior.
/// </summary>
public sealed class Placeholder
{
}
