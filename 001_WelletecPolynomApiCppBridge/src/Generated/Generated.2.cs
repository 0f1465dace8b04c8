/*
 * Lets native C++ callers reach managed Polynom objects through exported entry points that take
 * and return plain pointers and bytes. Each entry point follows the same steps: turn the incoming
 * pointer into an identifier, look up its session, fetch the cached managed object through its
 * interface, then get, set or call a member on it. Object results are turned into pointers with
 * GetPtrBy and wrapped in a result struct, and bool values cross as bytes. A null object result
 * becomes a wrapped zero pointer, and any exception becomes an error result of the same struct
 * kind that a success would return.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated;

using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

/// <summary>
/// Bridge for an element factory table row: getters for its linked factory tables, its core
/// properties and its Guid, a Guid setter, and two calls that create viewpoint factory tables.
/// </summary>
public class ElementFactoryTableRow {
    /// <summary>
    /// UnmanagedCallersOnly methods must not let a managed exception reach the native caller, so
    /// each body catches everything and returns an error result struct. If ElementFactoryTable is
    /// null, the caller gets a success struct holding a zero pointer rather than an error, so the
    /// native side has to check for both.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint ElementFactoryTableRow_Get_ElementFactoryTable(nint thisElementFactoryTableRowPtr) {
        try {
            // The native side passes an identifier pointer, not an object reference; every lookup
            // below depends on this identifier.
            var thisElementFactoryTableRowIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTableRowPtr);
            // The session is kept because GetPtrBy needs it to turn the returned object into a
            // pointer the native side can hold.
            var session = Transfer.GetSessionBy(thisElementFactoryTableRowIdentifier);
            // GetFromCache is typed with the interface, so the property is read through
            // IElementFactoryTableRow.
            var resultOfGetElementFactoryTable = Transfer.GetFromCache<IElementFactoryTableRow>(thisElementFactoryTableRowIdentifier).ElementFactoryTable;
            // A null property value is reported as success with a zero pointer; GetPtrBy is never
            // called with null.
            if (resultOfGetElementFactoryTable is null) return Transfer.WrapResultToIntPtrResultStruct(default(nint));
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfGetElementFactoryTable, session));
        }
        catch (Exception ex) {
            // The error is built with the IntPtr-result helper, so success and failure both give
            // the caller the same result struct kind.
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// Same steps as the ElementFactoryTable getter, applied to the 2D viewpoint factory table; a
    /// null table again comes back as a zero pointer.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint ElementFactoryTableRow_Get_Viewpoint2dFactoryTable(nint thisElementFactoryTableRowPtr) {
        try {
            var thisElementFactoryTableRowIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTableRowPtr);
            var session = Transfer.GetSessionBy(thisElementFactoryTableRowIdentifier);
            var resultOfGetViewpoint2dFactoryTable = Transfer.GetFromCache<IElementFactoryTableRow>(thisElementFactoryTableRowIdentifier).Viewpoint2dFactoryTable;
            if (resultOfGetViewpoint2dFactoryTable is null) return Transfer.WrapResultToIntPtrResultStruct(default(nint));
            // The pointer is created within the row's session, as with the other object results in
            // this class.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfGetViewpoint2dFactoryTable, session));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// Same steps as the 2D getter, for the 3D viewpoint factory table.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint ElementFactoryTableRow_Get_Viewpoint3dFactoryTable(nint thisElementFactoryTableRowPtr) {
        try {
            var thisElementFactoryTableRowIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTableRowPtr);
            var session = Transfer.GetSessionBy(thisElementFactoryTableRowIdentifier);
            var resultOfGetViewpoint3dFactoryTable = Transfer.GetFromCache<IElementFactoryTableRow>(thisElementFactoryTableRowIdentifier).Viewpoint3dFactoryTable;
            if (resultOfGetViewpoint3dFactoryTable is null) return Transfer.WrapResultToIntPtrResultStruct(default(nint));
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfGetViewpoint3dFactoryTable, session));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// A Guid is a value, not a session object, so it goes through the GetPtrBy overload that takes
    /// no session, and no null check is made.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint ElementFactoryTableRow_Get_Guid(nint thisElementFactoryTableRowPtr) {
        try {
            var thisElementFactoryTableRowIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTableRowPtr);
            // The returned session is not used here, but the call still runs before the cache
            // lookup, as it does in every entry point in this file.
            Transfer.GetSessionBy(thisElementFactoryTableRowIdentifier);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<IElementFactoryTableRow>(thisElementFactoryTableRowIdentifier).Guid));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// Setters return the void-result form on success and use the void-result error helper on
    /// failure, unlike the getters, which return a pointer result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint ElementFactoryTableRow_Set_Guid(nint thisElementFactoryTableRowPtr, nint lowLevelValue) {
        try {
            var thisElementFactoryTableRowIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTableRowPtr);
            Transfer.GetSessionBy(thisElementFactoryTableRowIdentifier);
            var thisElementFactoryTableRow = Transfer.GetFromCache<IElementFactoryTableRow>(thisElementFactoryTableRowIdentifier);
            // The native Guid is converted before anything is assigned, so if the conversion
            // throws, the row's Guid stays unchanged and an error result is returned.
            var convertedValue = Transfer.GetGuidByPtr(lowLevelValue);
            thisElementFactoryTableRow.Guid = convertedValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception ex) {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    /// <summary>
    /// Returns the row's core properties object as a session pointer, or a zero pointer when it is
    /// null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint ElementFactoryTableRow_Get_CoreProperties(nint thisElementFactoryTableRowPtr) {
        try {
            var thisElementFactoryTableRowIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTableRowPtr);
            var session = Transfer.GetSessionBy(thisElementFactoryTableRowIdentifier);
            var resultOfGetCoreProperties = Transfer.GetFromCache<IElementFactoryTableRow>(thisElementFactoryTableRowIdentifier).CoreProperties;
            if (resultOfGetCoreProperties is null) return Transfer.WrapResultToIntPtrResultStruct(default(nint));
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfGetCoreProperties, session));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// Calls CreateViewpoint2dFactoryTable on the row and returns the new table the same way a
    /// getter returns an existing one: zero pointer on null, session pointer otherwise.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint ElementFactoryTableRow_CreateViewpoint2dFactoryTable(nint thisElementFactoryTableRowPtr) {
        try {
            var thisElementFactoryTableRowIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTableRowPtr);
            var session = Transfer.GetSessionBy(thisElementFactoryTableRowIdentifier);
            var resultOfCreateViewpoint2dFactoryTable = Transfer.GetFromCache<IElementFactoryTableRow>(thisElementFactoryTableRowIdentifier).CreateViewpoint2dFactoryTable();
            if (resultOfCreateViewpoint2dFactoryTable is null) return Transfer.WrapResultToIntPtrResultStruct(default(nint));
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfCreateViewpoint2dFactoryTable, session));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// Same as the 2D create call, for CreateViewpoint3dFactoryTable.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint ElementFactoryTableRow_CreateViewpoint3dFactoryTable(nint thisElementFactoryTableRowPtr) {
        try {
            var thisElementFactoryTableRowIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTableRowPtr);
            var session = Transfer.GetSessionBy(thisElementFactoryTableRowIdentifier);
            var resultOfCreateViewpoint3dFactoryTable = Transfer.GetFromCache<IElementFactoryTableRow>(thisElementFactoryTableRowIdentifier).CreateViewpoint3dFactoryTable();
            if (resultOfCreateViewpoint3dFactoryTable is null) return Transfer.WrapResultToIntPtrResultStruct(default(nint));
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfCreateViewpoint3dFactoryTable, session));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
/// <summary>
/// Declares no entry points, so native callers have nothing to call on this type here.
/// </summary>
public class ElementLinksTree {
}
/// <summary>
/// Bridge for a single boolean item: its Value crosses the boundary as a byte in both directions.
/// </summary>
public class EnumBoolItem {
    [UnmanagedCallersOnly]
    public static nint EnumBoolItem_Get_Value(nint thisEnumBoolItemPtr) {
        try {
            var thisEnumBoolItemIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumBoolItemPtr);
            Transfer.GetSessionBy(thisEnumBoolItemIdentifier);
            // GetByteBy turns the bool into a byte, which goes back in a byte result struct
            // instead of a pointer result.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IEnumBoolItem>(thisEnumBoolItemIdentifier).Value));
        }
        catch (Exception ex) {
            // The byte-result error helper is used to match the byte-result success path above.
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static nint EnumBoolItem_Set_Value(nint thisEnumBoolItemPtr, byte lowLevelValue) {
        try {
            var thisEnumBoolItemIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumBoolItemPtr);
            Transfer.GetSessionBy(thisEnumBoolItemIdentifier);
            var thisEnumBoolItem = Transfer.GetFromCache<IEnumBoolItem>(thisEnumBoolItemIdentifier);
            // GetBoolBy turns the native byte into a bool before it is assigned; if that throws,
            // Value is not changed.
            var convertedValue = Transfer.GetBoolBy(lowLevelValue);
            thisEnumBoolItem.Value = convertedValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception ex) {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
}
/// <summary>
/// Bridge for a boolean enumeration definition: reading its items, checking and changing which
/// values it holds, creating value data, and assigning property values to owners under a contract.
/// </summary>
public class EnumBoolPropertyDefinition {
    /// <summary>
    /// Returns the Items collection as a session pointer, or a zero pointer when it is null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumBoolPropertyDefinition_Get_Items(nint thisEnumBoolPropertyDefinitionPtr) {
        try {
            var thisEnumBoolPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumBoolPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisEnumBoolPropertyDefinitionIdentifier);
            var resultOfGetItems = Transfer.GetFromCache<IEnumBoolPropertyDefinition>(thisEnumBoolPropertyDefinitionIdentifier).Items;
            if (resultOfGetItems is null) return Transfer.WrapResultToIntPtrResultStruct(default(nint));
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfGetItems, session));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// The value to look for arrives as a byte and the bool result of Contains goes back as a byte,
    /// so both directions use the byte conversions.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumBoolPropertyDefinition_Contains(nint thisEnumBoolPropertyDefinitionPtr, byte lowLevelValue) {
        try {
            var thisEnumBoolPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumBoolPropertyDefinitionPtr);
            Transfer.GetSessionBy(thisEnumBoolPropertyDefinitionIdentifier);
            var thisEnumBoolPropertyDefinition = Transfer.GetFromCache<IEnumBoolPropertyDefinition>(thisEnumBoolPropertyDefinitionIdentifier);
            var convertedValue = Transfer.GetBoolBy(lowLevelValue);
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisEnumBoolPropertyDefinition.Contains(convertedValue)));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    /// <summary>
    /// Same as Contains, but calls the overload that also matches a description, whose text is read
    /// from a native string pointer.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumBoolPropertyDefinition_ContainsByDescription(nint thisEnumBoolPropertyDefinitionPtr, byte lowLevelValue, nint lowLevelDescription) {
        try {
            var thisEnumBoolPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumBoolPropertyDefinitionPtr);
            Transfer.GetSessionBy(thisEnumBoolPropertyDefinitionIdentifier);
            var thisEnumBoolPropertyDefinition = Transfer.GetFromCache<IEnumBoolPropertyDefinition>(thisEnumBoolPropertyDefinitionIdentifier);
            var convertedValue = Transfer.GetBoolBy(lowLevelValue);
            // GetStringByPtr reads the description from the native pointer before Contains is
            // called.
            var convertedDescription = Transfer.GetStringByPtr(lowLevelDescription);
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisEnumBoolPropertyDefinition.Contains(convertedValue, convertedDescription)));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    /// <summary>
    /// Adds an item with a value and a description, and returns the new item as a session pointer,
    /// or a zero pointer if AddItem gives back null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumBoolPropertyDefinition_AddItemByDescription(nint thisEnumBoolPropertyDefinitionPtr, byte lowLevelValue, nint lowLevelDescription) {
        try {
            var thisEnumBoolPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumBoolPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisEnumBoolPropertyDefinitionIdentifier);
            var thisEnumBoolPropertyDefinition = Transfer.GetFromCache<IEnumBoolPropertyDefinition>(thisEnumBoolPropertyDefinitionIdentifier);
            var convertedValue = Transfer.GetBoolBy(lowLevelValue);
            var convertedDescription = Transfer.GetStringByPtr(lowLevelDescription);
            var resultOfAddItem = thisEnumBoolPropertyDefinition.AddItem(convertedValue, convertedDescription);
            if (resultOfAddItem is null) return Transfer.WrapResultToIntPtrResultStruct(default(nint));
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfAddItem, session));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// Calls the same AddItem as AddItemByDescription, passing no description.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumBoolPropertyDefinition_AddItem(nint thisEnumBoolPropertyDefinitionPtr, byte lowLevelValue) {
        try {
            var thisEnumBoolPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumBoolPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisEnumBoolPropertyDefinitionIdentifier);
            var thisEnumBoolPropertyDefinition = Transfer.GetFromCache<IEnumBoolPropertyDefinition>(thisEnumBoolPropertyDefinitionIdentifier);
            var convertedValue = Transfer.GetBoolBy(lowLevelValue);
            // The (string) cast sets the static type of the null argument, so it binds to the
            // AddItem overload that takes a string description.
            var resultOfAddItem = thisEnumBoolPropertyDefinition.AddItem(convertedValue, (string)null);
            if (resultOfAddItem is null) return Transfer.WrapResultToIntPtrResultStruct(default(nint));
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfAddItem, session));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// The bool that RemoveItem returns is sent back as a byte result, matching Contains.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumBoolPropertyDefinition_RemoveItem(nint thisEnumBoolPropertyDefinitionPtr, byte lowLevelValue) {
        try {
            var thisEnumBoolPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumBoolPropertyDefinitionPtr);
            Transfer.GetSessionBy(thisEnumBoolPropertyDefinitionIdentifier);
            var thisEnumBoolPropertyDefinition = Transfer.GetFromCache<IEnumBoolPropertyDefinition>(thisEnumBoolPropertyDefinitionIdentifier);
            var convertedValue = Transfer.GetBoolBy(lowLevelValue);
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisEnumBoolPropertyDefinition.RemoveItem(convertedValue)));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    /// <summary>
    /// Owner, contract and value all arrive as identifier pointers, like the receiver. They are
    /// resolved with TryGetFromCache, while the receiver itself uses GetFromCache.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumBoolPropertyDefinition_AssignEnumBoolPropertyValueByOwnerAndContractAndValue(nint thisEnumBoolPropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, nint lowLevelValue) {
        try {
            var thisEnumBoolPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumBoolPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisEnumBoolPropertyDefinitionIdentifier);
            var thisEnumBoolPropertyDefinition = Transfer.GetFromCache<IEnumBoolPropertyDefinition>(thisEnumBoolPropertyDefinitionIdentifier);
            var convertedOwner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
            var convertedContract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
            var convertedValue = Transfer.TryGetFromCache<IEnumBoolItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
            // The object this overload returns is turned into a session pointer below; a null
            // result gives a zero pointer.
            var resultOfAssignEnumBoolPropertyValue = thisEnumBoolPropertyDefinition.AssignEnumBoolPropertyValue(convertedOwner, convertedContract, convertedValue);
            if (resultOfAssignEnumBoolPropertyValue is null) return Transfer.WrapResultToIntPtrResultStruct(default(nint));
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfAssignEnumBoolPropertyValue, session));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// This overload also takes a wide operation and sends no object back: success is a void
    /// result, and failure uses the void-result error helper.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumBoolPropertyDefinition_AssignEnumBoolPropertyValueByWideOperationAndOwnerAndContractAndValue(nint thisEnumBoolPropertyDefinitionPtr, nint lowLevelWideOperation, nint lowLevelOwner, nint lowLevelContract, nint lowLevelValue) {
        try {
            var thisEnumBoolPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumBoolPropertyDefinitionPtr);
            // The session is not needed here because no object result is turned into a pointer.
            Transfer.GetSessionBy(thisEnumBoolPropertyDefinitionIdentifier);
            var thisEnumBoolPropertyDefinition = Transfer.GetFromCache<IEnumBoolPropertyDefinition>(thisEnumBoolPropertyDefinitionIdentifier);
            var convertedWideOperation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
            var convertedOwner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
            var convertedContract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
            var convertedValue = Transfer.TryGetFromCache<IEnumBoolItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
            // The arguments are passed in this order: wide operation, owner, contract, value.
            thisEnumBoolPropertyDefinition.AssignEnumBoolPropertyValue(convertedWideOperation, convertedOwner, convertedContract, convertedValue);
            return Transfer.GetVoidResult();
        }
        catch (Exception ex) {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    /// <summary>
    /// Like the owner, contract and value overload, but the fourth argument is resolved as
    /// IEnumBoolPropertyValueData instead of a single item.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumBoolPropertyDefinition_AssignEnumBoolPropertyValueByOwnerAndContractAndData(nint thisEnumBoolPropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, nint lowLevelData) {
        try {
            var thisEnumBoolPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumBoolPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisEnumBoolPropertyDefinitionIdentifier);
            var thisEnumBoolPropertyDefinition = Transfer.GetFromCache<IEnumBoolPropertyDefinition>(thisEnumBoolPropertyDefinitionIdentifier);
            var convertedOwner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
            var convertedContract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
            var convertedData = Transfer.TryGetFromCache<IEnumBoolPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
            var resultOfAssignEnumBoolPropertyValue = thisEnumBoolPropertyDefinition.AssignEnumBoolPropertyValue(convertedOwner, convertedContract, convertedData);
            if (resultOfAssignEnumBoolPropertyValue is null) return Transfer.WrapResultToIntPtrResultStruct(default(nint));
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfAssignEnumBoolPropertyValue, session));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// Takes the value as an item identifier pointer, resolved with TryGetFromCache, and returns
    /// the created data as a session pointer.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumBoolPropertyDefinition_CreateEnumBoolPropertyValueData(nint thisEnumBoolPropertyDefinitionPtr, nint lowLevelValue) {
        try {
            var thisEnumBoolPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumBoolPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisEnumBoolPropertyDefinitionIdentifier);
            var thisEnumBoolPropertyDefinition = Transfer.GetFromCache<IEnumBoolPropertyDefinition>(thisEnumBoolPropertyDefinitionIdentifier);
            var convertedValue = Transfer.TryGetFromCache<IEnumBoolItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
            // The cached item is passed straight to CreateEnumBoolPropertyValueData; no byte
            // conversion is done here.
            var resultOfCreateEnumBoolPropertyValueData = thisEnumBoolPropertyDefinition.CreateEnumBoolPropertyValueData(convertedValue);
            if (resultOfCreateEnumBoolPropertyValueData is null) return Transfer.WrapResultToIntPtrResultStruct(default(nint));
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfCreateEnumBoolPropertyValueData, session));
        }
        catch (Exception ex) {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// Unlike the item-based create, the value arrives as a raw byte and the description as a
    /// native string pointer. Both are converted before the definition is asked to create the data.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumBoolPropertyDefinition_CreateEnumBoolPropertyValueDataByDescription(nint thisEnumBoolPropertyDefinitionPtr, byte lowLevelValue, nint lowLevelDescription) {
        try {
            var thisEnumBoolPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumBoolPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisEnumBoolPropertyDefinitionIdentifier);
            var thisEnumBoolPropertyDefinition = Transfer.GetFromCache<IEnumBoolPropertyDefinition>(thisEnumBoolPropertyDefinitionIdentifier);
            var convertedValue = Transfer.GetBoolBy(lowLevelValue);
            var convertedDescription = Transfer.GetStringByPtr(lowLevelDescription);
            var resultOfCreateEnumBoolPropertyValueData = thisEnumBoolPropertyDefinition.CreateEnumBoolPropertyValueData(convertedValue, convertedDescription);
            if (resultOfCreateEnumBoolPropertyValueData is null) return Transfer.WrapResultToIntPtrResultStruct(default(nint));
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfCreateEnumBoolPropertyValueData, session));
        }
        catch (Exception ex) {
            // Errors come back through the pointer-result helper, matching the pointer result
            // returned on success.
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
