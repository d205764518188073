/*
 * Keeps the list of favourite node sets as XML in a file in the data directory. Load and Save each
 * make up to four attempts and pause 500 ms before every retry. Both swallow every exception: Load
 * falls back to an empty list, and Save gives up without reporting.
 */
namespace Valdator.Ixdevik.Model
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;

    public class Favorieten : List<NodeSet>
    {
        public Favorieten() { }

        public static Favorieten Load()
        {
            const int RetryCount = 4;
            XmlSerializer ser = new XmlSerializer(typeof(Favorieten));
            bool retried = false;
            for (int i = 0; i < RetryCount; ++i)
            {
                try
                {
                    // A missing file is not an error; it yields an empty list at once, without any
                    // retry.
                    if (!File.Exists(Favorieten.FileName))
                        return new Favorieten();

                    // The first attempt runs without delay, so a run that fails every time waits
                    // at most three times, about 1.5 s.
                    if (retried) System.Threading.Thread.Sleep(500);

                    using Stream? sout = new FileStream(Favorieten.FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                    Favorieten result = (Favorieten)ser.Deserialize(sout);
                    if (result != null)
                    {
                        foreach (NodeSet nodeSet in result)
                        {
                            if (nodeSet == null)
                                continue;
                            // After deserializing, each node reconnects its children; null sets
                            // and null nodes are skipped.
                            foreach (Node node in nodeSet.Nodes)
                            {
                                if (node != null)
                                    node.ReconnectChildrenToParent();
                            }
                        }
                    }
                    return result ?? new Favorieten();
                }
                catch
                {
                    retried = true;
                }
            }
            return new Favorieten();
        }

        public void Save()
        {
            const int RetryCount = 4;
            XmlSerializer ser = new XmlSerializer(typeof(Favorieten));
            bool retried = false;
            for (int i = 0; i < RetryCount; ++i)
            {
                try
                {
                    // The file is then opened with FileMode.Create, which truncates it, and with
                    // FileShare.None, so a reader holding it open makes the attempt fail and be
                    // retried.
                    if (retried) System.Threading.Thread.Sleep(500);
                    using Stream? sout = new FileStream(Favorieten.FileName, FileMode.Create, FileAccess.Write, FileShare.None);
                    ser.Serialize(sout, this);
                    return;
                }
                catch
                {
                    retried = true;
                }
            }
        }
        /// <summary>
        /// Plain concatenation, so the data-directory path must already end with a separator.
        /// </summary>
        public static string FileName => AppUtilities.GetDataDirectoryPath() + "Favorites.trk";
    }
}
