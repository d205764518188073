/*
 * Turns an input string into a 25-character activation key. GenerateKey hashes the string's UTF-8
 * bytes with MD5 and writes the hash as a base-32 number using the digits of the loaded alphabet.
 * It then pads or cuts that number to exactly 25 digits and puts a dash after every fifth
 * character. The helpers run in that order, and both the zero value and the padding use the
 * alphabet's first character.
 */
using System.Numerics;
using System.Security.Cryptography;
using System.Text;

[BuildInfo(18)]
internal sealed class ActivationKeyGenerator
{
    private const int KeyLength = 25;

    public int Radix = 32;

    private static string Alphabet => ResourceStringLoader.GetString(12705615);

    public string GenerateKey(string input)
    {
        if (input == null)
        {
            return null;
        }

        byte[] hash = ComputeMd5(input);
        string encoded = ToBase32(hash);
        string padded = PadToKeyLength(encoded);
        // A 16-byte hash is below 2^128, while 32^25 is 2^125, so the encoding can reach 26
        // digits; this step keeps the leading 25.
        string truncated = TruncateToKeyLength(padded);
        return GroupWithDashes(truncated);
    }

    internal string GroupWithDashes(string s)
    {
        if (string.IsNullOrEmpty(s)) return s;
        var result = new StringBuilder(s.Length + 4);
        for (int i = 0; i < s.Length; i++)
        {
            // A dash goes before indices 5, 10, 15 and 20, so a 25-character key becomes five
            // groups of five with four dashes, which is the extra capacity reserved above.
            if (i > 0 && i % 5 == 0)
                result.Append('-');
            result.Append(s[i]);
        }
        return result.ToString();
    }

    internal string TruncateToKeyLength(string s)
    {
        if (s?.Length <= KeyLength) return s;
        return s?.Substring(0, KeyLength);
    }

    internal string PadToKeyLength(string s)
    {
        if (s?.Length >= KeyLength) return s;
        return s?.PadRight(KeyLength, Alphabet[0]);
    }

    internal byte[] ComputeMd5(string s)
    {
        using (var md5 = MD5.Create())
        {
            return md5.ComputeHash(Encoding.UTF8.GetBytes(s));
        }
    }

    internal string ToBase32(byte[] bytes)
    {
        if (bytes == null || bytes.Length == 0) return string.Empty;

        // The extra zero byte keeps the little-endian number positive.
        var unsigned = new byte[bytes.Length + 1];
        Array.Copy(bytes, unsigned, bytes.Length);
        return ToBase32(new BigInteger(unsigned));
    }

    internal string ToBase32(BigInteger value)
    {
        if (value == 0) return Alphabet[0].ToString();

        var result = new StringBuilder();
        int radix = 32;
        while (value > 0)
        {
            value = BigInteger.DivRem(value, radix, out BigInteger remainder);
            // DivRem produces the least significant digit first, so each new digit is inserted at
            // the front.
            result.Insert(0, Alphabet[(int)remainder]);
        }
        return result.ToString();
    }
}
