// Stand-in for the PLM server's client API: what the parts library reads from a storage.
// In storage.json a concept may name the KnownConceptKind it answers for ("Known") and declare
// "PropertyDefinitions" ([{Code, Name, Type}]; String, Double or Boolean; "Link" names the link end
// a linked property stands for), which become definitions and the concept's property sources. An
// element or viewpoint names the concepts it realizes ("Concepts": codes) and its "Values"
// ({code: value}); it has one property per property source of those concepts and their
// super-concepts. Groups own their elements, elements their viewpoints.
using System.Text.Json;
using System.Text.RegularExpressions;

namespace Welletec.Polynom.Api.Server;

internal static partial class Handlers
{
    private static void PartLib()
    {
        Entity.On<ISessionObjects>(nameof(ISessionObjects.GetKnownConcept), (objects, args) =>
            StorageObjects.Concepts(Storage(objects)).FirstOrDefault(c => Entity.Of(c)["Known"] as string == args[0]!.ToString()));
        Entity.On<ISessionObjects>(nameof(ISessionObjects.RepairLocation), (_, args) => PartLibrary.Repair((string?)args[0]));
        Entity.On<IPropertyOwner>(nameof(IPropertyOwner.Realizes), (owner, args) =>
            PartLibrary.Realized(owner).SelectMany(PartLibrary.SelfAndSupers).Any(c => ReferenceEquals(c, args[0])));
        Entity.On<IPropertyOwner>(nameof(IPropertyOwner.GetProperty), (owner, args) => args[0] switch
        {
            string name => PartLibrary.Property(owner, name, args[1] as IContract),
            IPropertyQualifier qualifier => PartLibrary.Properties(owner).FirstOrDefault(p => p.Qualifier == qualifier),
            _ => null,
        });
        Entity.On<IProperty>("get_" + nameof(IProperty.Value), (property, _) =>
            ValueStore.Get(property["Owner"]!, property["Contract"], property["Definition"] as IPropertyDefinition));
        // A property whose definition names a link end ("Link") is linked to the first item its
        // owner links at that end.
        Entity.On<IProperty>("get_" + nameof(IProperty.LinkedPropertyInfo), (property, _) =>
        {
            if (Entity.Of(property["Qualifier"]!)["Link"] is not string code) return null;
            var owner = (Entity)property["Owner"]!;
            var end = (ILinkDefinitionEnd?)StorageObjects.Find(Storage(owner), typeof(ILinkDefinitionEnd), e => Equals(e["Code"], code));
            var info = Entity.Of(Entity.Create<ILinkedPropertyInfo>());
            info["LinkDefinitionEnd"] = end;
            info["LinkableItem"] = ((ILinkable)owner).GetLink(end)?.LinkedItems.FirstOrDefault();
            return info;
        });
    }
}

internal static class PartLibrary
{
    // A property named by code, or by absolute code ("c:<concept>::...::pd:<code>").
    private static readonly Regex AbsoluteCode = new(@"(?:^|:)pd:?([^:]+)$");
    private static readonly Regex BareId = new(@":\{?([0-9a-fA-F]{32})\}?");

    // An old location may carry its id as 32 bare hex digits; repaired, the id is a hyphenated GUID.
    public static string? Repair(string? location) =>
        location == null ? null : BareId.Replace(location.Trim(), m => ":" + Guid.ParseExact(m.Groups[1].Value, "N"));

    public static IEnumerable<IConcept> Realized(Entity owner) =>
        owner.Get<IApiReadOnlyCollection<IContract>>(nameof(IPropertyOwner.RealizedContracts)).OfType<IConcept>().Concat(PartLibraryObjects.Inherited(owner));

    public static IEnumerable<IConcept> SelfAndSupers(IConcept? concept)
    {
        for (; concept != null; concept = concept.SuperConcept) yield return concept;
    }

    // Made once per owner and property source, so a property keeps its identity.
    public static List<IProperty> Properties(Entity owner)
    {
        lock (owner)
        {
            var made = (Dictionary<IConceptPropertySource, IProperty>)(owner["PropertyObjects"] ??= new Dictionary<IConceptPropertySource, IProperty>());
            return Realized(owner).SelectMany(SelfAndSupers).Distinct().SelectMany(c => c.ConceptPropertySources)
                .Select(source => made.TryGetValue(source, out var p) ? p : made[source] = NewProperty(owner, source)).ToList();
        }
    }

