namespace Valdator.Ixdevik.Statistics;

/// <summary>
/// Exposes a read-only Hash string and a method returning a string from GetCompId.
/// </summary>
public interface IStatDataFactory
{ 
    string Hash { get; }
    
    string GetCompId();
}
