namespace Polynom.Object.DataWeb;

using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

using Models;

/// <summary>
/// Decodes JSON text: arrays become ArrayList, objects Dictionary&lt;String, Object&gt;, strings
/// String, numbers Double, true and false Boolean, null null. Bad text throws FormatException.
/// </summary>
internal static class JsonParser
{
    /// <summary>
    /// A document that holds an "objects" array, that is a whole object or a collection in
    /// braces, decodes to that array, which is what a collection reads.
    /// </summary>
    public static Object Decode(String json)
    {
        var value = Read(json);

        return value is Dictionary<String, Object> d && d.TryGetValue(SimpleObjectCollection.STORAGE_ROOT, out var objects) && objects is ArrayList
            ? objects
            : value;
    }

    internal static Object Read(String json)
    {
        var pos = 0;
        var value = ReadValue(json, ref pos);

        SkipBlanks(json, ref pos);
        if (pos != json.Length)
            throw new FormatException(Resources.DataHasErrors);

        return value;
    }

    private static Object ReadValue(String s, ref Int32 pos)
    {
        SkipBlanks(s, ref pos);
        if (pos >= s.Length)
            throw new FormatException(Resources.DataHasErrors);

        switch (s[pos])
        {
            case '{':
                var d = new Dictionary<String, Object>();
                pos++;
                if (Next(s, ref pos, '}'))
                    return d;
                do
                {
                    SkipBlanks(s, ref pos);
                    var key = ReadString(s, ref pos);
                    Expect(s, ref pos, ':');
                    d[key] = ReadValue(s, ref pos);
                } while (Next(s, ref pos, ','));
                Expect(s, ref pos, '}');
                return d;

            case '[':
                var a = new ArrayList();
                pos++;
                if (Next(s, ref pos, ']'))
                    return a;
                do
                    a.Add(ReadValue(s, ref pos));
                while (Next(s, ref pos, ','));
                Expect(s, ref pos, ']');
                return a;

            case '"':
                return ReadString(s, ref pos);
        }

        var start = pos;
        while (pos < s.Length && "{}[],:\" \t\r\n".IndexOf(s[pos]) < 0)
            pos++;

        var word = s.Substring(start, pos - start);
        if (word == "true") return true;
        if (word == "false") return false;
        if (word == "null") return null;

        return Double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out var number)
            ? number
            : throw new FormatException(Resources.DataHasErrors);
    }

    private static String ReadString(String s, ref Int32 pos)
    {
        Expect(s, ref pos, '"');

        var sb = new StringBuilder();
        while (pos < s.Length && s[pos] != '"')
        {
            var c = s[pos++];
            if (c != '\\')
            {
                sb.Append(c);
                continue;
            }

            if (pos >= s.Length)
                break;

            c = s[pos++];
            switch (c)
            {
                case 'b': sb.Append('\b'); break;
                case 'f': sb.Append('\f'); break;
                case 'n': sb.Append('\n'); break;
                case 'r': sb.Append('\r'); break;
                case 't': sb.Append('\t'); break;
                case 'u' when pos + 4 <= s.Length && Int32.TryParse(s.AsSpan(pos, 4), NumberStyles.HexNumber, null, out var code):
                    sb.Append((Char)code);
                    pos += 4;
                    break;
                case '"' or '\\' or '/': sb.Append(c); break;
                default: throw new FormatException(Resources.DataHasErrors);
            }
        }

        Expect(s, ref pos, '"');

        return sb.ToString();
    }

    private static void SkipBlanks(String s, ref Int32 pos)
    {
        while (pos < s.Length && Char.IsWhiteSpace(s[pos]))
            pos++;
    }

    private static Boolean Next(String s, ref Int32 pos, Char c)
    {
        SkipBlanks(s, ref pos);
        if (pos >= s.Length || s[pos] != c)
            return false;

        pos++;
        return true;
    }

    private static void Expect(String s, ref Int32 pos, Char c)
    {
        if (!Next(s, ref pos, c))
            throw new FormatException(Resources.DataHasErrors);
    }
}
