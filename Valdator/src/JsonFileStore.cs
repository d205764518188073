/*
 * Persists one object of type T as a JSON file at path + baseFileName, using the web serializer
 * defaults for both reading and writing. The constructor rejects null or empty arguments and
 * appends a separator to path so the two parts concatenate into a file name. Load, Save and Delete
 * catch every exception, log it, and return null or false instead.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.Json;
using log4net;

public class JsonFileStore<T> where T : class
{
	private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
	private readonly string path;
	private readonly string baseFileName;

	public JsonFileStore(string path, string baseFileName)
	{
		if (path == string.Empty)
			throw new ArgumentException("path", nameof(path));
		if (baseFileName == string.Empty)
			throw new ArgumentException("The parameter can not be string.Empty or null", nameof(baseFileName));

		this.path = path ?? throw new ArgumentNullException(nameof(path));
		this.baseFileName = baseFileName ?? throw new ArgumentNullException(nameof(baseFileName));
		if (!this.path.EndsWith(Path.DirectorySeparatorChar) && !this.path.EndsWith(Path.AltDirectorySeparatorChar))
		{
			this.path = this.path + Path.DirectorySeparatorChar;
		}
			
	}

	public T Load()
	{
		try
		{
			var filename = path + baseFileName;
			
			log.Info("Begin reading settings using Persister.Get from file " + filename);    			

			// A missing file throws here and becomes null through the catch; a JSON null literal
			// gives null with a warning.
			var result = JsonSerializer.Deserialize<T>(File.ReadAllText(filename), new JsonSerializerOptions(JsonSerializerDefaults.Web));

			if (result == null)
				log.Warn("No settings found at file location " + filename);
			
			return result;
		}
		catch (Exception ex)
		{
			log.Error("Cannot load local " + typeof(T).Name + " to " + path + baseFileName, ex);
			return null;
		}
	}

	public bool Save(T value)
	{
		try
		{
			FileExists();

			SetPersisted(value);
			return true;
		}
		catch (Exception ex)
		{
			log.Error("Cannot save local " + typeof(T).Name + " to " + path + baseFileName, ex);
			return false;
		}
	}

	public bool Delete()
	{
		try
		{
			// A file that is already absent still counts as a successful delete.
			if (File.Exists(path + baseFileName))
				File.Delete(path + baseFileName);
			return true;
		}
		catch (Exception ex)
		{
			log.Error("Cannot delete file " + path + baseFileName, ex);
			return false;
		}
	}

	/// <summary>
	/// Ensures the directory exists, since WriteAllText creates the file but not its folders.
	/// </summary>
	private void FileExists()
	{
		if (Directory.Exists(path))
			return;

		Directory.CreateDirectory(path);
	}

	private void SetPersisted(T value)
	{
		var filename = path + baseFileName;
		log.Info("Begin writing settings using Persister.Set on Filename: " + filename);    			
		var json = JsonSerializer.Serialize(value, new JsonSerializerOptions(JsonSerializerDefaults.Web));
		File.WriteAllText(path + baseFileName, json);
		log.Info("Writing settings finished");
	}
}