    private static IProperty NewProperty(Entity owner, IConceptPropertySource source)
    {
        var property = Entity.Of(Entity.Create<IProperty>());
        property["Owner"] = owner;
        property["Contract"] = source.Concept;
        property["Definition"] = Entity.Of(source)["Definition"];
        property["Qualifier"] = source;
        property["DisplayName"] = source.DisplayName;
        return (IProperty)(object)property;
    }

    // Of the properties with the code, the one of the given contract comes first.
    public static IProperty? Property(Entity owner, string name, IContract? contract)
    {
        var match = AbsoluteCode.Match(name);
        var code = match.Success ? match.Groups[1].Value : name;
        return Properties(owner).Where(p => p.Definition.Code == code).OrderBy(p => contract != null && p.Contract != contract).FirstOrDefault();
    }

    public static void Loaded(StorageData storage)
    {
        IPropDefGroup? group = null;
        foreach (var concept in StorageObjects.Concepts(storage).ToList())
            if (Entity.Of(concept)["PropertyDefinitions"] is JsonElement definitions)
                foreach (var item in definitions.EnumerateArray())
                {
                    var definition = Definition(storage, ref group, item);
                    concept.CreatePropertySource(definition);
                    var source = Entity.Of(concept.GetConceptPropertySource(definition));
                    foreach (var (flag, name) in new[] { ("Hidden", "IsHidden"), ("Computed", "Computed") })
                        if (item.TryGetProperty(flag, out var on)) source[name] = on.GetBoolean();
                    if (item.TryGetProperty("DisplayName", out var displayName)) source["DisplayName"] = displayName.GetString();
                    if (item.TryGetProperty("Link", out var link)) source["Link"] = link.GetString();
                }
        foreach (var owner in StorageObjects.All(storage).ToList())
        {
            if (owner["Concepts"] is JsonElement codes)
            {
                var realized = (IApiCollection)owner.Get<IApiReadOnlyCollection<IContract>>(nameof(IPropertyOwner.RealizedContracts));
                foreach (var code in codes.EnumerateArray().Select(c => c.GetString()))
                    realized.Add(StorageObjects.Concepts(storage).FirstOrDefault(c => c.Code == code) ?? throw new ApiException($"Concept '{code}' is not in the storage."));
            }
            if (owner["Values"] is JsonElement values)
                foreach (var value in values.EnumerateObject())
                {
                    var property = Property(owner, value.Name, null) ?? throw new ApiException($"'{owner["Name"]}' has no property '{value.Name}'.");
                    ValueStore.Assign(owner, property.Contract, property.Definition, Data(property.Definition, value.Value));
                }
            if (owner is IGroup ownerGroup)
                foreach (var element in ownerGroup.Elements) Entity.Of(element)["OwnerGroup"] = ownerGroup;
            if (owner is IElement element2)
                foreach (var viewpoint in element2.Viewpoints) ((IApiCollection)viewpoint.Elements).Add(element2);
        }
    }

    private static IPropertyDefinition Definition(StorageData storage, ref IPropDefGroup? group, JsonElement item)
    {
        var code = item.GetProperty("Code").GetString();
        if (StorageObjects.Find(storage, typeof(IPropertyDefinition), e => Equals(e["Code"], code)) is IPropertyDefinition known) return known;
        if (group == null)
        {
            group = StorageObjects.New<IPropDefGroup>(storage, "PropDefGroups");
            Entity.Of(group)["Name"] = storage.Api.ComponentLibrary;
        }
        var name = item.GetProperty("Name").GetString();
        return item.GetProperty("Type").GetString() switch
        {
            "Double" => group.CreateDoublePropertyDefinition(name, code, null, null, null, ObjectStorageType.Database),
            "Boolean" => group.CreateBooleanPropertyDefinition(name, code, null, null, ObjectStorageType.Database),
            _ => group.CreateStringPropertyDefinition(name, code, null, null, ObjectStorageType.Database),
        };
    }

    private static IPropertyValueData Data(IPropertyDefinition definition, JsonElement value) => value.ValueKind switch
    {
        JsonValueKind.Number => new DoublePropertyValueData(definition, DoublePropertyMode.Value, value.GetDouble(), value.GetDouble(), value.GetDouble(), 0, 0, null),
        JsonValueKind.True or JsonValueKind.False => new BooleanPropertyValueData(definition, value.GetBoolean()),
        JsonValueKind.Object => PartLibraryObjects.Measured(definition, value),
        _ => new StringPropertyValueData(definition, value.GetString()),
    };
}
