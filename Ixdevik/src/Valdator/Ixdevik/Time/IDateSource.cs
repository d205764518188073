namespace Valdator.Ixdevik.Time;

/// <summary>
/// Supplies the current UTC time through an interface rather than a direct DateTime.UtcNow call.
/// </summary>
public interface IDateSource
{
    DateTime UtcNow { get; }
}
