// Stand-in for the PLM server's client API: what the parts-library integrator reads when it builds a
// picked object (its data, viewpoints, designations, hot spots). In storage.json:
// - a group's "Concepts" are appointed to its elements; an element has their properties too, and
//   these are its indirect ones (GetProperties with Indirect gives only them);
// - a concept's property definition may say "Hidden" (left out unless IncludeHidden/IncludeInvisible),
//   "Computed" (a formula target, left out with EffectiveSources) and "DisplayName"; a display name
//   with "(NeedEnter" marks a property the user enters (GetProperties with IncludeNeedEnter gives
//   only these); without IncludeEmpty or UnSet a property without value is left out;
// - a value may be measured: {"Value": 5.1, "Unit": "<unit code>"}, or a range {"Range": [4, 6],
//   "Unit": "<unit code>"}; "MeasureEntities" hold units
//   with FromBasicFactor (value in the unit = basic value * factor);
// - an element's "Links" are [{"End": "<link definition end code>", "Items": ["<element id>"]}];
// - an element's property "@Applicability" holds its Applicability, its UniqueId is "Unknown:<id>"
//   unless given, and its BOSimple location "BOSimple***Unknown:<id>";
// - Storage "Permissions" names, per KnownPermissionKind, the logins that have it.
// SplitTcsLocation gives the location of the object a TCS (BOSimple) location names, or "".
using System.Collections;
using System.Text.Json;

namespace Welletec.Polynom.Api.Server;

// A concept's property source is also the contract property source of the properties made from it.
internal interface IConceptPropertySourceEntity : IConceptPropertySource, IContractPropertySource { }

internal static partial class Handlers
{
    private static void PartLibObjects()
    {
        Entity.On<IPropertyOwner>(nameof(IPropertyOwner.GetProperties), (owner, args) =>
            ApiCollection.Of(PartLibraryObjects.Select(owner, args.OfType<PropertyCollectionOptions>().FirstOrDefault())));
        Entity.On<IPropertyOwner>("get_" + nameof(IPropertyOwner.Properties), (owner, _) => ApiCollection.Of(PartLibrary.Properties(owner)));
        Entity.On<IProperty>("get_" + nameof(IProperty.ContractPropertySource), (property, _) => property["Qualifier"]);
        Entity.On<IProperty>("get_" + nameof(IProperty.DisplayName), (property, _) => ((IPropertyQualifier)property["Qualifier"]!).DisplayName);
        Entity.On<IConcept>("get_" + nameof(IConcept.AllSuperConcepts), (concept, _) =>
            ApiCollection.Of(PartLibrary.SelfAndSupers(((IConcept)(object)concept).SuperConcept)));
        Entity.On<ILinkable>("get_" + nameof(ILinkable.LinkedElement), (item, _) => item["LinkedElement"] ?? item as IElement);
        Entity.On<ILinkable>(nameof(ILinkable.GetLink), (item, args) =>
            item.Get<IApiReadOnlyCollection<ILink>>(nameof(ILinkable.Links)).FirstOrDefault(l => l.LinkDefinitionEnd == args[0]));
        Entity.On<IElement>(nameof(IElement.GetBOSimpleLocation), (element, _) => $"BOSimple***Unknown:{StorageObjects.IdOf(element)}");
        Entity.On<IMeasureUnit>(nameof(IMeasureUnit.ConvertToBasicUnit), (unit, args) => (double)(((decimal)(double)args[0]! - Offset(unit)) / Factor(unit)));
        Entity.On<IMeasureUnit>(nameof(IMeasureUnit.ConvertFromBasicUnit), (unit, args) => (double)((decimal)(double)args[0]! * Factor(unit) + Offset(unit)));
        Entity.On<IMeasureUnit>(nameof(IMeasureUnit.ConvertTo), (unit, args) =>
        {
            var (from, to) = ((IMeasureUnit)(object)unit, (IMeasureUnit)args[0]!);
            if (from.MeasureEntity != to.MeasureEntity) throw new ApiException($"Unit '{from.Code}' does not convert to '{to.Code}'.");
            return to.ConvertFromBasicUnit(from.ConvertToBasicUnit((double)args[1]!));
        });
        Entity.On<ISessionObjects>(nameof(ISessionObjects.ToCollectionFromEnumerable), (_, args) =>
        {
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(Entity.Calling!.GetGenericArguments()[0]))!;
            foreach (var item in (IEnumerable)args[0]!) list.Add(item);
            return Queryable.AsQueryable(list);
        });
        Entity.On<ISessionObjects>(nameof(ISessionObjects.SplitTcsLocation), (objects, args) =>
            StorageObjects.Locate(Storage(objects), (string?)args[0], LocateOptions.Try)?.GetDefaultLocation() ?? "");
        Entity.On<ISessionObjects>(nameof(ISessionObjects.GetKnownPermission), (objects, args) =>
        {
            var login = ((ISession)objects["Session"]!).SecurityManager.CurrentUser.Login;
            var permission = Entity.Of(Entity.Create<IPermission>());
            permission["CurrentUserHasPermission"] = Entity.Of(Storage(objects).Api)["Permissions"] is JsonElement kinds
                && kinds.TryGetProperty(args[0]!.ToString()!, out var logins) && logins.EnumerateArray().Any(l => l.GetString() == login);
            return permission;
        });
    }

    // In decimal, so that converting 7.85 g/cm3 gives 7850 kg/m3, not 7849.999999999999.
    private static decimal Factor(Entity unit) => unit["FromBasicFactor"] is double factor ? (decimal)factor : 1;

    private static decimal Offset(Entity unit) => unit["FromBasicOffset"] is double offset ? (decimal)offset : 0;
}

