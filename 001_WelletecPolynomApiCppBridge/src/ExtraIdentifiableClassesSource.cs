/// <summary>
/// Holds one static lookup from a type-name string to an integer index, filled once by a collection
/// initializer when the class is first used and not changed by any code here. Lookups use the
/// default string comparer, so they are case-sensitive and ordinal: "StorageTool" is found but
/// "storagetool" is not. The indexer throws KeyNotFoundException for a name not in the table, while
/// TryGetValue returns false. Several names, such as StorageTool and SessionFactory, match class
/// names that appear elsewhere in the bridge.
/// </summary>
internal static class ExtraIdentifiableClassesSource
{
    /// <summary>
    /// Values run consecutively from 16401 to 16432, one per name. Keys must stay unique: a
    /// duplicate key in this collection initializer throws during type initialization.
    /// </summary>
    public static Dictionary<string, int> ExtraIdentifiableClassesIndexes = new()
    {
        { "ApiEntity", 16401 },
        { "WeakMember", 16402 },
        { "BinaryPropertyValueData", 16403 },
        { "BooleanPropertyValueData", 16404 },
        { "ColorPropertyValueData", 16405 },
        { "CompareOperationMetadata", 16406 },
        { "CompareOptionMetadata", 16407 },
        { "ComparingConditionDefinitionMetadata", 16408 },
        { "DateTimePropertyValueData", 16409 },
        { "DoublePropertyValueData", 16410 },
        { "EnumBoolPropertyValueData", 16411 },
        { "EnumDoublePropertyValueData", 16412 },
        { "EnumIntPropertyValueData", 16413 },
        { "EnumPropertyValueData", 16414 },
        { "EnumStringPropertyValueData", 16415 },
        { "EnumWithDescriptionPropertyValueData", 16416 },
        { "GuidPropertyValueData", 16417 },
        { "ImagePropertyValueData", 16418 },
        { "IntegerPropertyValueData", 16419 },
        { "OpticPropertyValueData", 16420 },
        { "PropertyDefinitionMetadata", 16421 },
        { "PropertyValueData", 16422 },
        { "RawPropertyValueData", 16423 },
        { "RtfPropertyValueData", 16424 },
        { "RtfString", 16425 },
        { "SetPropertyValueData", 16426 },
        { "StringPropertyValueData", 16427 },
        { "TablePropertyValueColumnData", 16428 },
        { "TablePropertyValueData", 16429 },
        { "WideOperation", 16430 },
        { "SessionFactory", 16431 },
        { "StorageTool", 16432 }
    };
}
