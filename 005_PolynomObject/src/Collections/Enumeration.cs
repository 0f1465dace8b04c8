/*
 * Wraps a sequence in a fixed read-only list: the items are copied into an array once, and the
 * count, indexer, lookup and enumeration all read that array.
 */
namespace Polynom.Object.Collections;

using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using Polynom.Object.ExtensionsWeb;

public class Enumeration<T> : IEnumeration<T>
{
    private readonly T[] _Items;

    public Int32 Count => _Items.Length;

    public T this[Int32 index] => _Items[index];

    /// <summary>
    /// A null sequence gives an empty list, so Count is 0.
    /// </summary>
    public Enumeration(IEnumerable<T> items) 
        => _Items = items != null ? items.ToArray() : new T[] { };

    public Boolean Contains(T item) => _Items.Contains(item);

    public IEnumerator<T> GetEnumerator() => _Items.AsEnumerable().GetEnumerator();

    public Int32 IndexOf(T item) => _Items.IndexOf(item);

    IEnumerator IEnumerable.GetEnumerator() => _Items.GetEnumerator();
}