internal static class PartLibraryObjects
{
    // The concepts an element gets from its group.
    public static IEnumerable<IConcept> Inherited(Entity owner) => owner is IElement && owner["OwnerGroup"] is IGroup group
        ? Entity.Of(group).Get<IApiReadOnlyCollection<IContract>>(nameof(IPropertyOwner.RealizedContracts)).OfType<IConcept>()
        : [];

    public static IEnumerable<IProperty> Select(Entity owner, PropertyCollectionOptions options)
    {
        bool Has(PropertyCollectionOptions o) => (options & o) != 0;
        var indirect = Inherited(owner).SelectMany(PartLibrary.SelfAndSupers).ToHashSet();
        return PartLibrary.Properties(owner).Where(p =>
        {
            var source = Entity.Of(p.Qualifier);
            if (Has(PropertyCollectionOptions.IncludeNeedEnter)) return p.DisplayName.Contains("(NeedEnter");
            return (Has(PropertyCollectionOptions.IncludeHidden | PropertyCollectionOptions.IncludeInvisible) || source["IsHidden"] is not true)
                && (Has(PropertyCollectionOptions.IncludeEmpty | PropertyCollectionOptions.UnSet) || p.Value is { IsNull: false })
                && (!Has(PropertyCollectionOptions.EffectiveSources) || source["Computed"] is not true)
                && (!Has(PropertyCollectionOptions.Indirect) || indirect.Contains((IConcept)p.Contract));
        });
    }

    public static DoublePropertyValueData Measured(IPropertyDefinition definition, JsonElement value)
    {
        var code = value.GetProperty("Unit").GetString();
        var unit = StorageObjects.Find(StorageObjects.StorageOf(definition), typeof(IMeasureUnit), e => Equals(e["Code"], code)) as IMeasureUnit
            ?? throw new ApiException($"Measure unit '{code}' is not in the storage.");
        if (value.TryGetProperty("Range", out var range))
            return new DoublePropertyValueData(definition, DoublePropertyMode.Range, 0, range[0].GetDouble(), range[1].GetDouble(), 0, 0, unit);
        var number = value.GetProperty("Value").GetDouble();
        return new DoublePropertyValueData(definition, DoublePropertyMode.Value, number, number, number, 0, 0, unit);
    }

    // After the part library's values are loaded: concepts are stored in the database, units their entity, links their end and items, elements their
    // applicability value.
    public static void Loaded(StorageData storage)
    {
        var all = StorageObjects.All(storage).ToList();
        foreach (var concept in StorageObjects.Concepts(storage)) Entity.Of(concept)["StorageType"] ??= ObjectStorageType.Database;
        foreach (var entity in all.OfType<IMeasureEntity>())
            foreach (var unit in entity.Units) Entity.Of(unit)["MeasureEntity"] = entity;
        foreach (var owner in all.OfType<IElement>())
        {
            Entity.Of(owner)["UniqueId"] ??= $"Unknown:{StorageObjects.IdOf(Entity.Of(owner))}";
            foreach (var link in owner.Links.Select(Entity.Of).Where(l => l["End"] is string))
            {
                link["LinkDefinitionEnd"] = all.OfType<ILinkDefinitionEnd>().First(e => e.Code == (string)link["End"]!);
                link["SourceLinkedItem"] = owner;
                var items = (IApiCollection)link.Get<IApiReadOnlyCollection<ILinkable>>(nameof(ILink.LinkedItems));
                foreach (var id in ((JsonElement)link["Items"]!).EnumerateArray())
                    items.Add(StorageObjects.Find(storage, typeof(IElement), e => StorageObjects.IdOf(e) == id.GetGuid()) ?? throw new ApiException($"Element {id} is not in the storage."));
            }
            if (PartLibrary.Property(Entity.Of(owner), "@Applicability", null) is { } applicability)
                ValueStore.Assign(owner, applicability.Contract, applicability.Definition, new StringPropertyValueData(applicability.Definition, owner.Applicability.ToString()));
        }
    }
}
