using Xunit;

namespace Valdator.Tests.Model;

/// <summary>
/// The undo engine and the DI container are process-wide, so the model's tests run on their own.
/// </summary>
[CollectionDefinition(Name, DisableParallelization = true)]
public class ModelCollection
{
    public const string Name = "Model";
}
