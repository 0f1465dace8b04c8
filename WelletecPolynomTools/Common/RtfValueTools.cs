using System.Globalization;
using System.Text;

namespace Welletec.Polynom.Common;

// Turns RTF property values into plain text: the text runs are kept, formatting and non-text
// destinations (font and colour tables, style sheet, document info, pictures, ...) are dropped.
public static class RtfValueTools
{
    /// <summary>
    /// A control word in this set turns on Skip for the current group, so everything up to its
    /// closing brace is dropped.
    /// </summary>
    private static readonly HashSet<string> SkippedDestinations = new(StringComparer.Ordinal)
    {
        "fonttbl", "colortbl", "stylesheet", "info", "pict", "object", "objdata", "nonshppict", "shppict", "themedata",
        "colorschememapping", "datastore", "latentstyles", "listtable", "listoverridetable", "listtext", "pntext",
        "pntxta", "pntxtb", "rsidtbl", "generator", "xmlnstbl", "filetbl", "revtbl", "fldinst", "header", "headerl",
        "headerr", "headerf", "footer", "footerl", "footerr", "footerf", "footnote", "bkmkstart", "bkmkend", "private",
    };

    private static readonly Dictionary<string, string> WordTexts = new(StringComparer.Ordinal)
    {
        ["par"] = "\n", ["line"] = "\n", ["sect"] = "\n", ["page"] = "\n", ["row"] = "\n", ["tab"] = "\t", ["cell"] = "\t",
        ["emdash"] = "\u2014", ["endash"] = "\u2013", ["bullet"] = "\u2022", ["lquote"] = "\u2018", ["rquote"] = "\u2019",
        ["ldblquote"] = "\u201C", ["rdblquote"] = "\u201D", ["emspace"] = "\u2003", ["enspace"] = "\u2002", ["qmspace"] = "\u2005",
    };

    /// <summary>
    /// Maps a \fcharset number to a code page; a charset not listed leaves the font without an
    /// entry, so its bytes use the document code page.
    /// </summary>
    private static readonly Dictionary<int, int> CharsetCodePages = new()
    {
        [0] = 1252, [2] = 1252, [77] = 10000, [128] = 932, [129] = 949, [130] = 1361, [134] = 936, [136] = 950, [161] = 1253,
        [162] = 1254, [163] = 1258, [177] = 1255, [178] = 1256, [186] = 1257, [204] = 1251, [222] = 874, [238] = 1250, [255] = 437,
    };

    /// <summary>
    /// Without this provider most of these code pages are not available from Encoding.GetEncoding,
    /// which then falls back to Latin1.
    /// </summary>
    static RtfValueTools() => Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

    /// <summary>
    /// Pushed by value at '{' and restored at '}', so any change made inside a group ends with it.
    /// </summary>
    private struct GroupState
    {
        public bool Skip;
        public int UnicodeSkip;
        /// <summary>
        /// -1 means no \f is in effect, so the \deff font is used.
        /// </summary>
        public int Font;
        public bool InFontTable;
    }

    // A value that is not RTF comes back unchanged; \'hh bytes are decoded with the font's charset or \ansicpg.
    public static string ToPlainText(string rtf)
    {
        if (string.IsNullOrEmpty(rtf)) return string.Empty;
        if (!rtf.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal)) return rtf;

        var text = new StringBuilder(rtf.Length);
        var bytes = new List<byte>();
        var fontCodePages = new Dictionary<int, int>();
        var stack = new Stack<GroupState>();
        var state = new GroupState { UnicodeSkip = 1, Font = -1 };
        var documentCodePage = 1252;
        var defaultFont = -1;
        // The font number last declared in the font table; the next \fcharset gives its code page.
        var definedFont = -1;
        var pendingSkip = 0;

        // Gathered bytes are decoded together, so a double-byte character split over two \'hh
        // escapes comes out whole.
        void FlushBytes()
        {
            if (bytes.Count == 0) return;
            var font = state.Font >= 0 ? state.Font : defaultFont;
            text.Append(GetEncoding(fontCodePages.TryGetValue(font, out var cp) ? cp : documentCodePage).GetString(bytes.ToArray()));
            bytes.Clear();
        }

        void Emit(string s)
        {
            if (state.Skip) return;
            FlushBytes();
            text.Append(s);
        }

