using System.Collections.Generic;

namespace Valdator.Ixdevik.Authorization
{
    /// <summary>
    /// The licence references that no longer count as valid, whatever their lease says. The list of
    /// withdrawn references is not in the files, so it holds none; a null reference is never in it.
    /// </summary>
    internal static class AuthorizationBlacklist
    {
        private static readonly HashSet<string> s_references = new HashSet<string>();

        public static bool Contains(string reference)
        {
            return reference != null && s_references.Contains(reference);
        }
    }
}
