/*
 * Stores one object of type T as a JSON file and reads it back. The constructor rejects null or
 * empty names and adds a trailing backslash to the directory when it lacks one, so every method
 * builds the path by plain concatenation: "C:\Data" and "lease.json" give "C:\Data\lease.json".
 * Load, Save and Clear catch every exception, log it and report failure as null or false instead
 * of throwing. JSON uses the web defaults: camelCase property names, matched case-insensitively.
 */
using System.Reflection;
using System.Text.Json;
using log4net;

namespace Valdator.Ixdevik.Cloud;

public class Persisted<T> where T: class
{
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    private readonly string _directoryName = string.Empty;
    private readonly string _fileName = string.Empty;

    public Persisted(string directoryName, string fileName)
    {
        // Empty is tested before null; a null name passes this test and is rejected by the
        // null-coalescing throw below.
        if (directoryName == string.Empty)
        {
            throw new ArgumentException(nameof(directoryName));
        }

        if (fileName == string.Empty)
        {
            throw new ArgumentException(nameof(fileName));
        }

        _directoryName =
            directoryName ?? throw new ArgumentNullException("directoryName");

        _fileName =
            fileName ?? throw new ArgumentNullException("fileName");

        // Only a backslash counts as a separator here, so a directory ending in a forward slash
        // still gets a backslash appended.
        if (!_directoryName.EndsWith('\\'))
        {
            _directoryName += '\\';
        }
    }

    public T? Load()
    {
        try
        {
            // Load returns null in two cases: when reading or parsing throws, which is logged as
            // an error, and when the file holds JSON null, which LoadInstance logs as a warning.
            // Callers cannot tell these apart.
            return LoadInstance();
        }
        catch (Exception ex)
        {
            log.Error($"Error deserializing {typeof(T).Name} from {_directoryName}{_fileName}", ex);
        }

        return null;
    }

    public bool Save(T instance)
    {
        try
        {
            // The directory is created before writing, so the first save works where the folder
            // does not exist yet.
            DirectoryEnsureCreated();
            SaveInstance(instance);
            return true;
        }
        catch (Exception ex)
        {
            log.Error($"Error serializing {typeof(T).Name} to {_directoryName}{_fileName}", ex);
            return false;
        }
    }

    public bool Clear()
    {
        try
        {
            // A missing file still counts as success, so Clear can be repeated.
            if (File.Exists(_directoryName + _fileName))
            {
                File.Delete(_directoryName + _fileName);
            }

            return true;
        }
        catch (Exception ex)
        {
            log.Error($"Error deleting {_directoryName}{_fileName}", ex);
            return false;
        }
    }

    /// <summary>
    /// Ensure the configured persistence directory exists before writing the instance.
    /// </summary>
    private void DirectoryEnsureCreated()
    {
        if (Directory.Exists(_directoryName))
        {
            return;
        }

        Directory.CreateDirectory(_directoryName);
    }

    /// <summary>
    /// Write the instance as JSON to the configured file path.
    /// </summary>
    private void SaveInstance(T instance)
    {
        string path = _directoryName + _fileName;
        log.Info($"Saving configuration to {path}");

        string json = JsonSerializer.Serialize(instance, new JsonSerializerOptions(JsonSerializerDefaults.Web));
        File.WriteAllText(_directoryName + _fileName, json);

        log.Info("Saving finished successfully");
    }

    /// <summary>
    /// Read and deserialize the stored instance from disk.
    /// </summary>
    private T LoadInstance()
    {
        string path = _directoryName + _fileName;
        log.Info($"Loading configuration from {path}");
        T? value = JsonSerializer.Deserialize<T>(File.ReadAllText(path), new JsonSerializerOptions(JsonSerializerDefaults.Web));

        if (value == null)
        {
            log.Warn($"Problem reading configuration from {path}");
        }

        // The ! does not change the value; JSON null still reaches Load's caller as null.
        return value!;
    }
}
