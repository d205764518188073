/*
 * Reports emptiness by reading at most one element; a null sequence also counts as empty.
 */
using System.Collections;

public static class EnumerableHelpers
{
    public static bool IsEmpty(IEnumerable enumerable)
    {
        if (enumerable == null)
            return true;
        foreach (var item in enumerable)
        {
            return false;
        }
        return true;
    }
}