        for (var i = 0; i < rtf.Length; i++)
        {
            var c = rtf[i];
            switch (c)
            {
                case '{':
                    stack.Push(state);
                    // Only the font table group and its direct child groups count as in the table;
                    // deeper groups do not.
                    state.InFontTable = false;
                    continue;
                case '}':
                    // The bytes belong to the group being closed, so they are decoded with its
                    // font before the outer state is restored.
                    FlushBytes();
                    if (stack.Count > 0) state = stack.Pop();
                    pendingSkip = 0;
                    continue;
                case '\r' or '\n':
                    continue;
                case not '\\':
                    if (state.Skip) continue;
                    if (pendingSkip > 0) { pendingSkip--; continue; }
                    Emit(c.ToString());
                    continue;
            }

            if (++i >= rtf.Length) break;
            c = rtf[i];
            if (!char.IsAsciiLetter(c))
            {
                switch (c)
                {
                    case '\'':
                        // Up to two characters are read; \'c1 adds byte 0xC1, and bad hex is
                        // consumed but adds nothing.
                        var hex = rtf.Substring(i + 1, Math.Min(2, rtf.Length - i - 1));
                        i += hex.Length;
                        if (state.Skip) continue;
                        if (pendingSkip > 0) { pendingSkip--; continue; }
                        if (byte.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var b)) bytes.Add(b);
                        continue;
                    case '*': state.Skip = true; continue;
                    case '~': Emit("\u00A0"); continue;
                    case '_': Emit("\u2011"); continue;
                    case '\r' or '\n': Emit("\n"); continue;
                    case '{' or '}' or '\\':
                        if (state.Skip) continue;
                        if (pendingSkip > 0) { pendingSkip--; continue; }
                        Emit(c.ToString());
                        continue;
                    default: continue; // \- optional hyphen, \: index subentry and other control symbols carry no text
                }
            }

            var start = i;
            while (i < rtf.Length && char.IsAsciiLetter(rtf[i])) i++;
            var word = rtf[start..i];
            var paramStart = i;
            if (i < rtf.Length && rtf[i] == '-') i++;
            while (i < rtf.Length && char.IsAsciiDigit(rtf[i])) i++;
            // For \fs24 the word is fs and the parameter 24; a lone '-' or an overflowing number
            // gives no parameter.
            int? param = i > paramStart && int.TryParse(rtf.AsSpan(paramStart, i - paramStart), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var p) ? p : null;
            if (i >= rtf.Length || rtf[i] != ' ') i--; // the space after a control word belongs to it

            switch (word)
            {
                case "ansicpg" when param.HasValue: documentCodePage = param.Value; continue;
                case "deff" when param.HasValue: defaultFont = param.Value; continue;
                case "fonttbl": state.Skip = true; state.InFontTable = true; continue;
                case "f" when param.HasValue:
                    FlushBytes();
                    // Inside the font table \f declares a font; elsewhere it selects one, after
                    // the bytes of the previous font are flushed.
                    if (state.InFontTable || stack.Count > 0 && stack.Peek().InFontTable) definedFont = param.Value;
                    else state.Font = param.Value;
                    continue;
                case "fcharset" when param.HasValue && definedFont >= 0:
                    if (CharsetCodePages.TryGetValue(param.Value, out var fontCodePage)) fontCodePages[definedFont] = fontCodePage;
                    continue;
                case "uc" when param.HasValue: state.UnicodeSkip = Math.Max(0, param.Value); continue;
                case "u" when param.HasValue:
                    Emit(((char)(param.Value < 0 ? param.Value + 65536 : param.Value)).ToString());
                    // The ANSI fallback that follows, UnicodeSkip units long, is then dropped
                    // through pendingSkip.
                    if (!state.Skip) pendingSkip = state.UnicodeSkip;
                    continue;
                case "bin" when param.HasValue:
                    // Jumps over the binary data so its bytes are not read as RTF.
                    i += Math.Max(0, param.Value);
                    continue;
            }

            if (SkippedDestinations.Contains(word)) { state.Skip = true; continue; }
            // A control word not handled above also counts as one fallback unit.
            if (pendingSkip > 0 && !state.Skip) { pendingSkip--; continue; }
            if (WordTexts.TryGetValue(word, out var s)) Emit(s);
        }

        FlushBytes();
        return text.ToString().TrimEnd('\n');
    }

    private static Encoding GetEncoding(int codePage)
    {
        // An unknown or unsupported code page falls back to Latin1 instead of throwing.
        try { return Encoding.GetEncoding(codePage); }
        catch (Exception e) when (e is ArgumentException or NotSupportedException) { return Encoding.Latin1; }
    }
}
