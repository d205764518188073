using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Provides zero-allocation helpers for reading fixed-size buffers as sequences of elements.
/// </summary>
internal sealed class BufferHelper
{
    /// <summary>
    /// Produces an immutable view over a fixed-size buffer without pointers or copies.
    /// </summary>
    /// <typeparam name="TBuffer">Buffer type (fixed size). Treated as opaque storage for a contiguous sequence of <typeparamref name="TElement"/>.</typeparam>
    /// <typeparam name="TElement">Element type represented by the buffer.</typeparam>
    /// <param name="buffer">Immutable buffer to reinterpret.</param>
    /// <param name="length">Number of elements to expose. Must be &lt;= buffer size / sizeof(TElement). Not validated.</param>
    /// <returns>A <see cref="ReadOnlySpan{T}"/> spanning the requested number of elements.</returns>
    /// <remarks>
    /// Uses Unsafe.As to reinterpret the start of the buffer as <typeparamref name="TElement"/> and
    /// MemoryMarshal.CreateReadOnlySpan to construct the span. No bounds checking is performed;
    /// the caller must guarantee the requested length does not exceed the addressable region.
    /// </remarks>
    internal static ReadOnlySpan<TElement> AsReadOnlySpan<TBuffer, TElement>(in TBuffer buffer, int length)
    {
        // Reads the start of the buffer as TElement and makes a span of length elements. There is
        // no check of length against the buffer's size.
        return MemoryMarshal.CreateReadOnlySpan(
            ref Unsafe.As<TBuffer, TElement>(
                ref Unsafe.AsRef(in buffer)), length);
    }

    /// <summary>
    /// Returns a mutable reference to an element inside a fixed-size buffer by index.
    /// </summary>
    /// <typeparam name="TBuffer">Buffer type (fixed size). Must have layout compatible with a sequence of <typeparamref name="TElement"/>.</typeparam>
    /// <typeparam name="TElement">Element type represented by the buffer.</typeparam>
    /// <param name="buffer">Mutable buffer whose first <typeparamref name="TElement"/> serves as the start.</param>
    /// <param name="index">Zero-based element index.</param>
    /// <returns>Reference to the element at the specified index.</returns>
    /// <remarks>
    /// This method does NOT validate index bounds; (index &lt; capacity).
    /// Caller must guarantee the requested index is valid. Undefined behavior / stack corruption otherwise.
    /// </remarks>
    internal static ref TElement GetElementRef<TBuffer, TElement>(ref TBuffer buffer, int index)
    {
        // Offsets by index whole TElement sizes from the start of the buffer. Index 0 is the first
        // element, and the result writes straight into the caller's buffer.
        return ref Unsafe.Add(
            ref Unsafe.As<TBuffer, TElement>(
                ref buffer), index);
    }
}
