namespace Polynom.Object.ExtensionsWeb;

using System.Collections.Generic;

public static class EnumerableExtensions
{
    /// <summary>
    /// Returns the element after the first element equal to current, or default when current is
    /// the last element or is absent.
    /// </summary>
    public static T NextOrDefault<T>(this IEnumerable<T> source, T current)
    {
        using var e = source.GetEnumerator();

        while (e.MoveNext())
        {
            if (EqualityComparer<T>.Default.Equals(e.Current, current))
                return e.MoveNext() ? e.Current : default;
        }

        return default;
    }
}
