/*
 * Serializes strings with System.Text.Json, writing any value longer than 1,048,576 UTF-16 chars
 * as a run of segments rather than in one call. Reading, and property names in both directions,
 * pass straight through to the reader and writer.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

internal sealed class LargeStringJsonConverter : JsonConverter<string>
{
    public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        => reader.GetString()!;

    public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options)
    {
        if (value.Length <= 1_048_576) // 1 MB
        {
            writer.WriteStringValue(value);
        }
        else
        {
            var span = value.AsSpan();
            // Each chunk is 1,048,576 chars, or one fewer when its last char is a high surrogate,
            // so a surrogate pair is never split across segments; a 2,500,000-char string goes out
            // as 1,048,576 + 1,048,576 + 402,848.
            while (span.Length > 1_048_576)
            {
                // Split on a valid UTF16 boundary
                var idx = char.IsHighSurrogate(span[1_048_576 - 1])
                    ? 1_048_576 - 1
                    : 1_048_576;

                writer.WriteStringValueSegment(span[..idx], isFinalSegment: false);
                span = span[idx..];
            }
            writer.WriteStringValueSegment(span, isFinalSegment: true);
        }
    }

    public override string ReadAsPropertyName(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        => reader.GetString()!;

    public override void WriteAsPropertyName(Utf8JsonWriter writer, string value, JsonSerializerOptions options)
        => writer.WritePropertyName(value);
}
