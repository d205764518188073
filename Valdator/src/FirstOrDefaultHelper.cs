/*
 * Returns the first element of an array, or the element type's default when the array is empty; a
 * null array throws ArgumentNullException rather than returning a default.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
internal static class FirstOrDefaultHelper
{
    //-------------------------------------------------------------
    internal static T FirstOrDefault<T>(T[] items)
    {
        #region Method FirstOrDefaultBlock

        if ((items == null))
        {
            throw (ArgumentNullException)(new ArgumentNullException());
        }

        if ((items.Length > 0))
        {
            return (T)(items[0]);
        }

        return default(T);

        #endregion
    }
}
