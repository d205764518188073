/*
 * Turns a key string into a grouped code: the MD5 of its UTF-8 bytes is written as a base-32
 * number in a resource alphabet, padded or cut to exactly 25 characters, then split into five
 * groups of five joined by dashes. Null input gives null.
 */
using System;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;

[Priority(159)]
internal sealed class KeyCodeEncoder
{
    public int Radix = 32;

    private static string Alphabet => ResourceStrings.GetString(-1794988000);

    public string Encode(string key)
    {
        if (key == null)
        {
            return null;
        }
        byte[] md5 = ComputeMd5(key);
        string digits = ToBase32(md5);
        string bigPaddedDigits = PadToLength(digits);
        string slicedDigits = Truncate(bigPaddedDigits);
        return GroupWithDashes(slicedDigits);
    }

    internal string GroupWithDashes(string value)
    {
        if (string.IsNullOrEmpty(value))
        {
            return value;
        }

        var sb = new StringBuilder(value.Length + 4);
        for (int i = 0; i < value.Length; i++)
        {
            // A dash goes before every fifth character after the first, so 25 characters become
            // 29, with four dashes.
            if (i > 0 && (i % 5 == 0))
            {
                sb.Append('-');
            }
            sb.Append(value[i]);
        }
        return sb.ToString();
    }

    internal string Truncate(string digits)
    {
        return digits?.Length > 25 ? digits.Substring(0, 25) : digits;
    }

    internal string PadToLength(string digits)
    {
        // Padding uses the alphabet's first character, the same character ToBase32 uses for a zero
        // digit.
        return digits?.Length >= 25 ? digits : digits?.PadRight(25, Alphabet[0]);
    }

    internal byte[] ComputeMd5(string key)
    {
        using (var md5 = MD5.Create())
        {
            return md5.ComputeHash(Encoding.UTF8.GetBytes(key));
        }
    }

    internal string ToBase32(byte[] data)
    {
        if (data == null || data.Length == 0)
        {
            return string.Empty;
        }

        // The extra trailing zero byte makes the little-endian BigInteger non-negative, so any
        // non-zero hash yields digits in the loop below.
        var extended = new byte[data.Length + 1];
        Array.Copy(data, extended, data.Length);

        var number = new BigInteger(extended);
        return ToBase32(number);
    }

    internal string ToBase32(BigInteger number)
    {
        if (number == BigInteger.Zero)
        {
            return Alphabet[0].ToString();
        }

        var sb = new StringBuilder();
        var alphabetLength = 32;
        while (number > 0)
        {
            // Each remainder is the lowest base-32 digit and is inserted at the front, so the most
            // significant digit ends up first.
            number = BigInteger.DivRem(number, alphabetLength, out var rem);
            sb.Insert(0, Alphabet[(int)rem]);
        }
        return sb.ToString();
    }
}
