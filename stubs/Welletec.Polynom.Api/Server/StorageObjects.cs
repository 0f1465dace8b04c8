// Stand-in for the PLM server's client API: the objects of a storage and the lookups over them.
// A storage's objects are the entities reachable from its sections (through entity- and
// collection-valued properties); each carries the server-side value "StorageData". Objects are
// found by Id (Guid, also inside a location string), by Code, AbsoluteCode, UniqueId or identifier.
using System.Collections;
using System.Text.RegularExpressions;

namespace Welletec.Polynom.Api.Server;

// Objects of these kinds also have these capabilities (Entity makes an IX as the IXEntity).
internal interface IConceptEntity : IConcept, IAbleToHaveId, IAbleToHaveName { }

internal interface IPropDefGroupEntity : IPropDefGroup, IAbleToHaveId, IAbleToHaveName { }

internal interface IGroupEntity : IGroup, IAbleToHaveId, IAbleToHaveName { }

internal interface IElementEntity : IElement, IPropertyValueOwner, IAbleToHaveId { }

internal static class StorageObjects
{
    // A location: <location producer=".." ver="1" cls="<class>" id="<guid>"></location>, or any
    // text ending in ":<guid>" (BOSimple***Unknown:<guid>).
    private const string Producer = "1EB9C616-BC33-4B47-A045-A171F86CDD07";
    private static readonly Regex LocationId = new(@"(?:\bid=""|:)\{?([0-9a-fA-F]{8}-(?:[0-9a-fA-F]{4}-){3}[0-9a-fA-F]{12})");

    public static StorageData StorageOf(object apiObject)
    {
        var entity = Entity.Of(apiObject);
        return (entity["StorageData"] ?? (entity["Session"] is { } session ? Entity.Of(session)["StorageData"] : null)) as StorageData
            ?? throw new ApiException("The object belongs to no storage.");
    }

    // Makes an entity of the storage (with a new Id unless one is given) and adds it to a section.
    public static T New<T>(StorageData storage, string? section = null, Guid? id = null, Type? api = null) where T : class
    {
        var entity = Entity.Of(Entity.Create(api ?? typeof(T)));
        entity["StorageData"] = storage;
        entity["Id"] = id ?? Guid.NewGuid();
        if (section != null) storage.Section(section, typeof(T)).Add(entity);
        return (T)(object)entity;
    }

    // After a storage is loaded: every object learns its storage, and the sections that are
    // derived from others (RootConcepts, SubConcepts) are filled.
    public static void Loaded(StorageData storage)
    {
        foreach (var entity in All(storage)) entity["StorageData"] ??= storage;
        var concepts = Concepts(storage).ToList();
        foreach (var concept in concepts)
        {
            var super = Entity.Of(concept)["Super"] as string;
            Entity.Of(concept)["SuperConcept"] = super == null ? null : concepts.FirstOrDefault(c => c.Code == super) ?? throw new ApiException($"Concept '{super}' is not in the storage.");
            (concept.SuperConcept == null ? storage.Section("RootConcepts", typeof(IConcept)) : Sub(concept.SuperConcept)).Add(concept);
        }
    }

    public static IEnumerable<Entity> All(StorageData storage)
    {
        var seen = new HashSet<object>(ReferenceEqualityComparer.Instance);
        var pending = new Stack<object>(storage.Sections.Append<object>(storage.Api));
        while (pending.TryPop(out var item))
        {
            if (!seen.Add(item)) continue;
            if (item is IApiCollection and IEnumerable items) foreach (var i in items) pending.Push(i);
            if (item is not Entity entity || entity.IsDeleted) continue;
            yield return entity;
            foreach (var value in entity.Values)
                if (value is Entity or IApiCollection) pending.Push(value);
        }
    }

    public static object? Find(StorageData storage, Type type, Func<Entity, bool> match) =>
        All(storage).FirstOrDefault(e => type.IsInstanceOfType(e) && match(e));

    public static Guid? IdOf(Entity entity) => entity["Id"] switch
    {
        Guid id => id,
        string text when Guid.TryParse(text, out var id) => id,
        _ => null,
    };

