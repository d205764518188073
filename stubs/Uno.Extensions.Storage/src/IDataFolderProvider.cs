// Stand-in for Uno.Extensions.Storage: the service that names the application's data folder.
namespace Uno.Extensions.Storage
{
    public interface IDataFolderProvider
    {
        /// <summary>
        /// The folder the application keeps its data in.
        /// </summary>
        string AppDataPath { get; }
    }
}
