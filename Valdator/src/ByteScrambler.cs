/// <summary>
/// Hides a byte sequence inside a buffer of 4 bytes per pixel and recovers it. Only pixels whose
/// fourth byte is zero can take data, and a seeded generator picks which of them holds each byte.
/// Scramble and Unscramble must therefore get the same seed, the same dimensions and the same set
/// of pixels with a zero fourth byte. Each chosen pixel keeps the data byte in its first byte and
/// an end flag in its second.
/// </summary>
internal static class ByteScrambler
{
    internal static void Scramble(Span<byte> chunks, int width, int height, ReadOnlySpan<byte> bytes, uint seed)
    {
        var candidates = FindCandidates(chunks, width, height);
        // Every data byte needs a pixel of its own, because each pick is removed and never reused.
        if (candidates.Count < bytes.Length)
        {
            throw new InvalidOperationException(ResourceStrings.GetString(-1794916820));
        }

        var generator = new LinearCongruentRandom(seed);
        for (var i = 0; i < bytes.Length; i++)
        {
            var index = candidates[generator.Next() % candidates.Count];
            // Candidate indices are unique, so removing by value drops the same list slot that
            // Unscramble drops with RemoveAt. This keeps the two lists in step.
            candidates.Remove(index);
            chunks[index * 4] = bytes[i];
            // Only the last byte gets flag 1. An empty input writes nothing, so Unscramble finds
            // no flag.
            chunks[(index * 4) + 1] = (byte)(i == bytes.Length - 1 ? 1 : 0);
        }
    }

    internal static byte[] Unscramble(ReadOnlySpan<byte> chunks, int width, int height, uint seed)
    {
        var candidates = FindCandidates(chunks, width, height);
        var bytes = new List<byte>();

        var generator = new LinearCongruentRandom(seed);

        // Scramble writes only bytes 0 and 1 of a pixel and leaves byte 3 alone, so this candidate
        // list matches the one Scramble drew from.
        while (candidates.Count > 0)
        {
            var candidateIndex = generator.Next() % candidates.Count;
            var index = candidates[candidateIndex];
            candidates.RemoveAt(candidateIndex);
            bytes.Add(chunks[index * 4]);

            if (chunks[(index * 4) + 1] == 1)
            {
                return bytes.ToArray();
            }
        }

        // Reached when every candidate was read without meeting an end flag.
        throw new InvalidOperationException(ResourceStrings.GetString(-1794916647));
    }

    private static List<int> FindCandidates(ReadOnlySpan<byte> chunks, int width, int height)
    {
        var candidates = new List<int>();
        // chunks must hold at least width*height*4 bytes.
        var total = width * height;
        for (var i = 0; i < total; i++)
        {
            if (chunks[(i * 4) + 3] == 0)
            {
                candidates.Add(i);
            }
        }

        return candidates;
    }

    internal sealed class LinearCongruentRandom
    {
        private uint state;

        public LinearCongruentRandom(uint seed)
        {
            state = seed;
        }

        public int Next()
        {
            // The state wraps modulo 2^32. With seed 0 the state becomes 2531011, and Next returns
            // 38 (2531011 >> 16).
            state = (state * 214013) + 2531011;
            // The result lies in 0..32767. When more than 32768 candidates exist, only the first
            // 32768 can be picked at a step.
            return (int)(state >> 16 & 0x7FFF);
        }
    }
}
