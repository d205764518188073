/*
 * Returns the first element of an array, or the element type's default when the array is empty; a
 * null array throws.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
internal static class ArrayHelpers
{
   internal static T FirstOrDefault<T>(T[] array)
   {
      if (array == null)
      {
         throw new ArgumentNullException();
      }

      if (array.Length != 0)
      {
         return array[0];
      }

      return default(T);
   }
}
