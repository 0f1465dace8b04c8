// Stand-in for the PLM server's client API: one object class for every API interface.
// An Entity is a DispatchProxy for one API interface (or an internal interface that combines
// several). Property getters and setters read and write a per-object value bag, setters raise
// PropertyChanged, collection-typed properties give a live ApiCollection, and other methods go to
// handlers registered by interface and method name (see Handlers).
using System.ComponentModel;
using System.Reflection;

namespace Welletec.Polynom.Api.Server;

internal delegate object? Handler(Entity self, object?[] args);

internal class Entity : DispatchProxy
{
    internal const int SessionType = 75;
    private static int _lastId;
    private static readonly Dictionary<(Type, string), Handler> HandlerTable = new();
    private static readonly Dictionary<Type, int> TypeCodes = typeof(IApiEntity).Assembly.GetTypes()
        .Where(t => t.IsInterface && typeof(IApiEntity).IsAssignableFrom(t))
        .OrderBy(t => t.FullName, StringComparer.Ordinal)
        .Select((t, i) => (t, i)).ToDictionary(p => p.t, p => 1000 + p.i);

    // An API interface IX is made as the stand-in's internal IXEntity where one is declared: an
    // interface that adds the capability interfaces objects of that kind also have.
    private static readonly Dictionary<Type, Type> Implementations = TypeCodes.Keys.Where(t => !t.IsPublic)
        .SelectMany(t => t.GetInterfaces().Where(i => t.Name == i.Name + "Entity").Select(i => (Api: i, Entity: t)))
        .ToDictionary(p => p.Api, p => p.Entity);

    private readonly Dictionary<string, object?> _values = new();
    private readonly Dictionary<string, Delegate?> _events = new();
    internal readonly HashSet<IApiCollection> Containers = new();

    // The API method a handler runs for (generic lookups read their type argument from it), and
    // the undo steps of the changes this thread makes while a transaction records them.
    [ThreadStatic] internal static MethodInfo? Calling;
    [ThreadStatic] internal static List<Action>? Journal;

    public Type Kind { get; private set; } = null!;
    public int ObjectId { get; private set; }
    public int ObjectType { get; private set; }
    public bool IsDeleted { get; private set; }

    static Entity() => Handlers.RegisterAll();

    public static T Create<T>(int? objectType = null) where T : class => (T)Create(typeof(T), objectType);

    public static object Create(Type api, int? objectType = null)
    {
        api = Implementations.GetValueOrDefault(api, api);
        var entity = (Entity)DispatchProxy.Create(api, typeof(Entity));
        entity.Kind = api;
        entity.ObjectId = NewId();
        entity.ObjectType = objectType ?? TypeCodeOf(api);
        if (entity is IApiObject) entity._values["WriteAccess"] = true;
        return entity;
    }

    public static Entity Of(object apiObject) => (Entity)apiObject;

    internal static int NewId() => Interlocked.Increment(ref _lastId);

    internal static int TypeCodeOf(Type api) => TypeCodes[api.IsGenericType ? api.GetGenericTypeDefinition() : api];

    public static void On<TApi>(string method, Handler handler) => HandlerTable[(typeof(TApi), method)] = handler;

    // Server-side state and initial values: read and written without PropertyChanged.
    public object? this[string name]
    {
        get { lock (_values) return _values.GetValueOrDefault(name); }
        set { lock (_values) _values[name] = value; }
    }

    internal List<object?> Values { get { lock (_values) return _values.Values.ToList(); } }

    public T Get<T>(string name) => (T)Get(name, typeof(T))!;

    public object? Get(string name, Type type)
    {
        lock (_values)
        {
            if (_values.TryGetValue(name, out var value)) return value;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IApiReadOnlyCollection<>))
                return _values[name] = ApiCollection.Create(type.GenericTypeArguments[0]);
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }

    public void Set(string name, object? value)
    {
        bool had;
        object? old;
        lock (_values)
        {
            if ((had = _values.TryGetValue(name, out old)) && Equals(old, value)) return;
            _values[name] = value;
        }
        Journal?.Add(() =>
        {
            lock (_values) if (had) _values[name] = old; else _values.Remove(name);
            Raise(nameof(INotifyPropertyChanged.PropertyChanged), new PropertyChangedEventArgs(name));
        });
        Raise(nameof(INotifyPropertyChanged.PropertyChanged), new PropertyChangedEventArgs(name));
    }

    public void Raise(string eventName, EventArgs args)
    {
        Delegate? handlers;
        lock (_events) handlers = _events.GetValueOrDefault(eventName);
        handlers?.DynamicInvoke(this, args);
    }

    public void Delete()
    {
        if (IsDeleted) return;
        IsDeleted = true;
        Journal?.Add(() => IsDeleted = false);
        foreach (var container in Containers.ToList()) container.Remove(this);
        Raise(nameof(IApiObject.Deleted), EventArgs.Empty);
    }

    protected override object? Invoke(MethodInfo? method, object?[]? args)
    {
        var name = method!.Name;
        args ??= [];
        var handler = new[] { Kind }.Concat(Kind.GetInterfaces()).Append(method.DeclaringType!)
            .Select(t => HandlerTable.GetValueOrDefault((t, name))).FirstOrDefault(h => h != null);
        if (handler != null)
        {
            Calling = method;
            return handler(this, args);
        }
        switch (name)
        {
            case "get_Identifier": return ApiObjectIdentifier.Create(ObjectId, ObjectType);
            case "get_ObjectId": return ObjectId;
            case "get_ObjectType": return ObjectType;
            case "IsValid" when args.Length == 0: return !IsDeleted;
            case "Delete" when args.Length == 0: Delete(); return null;
        }
        if (method.IsSpecialName && name.StartsWith("add_"))
        {
            lock (_events) _events[name[4..]] = Delegate.Combine(_events.GetValueOrDefault(name[4..]), (Delegate?)args[0]);
            return null;
        }
        if (method.IsSpecialName && name.StartsWith("remove_"))
        {
            lock (_events) _events[name[7..]] = Delegate.Remove(_events.GetValueOrDefault(name[7..]), (Delegate?)args[0]);
            return null;
        }
        if (method.IsSpecialName && name.StartsWith("get_") && args.Length == 0) return Get(name[4..], method.ReturnType);
        if (method.IsSpecialName && name.StartsWith("set_") && args.Length == 1)
        {
            Set(name[4..], args[0]);
            return null;
        }
        throw new NotSupportedException($"The PLM API stand-in does not implement {method.DeclaringType!.Name}.{name}.");
    }
}
