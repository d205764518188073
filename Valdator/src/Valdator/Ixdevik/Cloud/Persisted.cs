/*
 * Keeps one object of type T in a JSON file whose path is a directory and a file name
 * concatenated, and can load, overwrite or delete it. Load, Save and Clear catch exceptions, log
 * them and report failure as null or false instead of throwing. Save creates the directory first
 * if it is missing.
 */
using log4net;
using System;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace Valdator.Ixdevik.Cloud
{
    internal class Persisted<T> where T : class
    {
        /// <summary>
        /// Ends with a backslash once the constructor has run, so every path is a plain
        /// concatenation with the file name.
        /// </summary>
        private readonly string m_directoryName;
        private readonly string m_fileName;
        private static readonly ILog s_log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public Persisted(string directoryName, string fileName)
        {
            // Empty strings are checked before null and give ArgumentException; null gives
            // ArgumentNullException.
            if (directoryName == string.Empty)
            {
                throw new ArgumentException("directoryName cannot be empty", "directoryName");
            }

            if (fileName == string.Empty)
            {
                throw new ArgumentException("fileName cannot be empty", "fileName");
            }

            this.m_directoryName = directoryName ?? throw new System.ArgumentNullException("directoryName");
            this.m_fileName = fileName ?? throw new System.ArgumentNullException("fileName");

            // Example: dir becomes dir\, and with file x.json the path is dir\x.json; a trailing
            // forward slash is not recognised, so a backslash is still added after it.
            if (!this.m_directoryName.EndsWith(@"\"))
            {
                this.m_directoryName += @"\";
            }
        }

        /// <summary>
        /// A missing or unreadable file and invalid JSON all return null after an error log, so
        /// callers cannot tell them from a file holding JSON null.
        /// </summary>
        public T Load()
        {
            try
            {
                return LoadFromJson();
            }
            catch (Exception ex)
            {
                s_log.Error("Load - Failed to load instance of type " + typeof(T).Name + " from file " + m_directoryName + m_fileName, ex);
                return null;
            }
        }

        /// <summary>
        /// A null instance is written as the JSON text null, which Load then returns as null.
        /// </summary>
        public bool Save(T instance)
        {
            try
            {
                EnsureDirectoryExists();
                WriteToJson(instance);
                return true;
            }
            catch (Exception ex)
            {
                s_log.Error("Save - Failed to save instance of type " + typeof(T).Name + " to file " + m_directoryName + m_fileName, ex);
                return false;
            }
        }

        /// <summary>
        /// A file that is already absent counts as cleared; the directory stays.
        /// </summary>
        public bool Clear()
        {
            try
            {
                if (File.Exists(m_directoryName + m_fileName))
                {
                    File.Delete(m_directoryName + m_fileName);
                }

                return true;
            }
            catch (Exception ex)
            {
                s_log.Error("Clear - Failed to clear file " + m_directoryName + m_fileName, ex);
                return false;
            }
        }

        private void EnsureDirectoryExists()
        {
            if (Directory.Exists(m_directoryName))
                return;

            // Also creates any missing parent directories.
            Directory.CreateDirectory(m_directoryName);
        }

        private void WriteToJson(T instance)
        {
            var fullFileName = m_directoryName + m_fileName;
            s_log.Info("WriteToJson - Writing file " + fullFileName);

            string JsonString = JsonSerializer.Serialize(instance, new JsonSerializerOptions(JsonSerializerDefaults.Web));
            // Replaces any existing file completely, written as UTF-8 without a byte order mark.
            File.WriteAllText(m_directoryName + m_fileName, JsonString);

            s_log.Info("WriteToJson - Writing file done");
        }

        private T LoadFromJson()
        {
            var fullFileName = m_directoryName + m_fileName;
            s_log.Info("LoadFromJson - Reading file " + fullFileName);

            string JsonString = File.ReadAllText(fullFileName);
            // Reading uses the same web defaults as writing, so names round-trip between camelCase
            // JSON and T's properties.
            T instance = JsonSerializer.Deserialize<T>(JsonString, new JsonSerializerOptions(JsonSerializerDefaults.Web));

            if (instance == null)
            {
                s_log.Warn("LoadFromJson - Failed to deserialize JSON from file " + fullFileName);
            }

            return instance;
        }
    }
}
