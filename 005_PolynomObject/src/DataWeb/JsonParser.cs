namespace Polynom.Object.DataWeb;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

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
        try
        {
            using var document = JsonDocument.Parse(json);
            return Convert(document.RootElement);
        }
        catch (Exception e) when (e is JsonException or ArgumentException)
        {
            throw new FormatException(Resources.DataHasErrors);
        }
    }

    private static Object Convert(JsonElement e) => e.ValueKind switch
    {
        JsonValueKind.Object => e.EnumerateObject().ToDictionary(p => p.Name, p => Convert(p.Value)),
        JsonValueKind.Array => new ArrayList(e.EnumerateArray().Select(Convert).ToArray()),
        JsonValueKind.String => e.GetString(),
        JsonValueKind.Number => e.GetDouble(),
        JsonValueKind.True => true,
        JsonValueKind.False => false,
        _ => null
    };
}
