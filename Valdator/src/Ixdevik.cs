using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
#if __DESKTOP__
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Runtime.Versioning;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage.Streams;

#endif

#nullable enable

public static class HtmlFragmentParser
{
    private static readonly HashSet<string> SkippedContentTags = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase)
    {
        // Tags whose content is skipped
        ResourceStrings.GetString(-1794909800),
        ResourceStrings.GetString(-1794985098),
        ResourceStrings.GetString(-1794909781),
        ResourceStrings.GetString(-1794909762),
        ResourceStrings.GetString(-1794910655),
        ResourceStrings.GetString(-1794930022),
        ResourceStrings.GetString(-1794910635),
        ResourceStrings.GetString(-1794910618),
        ResourceStrings.GetString(-1794910613)
    };

    private static readonly HashSet<string> BlockKindTags = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase)
    {
        // Tags that start a block of a given kind
        ResourceStrings.GetString(-1794910596),
        ResourceStrings.GetString(-1794910717),
        ResourceStrings.GetString(-1794910710),
        ResourceStrings.GetString(-1795014637),
        ResourceStrings.GetString(-1794910703)
    };

    private static readonly HashSet<string> SelfClosingTags = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase)
    {
        // Self-closing tags
        ResourceStrings.GetString(-1794910696),
        ResourceStrings.GetString(-1794910675),
        ResourceStrings.GetString(-1794910670),
        ResourceStrings.GetString(-1794910663),
        ResourceStrings.GetString(-1794910655),
        ResourceStrings.GetString(-1794910513),
        ResourceStrings.GetString(-1794910506),
        ResourceStrings.GetString(-1794910500),
        ResourceStrings.GetString(-1794910496),
        ResourceStrings.GetString(-1794910475),
        ResourceStrings.GetString(-1794910470),
        ResourceStrings.GetString(-1794910578),
        ResourceStrings.GetString(-1794910575),
        ResourceStrings.GetString(-1794910555)
    };

    public static IReadOnlyList<NameList> ParseFragments(string htmlSource)
    {
        ParserState state = default;
        state.blocks = [];

        if (string.IsNullOrWhiteSpace(htmlSource))
        {
            return state.blocks;
        }

        state.fragments = [];
        state.textBuilder = new();
        state.blockKind = BlockKind.None;
        state.boldDepth = 0;
        state.italicDepth = 0;
        state.linkUrl = null;
        state.pendingSpace = false;
        state.hasText = false;
        state.listStack = new();

        int position = 0;

        while (position < htmlSource.Length)
        {
            char currentChar = htmlSource[position];

            if (currentChar == '&')
            {
                string? decodedEntity = ReadEntity(htmlSource, position, out int entityLength);

                if (decodedEntity is not null)
                {
                    foreach (char decodedCharacter in decodedEntity)
                    {
                        AppendDecodedCharacter(decodedCharacter, ref state);
                    }

                    position += entityLength;
                    continue;
                }

                AppendDecodedCharacter('&', ref state);
                position++;
                continue;
            }

            if (currentChar != '<')
            {
                AppendDecodedCharacter(currentChar, ref state);
                position++;
                continue;
            }

            if (StartsWith(htmlSource, position, ResourceStrings.GetString(-1794910549)))
            {
                int commentEnd = htmlSource.IndexOf(ResourceStrings.GetString(-1794910544), position + 4, StringComparison.Ordinal);
                position = commentEnd < 0 ? htmlSource.Length : commentEnd + 3;
                continue;
            }

            int tagEnd = htmlSource.IndexOf('>', position);

            if (tagEnd < 0)
            {
                break;
            }

            string rawTag = htmlSource[(position + 1)..tagEnd];
            position = tagEnd + 1;

            if (rawTag.StartsWith('!') || rawTag.StartsWith('?'))
            {
                continue;
            }

            bool isClosing = rawTag.StartsWith('/');
            string normalizedTag = NormalizeTagName(isClosing ? rawTag[1..] : rawTag);

            if (normalizedTag.Length == 0)
            {
                continue;
            }

            if (SkippedContentTags.Contains(normalizedTag))
            {
                if (!isClosing && !IsSelfClosing(rawTag) && !SelfClosingTags.Contains(normalizedTag))
                {
                    position = SkipTagContent(htmlSource, position, normalizedTag);
                }

                continue;
            }

            if (BlockKindTags.Contains(normalizedTag))
            {
                FlushLine(ref state);

                if (isClosing)
                {
                    continue;
                }

                string normalizedName = normalizedTag.ToLowerInvariant();

                state.blockKind = normalizedName == ResourceStrings.GetString(-1794910596) ? BlockKind.Heading1
                    : normalizedName == ResourceStrings.GetString(-1794910717) ? BlockKind.Heading2
                    : normalizedName == ResourceStrings.GetString(-1794910710) ? BlockKind.Heading3
                    : normalizedName == ResourceStrings.GetString(-1794910703) ? BlockKind.ListItem
                    : BlockKind.None;

                continue;
            }

            string tagName = normalizedTag.ToLowerInvariant();

            if (tagName == ResourceStrings.GetString(-1794910394) || tagName == ResourceStrings.GetString(-1794910387))
            {
                FlushLine(ref state);

                if (isClosing)
                {
                    if (state.listStack.Count > 0)
                    {
                        state.listStack.Pop();
                    }
                }
                else
                {
                    // Track ordered lists with a counter
                    state.listStack.Push(normalizedTag.Equals(ResourceStrings.GetString(-1794910387), StringComparison.OrdinalIgnoreCase) ? 1 : null);
                }
            }
            else if (tagName == "b" || tagName == ResourceStrings.GetString(-1794910443))
            {
                FlushRun(ref state);
                state.boldDepth = isClosing ? Math.Max(0, state.boldDepth - 1) : state.boldDepth + 1;
            }
            else if (tagName == "i" || tagName == ResourceStrings.GetString(-1794910380))
            {
                FlushRun(ref state);
                state.italicDepth = isClosing ? Math.Max(0, state.italicDepth - 1) : state.italicDepth + 1;
            }
            else if (tagName == ResourceStrings.GetString(-1794910670))
            {
                FlushRun(ref state);
                state.fragments.Add(TextStyle2.GetEmpty());
                state.pendingSpace = false;
                state.hasText = false;
            }
            else if (tagName == "a")
            {
                FlushRun(ref state);
                state.linkUrl = isClosing ? null : ExtractHref(rawTag);
            }
            else if (tagName == ResourceStrings.GetString(-1794910373) || tagName == ResourceStrings.GetString(-1794910366) ||
                     tagName == ResourceStrings.GetString(-1794910359) || tagName == ResourceStrings.GetString(-1794910352) ||
                     tagName == ResourceStrings.GetString(-1794910457) || tagName == ResourceStrings.GetString(-1794910450) ||
                     tagName == ResourceStrings.GetString(-1794910299) || tagName == ResourceStrings.GetString(-1794910440) ||
                     tagName == ResourceStrings.GetString(-1794910421) || tagName == ResourceStrings.GetString(-1794910402) ||
                     tagName == ResourceStrings.GetString(-1794910268) || tagName == ResourceStrings.GetString(-1794910262) ||
                     tagName == ResourceStrings.GetString(-1794910244) || tagName == ResourceStrings.GetString(-1794910226) ||
                     tagName == ResourceStrings.GetString(-1794910221) || tagName == ResourceStrings.GetString(-1794910216) ||
                     tagName == ResourceStrings.GetString(-1794910323) || tagName == ResourceStrings.GetString(-1794910319))
            {
                FlushLine(ref state);
            }
        }

        FlushLine(ref state);
        return state.blocks;
    }

    private static bool IsWhitespaceOnlyRun(TextStyle2 run) =>
        !run.GetIsEmpty() && string.IsNullOrWhiteSpace(run.GetText());

    private static string? ReadEntity(string text, int startIndex, out int length)
    {
        length = 0;

        int maxEnd = Math.Min(text.Length, startIndex + 12);

        for (int index = startIndex + 1; index < maxEnd; index++)
        {
            if (text[index] != ';')
            {
                continue;
            }

            string entity = text.Substring(startIndex, index + 1 - startIndex);
            string decoded = WebUtility.HtmlDecode(entity);

            if (string.Equals(decoded, entity, StringComparison.Ordinal))
            {
                return null;
            }

            length = entity.Length;
            return decoded;
        }

        return null;
    }

    private static bool StartsWith(string text, int index, string value) =>
        index + value.Length <= text.Length && string.CompareOrdinal(text, index, value, 0, value.Length) == 0;

    private static bool IsSelfClosing(string rawTag) =>
        rawTag.TrimEnd().EndsWith('/');

    private static string NormalizeTagName(string rawTag)
    {
        int index = 0;

        while (index < rawTag.Length && (char.IsLetterOrDigit(rawTag[index]) || rawTag[index] == '-'))
        {
            index++;
        }

        return rawTag[..index];
    }

    private static int SkipTagContent(string htmlSource, int position, string tagName)
    {
        string closingTag = ResourceStrings.GetString(-1794910284) + tagName;
        int closingTagIndex = htmlSource.IndexOf(closingTag, position, StringComparison.OrdinalIgnoreCase);

        if (closingTagIndex < 0)
        {
            return htmlSource.Length;
        }

        int tagEnd = htmlSource.IndexOf('>', closingTagIndex);
        return tagEnd >= 0 ? tagEnd + 1 : htmlSource.Length;
    }

    private static string? ExtractHref(string rawTag)
    {
        string? href = ExtractAttribute(rawTag, ResourceStrings.GetString(-1794985608));

        if (string.IsNullOrWhiteSpace(href))
        {
            return null;
        }

        href = WebUtility.HtmlDecode(href).Trim();

        if (!Uri.TryCreate(href, UriKind.Absolute, out Uri? uri))
        {
            return null;
        }

        string scheme = uri.Scheme;

        return scheme.Equals(Uri.UriSchemeHttp, StringComparison.OrdinalIgnoreCase)
            || scheme.Equals(Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase)
            ? uri.AbsoluteUri
            : null;
    }

    private static string? ExtractAttribute(string rawTag, string attributeName)
    {
        int index = 0;

        while (index < rawTag.Length)
        {
            while (index < rawTag.Length && !char.IsLetter(rawTag[index]))
            {
                index++;
            }

            int nameStart = index;

            while (index < rawTag.Length && (char.IsLetterOrDigit(rawTag[index]) || rawTag[index] == '-' || rawTag[index] == ':'))
            {
                index++;
            }

            if (index >= rawTag.Length)
            {
                return null;
            }

            string name = rawTag[nameStart..index];

            while (index < rawTag.Length && char.IsWhiteSpace(rawTag[index]))
            {
                index++;
            }

            if (index < rawTag.Length && rawTag[index] == '=')
            {
                index++;

                while (index < rawTag.Length && char.IsWhiteSpace(rawTag[index]))
                {
                    index++;
                }

                if (index >= rawTag.Length)
                {
                    return null;
                }

                string value;
                if (rawTag[index] == '"' || rawTag[index] == '\'')
                {
                    char quote = rawTag[index++];
                    int valueStart = index;

                    while (index < rawTag.Length && rawTag[index] != quote)
                    {
                        index++;
                    }

                    value = rawTag[valueStart..Math.Min(index, rawTag.Length)];

                    if (index < rawTag.Length)
                    {
                        index++;
                    }
                }
                else
                {
                    int valueStart = index;

                    while (index < rawTag.Length && !char.IsWhiteSpace(rawTag[index]))
                    {
                        index++;
                    }

                    value = rawTag[valueStart..index];
                }

                if (name.Equals(attributeName, StringComparison.OrdinalIgnoreCase))
                {
                    return value;
                }
            }
        }

        return null;
    }

    private static void AppendDecodedCharacter(char decodedCharacter, ref ParserState state)
    {
        if (char.IsWhiteSpace(decodedCharacter))
        {
            state.pendingSpace = true;
            return;
        }

        if (state.pendingSpace)
        {
            state.pendingSpace = false;

            if (state.hasText)
            {
                state.textBuilder.Append(' ');
            }
        }

        state.textBuilder.Append(decodedCharacter);
        state.hasText = true;
    }

    private static void FlushRun(ref ParserState state)
    {
        if (state.textBuilder.Length == 0)
        {
            return;
        }

        state.fragments.Add(new TextStyle2(state.textBuilder.ToString(), state.boldDepth > 0, state.italicDepth > 0, state.linkUrl, false));
        state.textBuilder.Clear();
    }

    private static void FlushLine(ref ParserState state)
    {
        FlushRun(ref state);
        state.pendingSpace = false;
        state.hasText = false;

        while (state.fragments.Count > 0 && IsWhitespaceOnlyRun(state.fragments[0]))
        {
            state.fragments.RemoveAt(0);
        }

        while (state.fragments.Count > 0 && IsWhitespaceOnlyRun(state.fragments[^1]))
        {
            state.fragments.RemoveAt(state.fragments.Count - 1);
        }

        if (state.fragments.Count > 0)
        {
            int? orderedItemNumber = null;

            if (state.blockKind == BlockKind.ListItem && state.listStack.Count > 0)
            {
                int? counter = state.listStack.Peek();
                if (counter.HasValue)
                {
                    orderedItemNumber = counter.Value;
                    state.listStack.Pop();
                    state.listStack.Push(counter.Value + 1);
                }
            }

            state.blocks.Add(new NameList(state.blockKind, [.. state.fragments], orderedItemNumber));
        }

        state.fragments.Clear();
        state.blockKind = BlockKind.None;
        state.boldDepth = 0;
        state.italicDepth = 0;
        state.linkUrl = null;
    }

    private struct ParserState
    {
        public bool pendingSpace;
        public bool hasText;
        public StringBuilder textBuilder;
        public List<TextStyle2> fragments;
        public int boldDepth;
        public int italicDepth;
        public string? linkUrl;
        public BlockKind blockKind;
        public Stack<int?> listStack;
        public List<NameList> blocks;
    }
}

#if __DESKTOP__
[SupportedOSPlatform("windows10.0.10240.0")]
internal sealed class ClipboardImageWriter : ClipboardService
{
    [DllImport("user32.dll", EntryPoint = "GetClipboardSequenceNumber")]
    private static extern uint GetClipboardSequenceNumber();

    public override uint GetVersion()
    {
        try
        {
            return GetClipboardSequenceNumber();
        }
        catch
        {
            return 0u;
        }
    }

    public override void SetSignature(byte[] imageBytes)
    {
        InMemoryRandomAccessStream stream = new InMemoryRandomAccessStream();
        stream.WriteAsync(imageBytes.AsBuffer()).AsTask().GetAwaiter().GetResult();
        stream.Seek(0);

        DataPackage package = new DataPackage();
        package.SetBitmap(RandomAccessStreamReference.CreateFromStream(stream));
        Clipboard.SetContent(package);
    }
}
#endif
