namespace Valdator.Ixdevik.Configuration;

/// <summary>
/// The ParseCommandline class is used to parse the command line arguments
/// </summary>
public class ParseCommandline
{
    /// <summary>
    /// Command line flag that requests software rendering.
    /// </summary>
    public const string SoftwareRenderingFlag = "--software-rendering";

    /// <summary>
    /// Returns true when the given argument list requests software rendering.
    /// </summary>
    public static bool IsSoftwareRenderingRequested(IEnumerable<string> args) => args.Any(arg => string.Equals(arg, SoftwareRenderingFlag, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// Gets the Drawing Filename from a list of strings
    /// </summary>
    /// <param name="args">List of Args</param>
    /// <returns>The filename</returns>
    public static string GetFilenameFromArgs(List<string> args)
    {
        // Stays null when the list is empty or holds only the rendering flag.
        string filename = null;
        // Takes the first argument that is not the rendering flag; any arguments after it are
        // ignored, so the flag may come before or after the filename.
        foreach (string str in args)
        {
            if (string.Equals(str, SoftwareRenderingFlag, StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }

            filename = str;
            break;
        }

        return filename;
    }
}