    public static string Location(Entity entity) =>
        $"<location producer=\"{Producer}\" ver=\"1\" cls=\"{entity["LocationClass"] ?? (entity.Kind.IsPublic ? entity.Kind.Name[1..] : entity.Kind.Name[1..^6])}\" id=\"{IdOf(entity)}\"></location>";

    public static bool IsLocation(string? location) => location != null && LocationId.IsMatch(location);

    public static ILocateableApiObject? Locate(StorageData storage, string? location, LocateOptions options)
    {
        var match = location == null ? null : LocationId.Match(location);
        var id = match is { Success: true } ? Guid.Parse(match.Groups[1].Value) : (Guid?)null;
        var found = id == null ? null : Find(storage, typeof(ILocateableApiObject), e => IdOf(e) == id);
        if (found == null && options != LocateOptions.Try) throw new ApiException($"No object is found at location '{location}'.");
        return (ILocateableApiObject?)found;
    }

    // ISessionObjects.Get: by Guid, by identifier or by absolute code, as the type the call asks for.
    public static object? Get(StorageData storage, Type type, object? key) => key switch
    {
        Guid id => Find(storage, type, e => IdOf(e) == id),
        ApiObjectIdentifier identifier => Find(storage, type, e => e.ObjectId == identifier.ObjectId && e.ObjectType == identifier.ObjectType),
        string code => Find(storage, type, e => Equals(e["AbsoluteCode"], code)),
        _ => null,
    };

    public static IEnumerable<IConcept> Concepts(StorageData storage) => (IEnumerable<IConcept>)storage.Section("Concepts", typeof(IConcept));

    public static IApiCollection Sub(IConcept concept) => (IApiCollection)concept.SubConcepts;

    public static IConcept NewConcept(StorageData storage, string name, string? code, IConcept? super, Guid? id)
    {
        code ??= name;
        if (Concepts(storage).Any(c => c.Code == code)) throw new ApiException($"A concept with code '{code}' already exists.");
        var concept = New<IConcept>(storage, "Concepts", id);
        Entity.Of(concept)["Name"] = name;
        Entity.Of(concept)["Code"] = code;
        Entity.Of(concept)["SuperConcept"] = super;
        (super == null ? storage.Section("RootConcepts", typeof(IConcept)) : Sub(super)).Add(concept);
        return concept;
    }

    public static void DeleteConcept(IConcept concept)
    {
        foreach (var sub in concept.SubConcepts.ToList()) DeleteConcept(sub);
        Entity.Of(concept).Delete();
    }
}

// A tree over any objects: the root node shows rootName over the roots, and each node's children
// are made from childrenOf when first read.
internal static class Trees
{
    public static T Create<T>(string rootName, Func<IEnumerable<IApiObject>> roots, Func<IApiObject, IEnumerable<IApiObject>> childrenOf, Func<IApiObject, string?> nameOf) where T : class, ITree
    {
        var tree = Entity.Create<T>();
        Entity.Of(tree)["RootNode"] = Node(tree, null, null, rootName, roots, childrenOf, nameOf);
        return tree;
    }

    private static ITreeNode Node(ITree tree, ITreeNode? parent, IApiObject? item, string? name, Func<IEnumerable<IApiObject>> children,
        Func<IApiObject, IEnumerable<IApiObject>> childrenOf, Func<IApiObject, string?> nameOf)
    {
        var node = Entity.Create<ITreeNode>();
        var state = Entity.Of(node);
        state["Tree"] = tree;
        state["Parent"] = parent;
        state["NodeObject"] = item;
        state["DisplayName"] = name;
        state["Location"] = item == null ? "" : StorageObjects.Location(Entity.Of(item));
        state["Expand"] = (Func<IEnumerable<ITreeNode>>)(() => children().Select(c => Node(tree, node, c, nameOf(c), () => childrenOf(c), childrenOf, nameOf)));
        return node;
    }

    public static object Children(Entity node)
    {
        lock (node)
        {
            if (node["Children"] is { } children) return children;
            var items = ApiCollection.Create(typeof(ITreeNode));
            foreach (var child in ((Func<IEnumerable<ITreeNode>>)node["Expand"]!)()) items.Add(child);
            return node["Children"] = items;
        }
    }
}
