/*
 * Returns the first command-line argument, or null when the list is empty; the list itself must
 * not be null.
 */
using System.Collections.Generic;

namespace Valdator.Ixdevik.Configuration
{
    public class ParseCommandline
    {
        public static string GetFilenameFromArgs(List<string> args)
        {
            string desiredFilename = null;

            if (args.Count > 0)
            {
                desiredFilename = args[0];
            }

            return desiredFilename;
        }
    }
}
