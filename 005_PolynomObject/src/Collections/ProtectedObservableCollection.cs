namespace Polynom.Object.Collections;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

/// <summary>
/// An observable list that callers can read but not change: Add, Insert, Remove, Clear and Move
/// are protected, so a derived collection decides which checked versions it makes public.
/// </summary>
public class ProtectedObservableCollection<T> : ReadOnlyObservableCollection<T>
{
    public ProtectedObservableCollection() : base(new ObservableCollection<T>()) { }

    private ObservableCollection<T> List => (ObservableCollection<T>)Items;

    protected void Add(T item) => List.Add(item);

    protected void Clear() => List.Clear();

    protected void Insert(Int32 index, T item) => List.Insert(index, item);

    protected void Move(Int32 oldIndex, Int32 newIndex) => List.Move(oldIndex, newIndex);

    protected Boolean Remove(T item) => List.Remove(item);
}
