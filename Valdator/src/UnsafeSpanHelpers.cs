/*
 * Reinterprets a value of one type as a run of elements of another type, with no copy and no
 * bounds check. The length and offset must stay inside the size of TBuffer, since nothing here
 * verifies them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal sealed class UnsafeSpanHelpers
{
    internal static ReadOnlySpan<TElement> AsReadOnlySpan<TBuffer, TElement>(in TBuffer buffer, int length)
    {
        // AsRef drops the read-only modifier only to form the reference; the returned span still
        // allows reads only.
        return MemoryMarshal.CreateReadOnlySpan(ref Unsafe.As<TBuffer, TElement>(ref Unsafe.AsRef(in buffer)), length);
    }

    internal static ref TElement ElementAt<TBuffer, TElement>(ref TBuffer buffer, int offset)
    {
        return ref Unsafe.Add(ref Unsafe.As<TBuffer, TElement>(ref buffer), offset);
    }
}
