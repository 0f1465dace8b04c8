// Stand-in for the PLM server's client API: typed property values. Value data are plain objects
// (their class names are the ones the bridge knows); an assigned value is an entity stored with its
// owner, keyed by contract and property definition. A qualifier (concept or contract property
// source) names its contract ("Contract" or "Concept") and "Definition" in its server-side values.
namespace Welletec.Polynom.Api.Server;

internal interface IStringPropertyValue : IPropertyValue, IStringPropertyValueData { }

internal sealed class DoublePropertyValueData(IPropertyDefinition definition, DoublePropertyMode mode, double value, double minValue, double maxValue,
    double lowerTolerance, double upperTolerance, IMeasureUnit? measureUnit) : IDoublePropertyValueData
{
    public IPropertyDefinition Definition { get; } = definition;
    public DoublePropertyMode Mode { get; } = mode;
    public double Value { get; } = value;
    public double MinValue { get; } = minValue;
    public double MaxValue { get; } = maxValue;
    public double LowerTolerance { get; } = lowerTolerance;
    public double UpperTolerance { get; } = upperTolerance;
    public IMeasureUnit? MeasureUnit { get; } = measureUnit;
    public bool IsNull => false;
    public PropertyType Type => PropertyType.Double;

    public bool SameAs(IPropertyValueData other) => other is IDoublePropertyValueData d && d.Mode == Mode && d.Value == Value && d.MinValue == MinValue
        && d.MaxValue == MaxValue && d.LowerTolerance == LowerTolerance && d.UpperTolerance == UpperTolerance && d.MeasureUnit == MeasureUnit;
}

internal sealed class StringPropertyValueData(IPropertyDefinition definition, string? value) : IStringPropertyValueData
{
    public IPropertyDefinition Definition { get; } = definition;
    public string? Value { get; } = value;
    public bool IsNull => Value == null;
    public PropertyType Type => PropertyType.String;

    public bool SameAs(IPropertyValueData other) => other is IStringPropertyValueData s && s.Value == Value;
}

internal sealed class BooleanPropertyValueData(IPropertyDefinition definition, bool value) : IBooleanPropertyValueData
{
    public IPropertyDefinition Definition { get; } = definition;
    public bool Value { get; } = value;
    public bool IsNull => false;
    public PropertyType Type => PropertyType.Boolean;

    public bool SameAs(IPropertyValueData other) => other is IBooleanPropertyValueData b && b.Value == Value;
}

internal static class ValueStore
{
    private static readonly Dictionary<PropertyType, Type> ValueTypes = new()
    {
        [PropertyType.Double] = typeof(IDoublePropertyValue),
        [PropertyType.String] = typeof(IStringPropertyValue),
        [PropertyType.Boolean] = typeof(IBooleanPropertyValue),
    };

    private static Dictionary<(object?, IPropertyDefinition), IPropertyValue> Of(object owner)
    {
        var entity = Entity.Of(owner);
        lock (entity) return (Dictionary<(object?, IPropertyDefinition), IPropertyValue>)(entity["PropertyValues"] ??= new Dictionary<(object?, IPropertyDefinition), IPropertyValue>());
    }

    public static IPropertyValue Assign(object? owner, IContract? contract, IPropertyDefinition? definition, IPropertyValueData? data)
    {
        if (owner is not IPropertyOwner) throw new ApiException("Property values can only be assigned to a property owner.");
        if (definition == null || data == null) throw new ApiException("A property value needs a property definition and value data.");
        if (data.Type != definition.Type || !ValueTypes.TryGetValue(data.Type, out var valueType))
            throw new ApiException($"A {data.Type} value cannot be assigned to property '{definition.Name}' of type {definition.Type}.");
        var value = Entity.Of(Entity.Create(valueType));
        foreach (var property in data.GetType().GetInterfaces().SelectMany(i => i.GetProperties()))
            value[property.Name] = property.GetValue(data);
        value["Definition"] = definition;
        value["Id"] = Guid.NewGuid();
        value["Owner"] = owner;
        value["Contract"] = contract;
        var values = Of(owner);
        var key = ((object?)contract, definition);
        lock (values)
        {
            var had = values.Remove(key, out var old);
            values[key] = (IPropertyValue)(object)value;
            Entity.Journal?.Add(() =>
            {
                lock (values) if (had) values[key] = old!; else values.Remove(key);
            });
        }
        return (IPropertyValue)(object)value;
    }

    public static IPropertyValue? Get(object owner, object? contract, IPropertyDefinition? definition)
    {
        var values = Of(owner);
        lock (values) return definition == null ? null : values.GetValueOrDefault((contract, definition));
    }

    public static IPropertyValue? ByCode(object owner, string? code)
    {
        var values = Of(owner);
        lock (values) return values.Values.FirstOrDefault(v => v.Definition.Code == code);
    }

    // One entry per owner: null when it has no value for any of the qualifiers, else every
    // qualifier with its value or null.
    public static IReadOnlyDictionary<IPropertyOwner, IReadOnlyDictionary<IPropertyQualifier, IPropertyValue>> Pack(IEnumerable<IPropertyOwner> owners, IEnumerable<IPropertyQualifier> qualifiers)
    {
        var keys = qualifiers.Where(q => q != null).Select(q => (Qualifier: q, Contract: Entity.Of(q)["Contract"] ?? Entity.Of(q)["Concept"], Definition: Entity.Of(q)["Definition"] as IPropertyDefinition)).ToList();
        var pack = new Dictionary<IPropertyOwner, IReadOnlyDictionary<IPropertyQualifier, IPropertyValue>>();
        foreach (var owner in owners.Where(o => o != null))
        {
            var values = keys.ToDictionary(k => k.Qualifier, k => Get(owner, k.Contract, k.Definition)!);
            pack[owner] = values.Values.Any(v => v != null) ? values : null!;
        }
        return pack;
    }
}
