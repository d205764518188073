/*
 * Reinterprets a struct buffer's memory as TElement values without copying, as a read-only span or
 * a single element ref; length and index are not checked against the buffer's size.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal static class SpanHelpers
{
    internal static ReadOnlySpan<TElement> AsReadOnlySpan<TBuffer, TElement>(in TBuffer buffer, int length)
        => MemoryMarshal.CreateReadOnlySpan(ref Unsafe.As<TBuffer, TElement>(ref Unsafe.AsRef(in buffer)), length);

    internal static ref TElement GetElementRef<TBuffer, TElement>(ref TBuffer buffer, int index)
        => ref Unsafe.Add(ref Unsafe.As<TBuffer, TElement>(ref buffer), index);
}
