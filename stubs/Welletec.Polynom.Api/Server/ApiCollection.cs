// Stand-in for the PLM server's client API: the one live collection class behind every
// IApiReadOnlyCollection<T>. It is an IApiEntity with a stable identifier, and the server side
// changes it through Add/Remove/Clear, which raise CollectionChanged.
using System.Collections;
using System.Collections.Specialized;

namespace Welletec.Polynom.Api.Server;

internal interface IApiCollection
{
    Type ItemType { get; }
    void Add(object item);
    bool Remove(object item);
    void Clear();
}

internal static class ApiCollection
{
    public static IApiCollection Create(Type itemType) => (IApiCollection)Activator.CreateInstance(typeof(ApiCollection<>).MakeGenericType(itemType))!;

    // A collection made from a snapshot of items.
    public static ApiCollection<T> Of<T>(IEnumerable<T> items) where T : class
    {
        var collection = new ApiCollection<T>();
        foreach (var item in items) collection.Add(item);
        return collection;
    }
}

internal sealed class ApiCollection<T> : IApiReadOnlyCollection<T>, IApiCollection where T : class
{
    private readonly List<T> _items = new();

    public ApiObjectIdentifier Identifier => ApiObjectIdentifier.Create(ObjectId, ObjectType);
    public int ObjectId { get; } = Entity.NewId();
    public int ObjectType => Entity.TypeCodeOf(typeof(IApiReadOnlyCollection<>));
    public Type ItemType => typeof(T);
    public int Count { get { lock (_items) return _items.Count; } }
    public event NotifyCollectionChangedEventHandler? CollectionChanged;

    public bool IsValid() => true;

    public IEnumerable<T> GetRange(int index, int count = int.MaxValue)
    {
        lock (_items) return _items.Skip(index).Take(count).ToList();
    }

    public IEnumerator<T> GetEnumerator() => GetRange(0).GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public void Add(T item)
    {
        int index;
        lock (_items)
        {
            index = _items.Count;
            _items.Add(item);
        }
        if (item is Entity entity) entity.Containers.Add(this);
        Entity.Journal?.Add(() => Remove(item));
        CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
    }

    public bool Remove(T item)
    {
        int index;
        lock (_items)
        {
            index = _items.IndexOf(item);
            if (index < 0) return false;
            _items.RemoveAt(index);
        }
        if (item is Entity entity) entity.Containers.Remove(this);
        Entity.Journal?.Add(() => Add(item));
        CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
        return true;
    }

    public void Clear()
    {
        foreach (var item in GetRange(0)) Remove(item);
    }

    void IApiCollection.Add(object item) => Add((T)item);

    bool IApiCollection.Remove(object item) => item is T t && Remove(t);
}
