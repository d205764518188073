using System;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;

namespace Valdator.Ixdevik.Authorization.Online.DeviceInfo
{
    public class StringEncoder
    {
        public int c_encodingAlgorithm = 56;
        private const int c_fingerPrintCharCount = 25;
        private const string c_encodingAlphabet = "23456789ABCDEFGHJKLMNPQRSTUVWXYZ";

        public string? Format(string? raw)
        {
            if (raw == null)
                return null;

            var rawHash = Hash(raw);
            var encodedHash = Encode(rawHash);
            // A 128-bit value needs at most 26 base-32 digits. Pad covers small values and Trim
            // drops the extra least significant digits, so a non-null input always ends up exactly
            // 25 characters long.
            var paddedHash = Pad(encodedHash);
            var trimmedHash = Trim(paddedHash);
            var dashified = Dashify(trimmedHash);
            return dashified;
        }

        internal string Dashify(string? input)
        {
            if (string.IsNullOrEmpty(input))
                return input!;

            var sb = new StringBuilder(input.Length + 4); // The number of dashes in the output
            for (var i = 0; i < input.Length; i++)
            {
                // A dash goes before indices 5, 10, 15 and 20, so 25 characters become 29 with
                // four dashes.
                if (i > 0 && i % 5 == 0)
                    sb.Append('-');

                sb.Append(input[i]);
            }

            return sb.ToString();
        }

        internal string Trim(string? input)
        {
            if (input?.Length <= c_fingerPrintCharCount)
                return input;

            return input?.Substring(0, c_fingerPrintCharCount)!;
        }

        internal string Pad(string? input)
        {
            if (input?.Length >= c_fingerPrintCharCount)
                return input;

            // Appends the first alphabet character, '2', on the right until the length reaches 25.
            return input?.PadRight(c_fingerPrintCharCount, c_encodingAlphabet[0])!;
        }

        internal byte[] Hash(string rawValue)
        {
            using var hasher = MD5.Create();
            var counter = Encoding.UTF8.GetBytes(rawValue);
            return hasher.ComputeHash(counter);
        }

        internal string Encode(byte[]? bytes)
        {
            if (bytes == null || bytes.Length <= 0)
                return string.Empty;

            // The extra trailing zero byte becomes the most significant byte in BigInteger's
            // little-endian two's-complement reading, so a digest whose top bit is set is not read
            // as negative.
            var newArray = new byte[bytes.Length + 1];
            Array.Copy(bytes, newArray, bytes.Length);

            var value = new BigInteger(newArray);
            return Encode(value);
        }

        internal string Encode(BigInteger value)
        {
            // Zero encodes as the single character "2".
            if (value == 0)
                return c_encodingAlphabet[0].ToString();

            var output = new StringBuilder();

            var len = c_encodingAlphabet.Length;
            while (value > 0)
            {
                // Each pass takes the lowest base-32 digit and puts it in front; for example, 33
                // gives remainder 1 ('3'), then 1 again, producing "33".
                value = BigInteger.DivRem(value, len, out var remainder);
                output.Insert(0, c_encodingAlphabet[(int)remainder]);
            }

            return output.ToString();
        }
    }
}
