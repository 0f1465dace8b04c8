/*
 * Exposes a string-keyed enum property definition to native callers through static exports that
 * share one path. Each export resolves the receiver's identifier pointer, looks up its session and
 * cached IEnumPropertyDefinition, and turns string arguments from pointers with GetStringByPtr. It
 * also resolves object arguments with TryGetFromCache, calls one member and wraps the result.
 * Object results become pointers for the receiver's session, a null result becomes 0, and any
 * exception is converted to an error result of the matching kind so it never reaches native code.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class EnumPropertyDefinition
{
    /// <summary>
    /// Returns Items as a pointer for the receiver's session, or 0 when Items is null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumPropertyDefinition_Get_Items(nint thisEnumPropertyDefinitionPtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var __result = Transfer.GetFromCache<IEnumPropertyDefinition>(thisId).Items;
            if (__result is null) return Transfer.WrapResultToIntPtrResultStruct(0);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__result, session));
        }
        catch (Exception exc)
        {
            // Catching here is required because an exception must not escape an
            // UnmanagedCallersOnly method; the IntPtr error helper matches the success wrapper.
            return Transfer.GetPtrForIntPtrResultBy(exc);
        }
    }

    /// <summary>
    /// Adds an item given only by its string and returns a pointer to the created item or 0; unlike
    /// the int variant there is no separate value or description.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumPropertyDefinition_AddItem(nint thisEnumPropertyDefinitionPtr, nint lowLevelItem)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumPropertyDefinition>(thisId);
            // The null-forgiving operator has no runtime effect, so a null string from
            // GetStringByPtr still reaches AddItem.
            var item = Transfer.GetStringByPtr(lowLevelItem)!;
            var __result = thisObj.AddItem(item);
            if (__result is null) return Transfer.WrapResultToIntPtrResultStruct(0);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__result, session));
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForIntPtrResultBy(exc);
        }
    }

    /// <summary>
    /// Assigns a string value to an owner under a contract and returns a pointer to the resulting
    /// object, or 0 if the call returns null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumPropertyDefinition_AssignEnumPropertyValueByOwnerAndContractAndValue(
        nint thisEnumPropertyDefinitionPtr,
        nint lowLevelOwner,
        nint lowLevelContract,
        nint lowLevelValue
    )
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumPropertyDefinition>(thisId);
            var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner)
            );
            var contract = Transfer.TryGetFromCache<IContract>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelContract)
            );
            // The value is plain text here, not a cached item as in the int version, so it is read
            // with GetStringByPtr rather than TryGetFromCache.
            var value = Transfer.GetStringByPtr(lowLevelValue)!;
            var __result = thisObj.AssignEnumPropertyValue(owner, contract, value);
            if (__result is null) return Transfer.WrapResultToIntPtrResultStruct(0);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__result, session));
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForIntPtrResultBy(exc);
        }
    }

    /// <summary>
    /// Performs the same assignment inside a wide operation; because the domain call returns
    /// nothing, the export answers with a Void result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumPropertyDefinition_AssignEnumPropertyValueByWideOperationAndOwnerAndContractAndValue(
        nint thisEnumPropertyDefinitionPtr,
        nint lowLevelWideOperation,
        nint lowLevelOwner,
        nint lowLevelContract,
        nint lowLevelValue
    )
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumPropertyDefinitionPtr);
            // The session result is unused, but the lookup still runs, so a failure for the
            // receiver is reported before any argument is resolved.
            Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumPropertyDefinition>(thisId);
            var wideOperation = Transfer.TryGetFromCache<IWideOperation>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation)
            );
            var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner)
            );
            var contract = Transfer.TryGetFromCache<IContract>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelContract)
            );
            var value = Transfer.GetStringByPtr(lowLevelValue)!;
            thisObj.AssignEnumPropertyValue(wideOperation, owner, contract, value);
            return Transfer.GetVoidResult();
        }
        catch (Exception exc)
        {
            // Void error helper, matching GetVoidResult on the success path.
            return Transfer.GetPtrForVoidResultBy(exc);
        }
    }

    /// <summary>
    /// Assigns from a prepared IEnumPropertyValueData object rather than a string, which selects
    /// the data overload of AssignEnumPropertyValue.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumPropertyDefinition_AssignEnumPropertyValueByOwnerAndContractAndData(
        nint thisEnumPropertyDefinitionPtr,
        nint lowLevelOwner,
        nint lowLevelContract,
        nint lowLevelData
    )
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumPropertyDefinition>(thisId);
            var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner)
            );
            var contract = Transfer.TryGetFromCache<IContract>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelContract)
            );
            var data = Transfer.TryGetFromCache<IEnumPropertyValueData>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelData)
            );
            var __result = thisObj.AssignEnumPropertyValue(owner, contract, data);
            if (__result is null) return Transfer.WrapResultToIntPtrResultStruct(0);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__result, session));
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForIntPtrResultBy(exc);
        }
    }

    /// <summary>
    /// Builds value data from a string, giving an object that can be passed to the data-based
    /// assign export above.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumPropertyDefinition_CreateEnumPropertyValueData(
        nint thisEnumPropertyDefinitionPtr,
        nint lowLevelValue
    )
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumPropertyDefinition>(thisId);
            var value = Transfer.GetStringByPtr(lowLevelValue)!;
            var __result = thisObj.CreateEnumPropertyValueData(value);
            if (__result is null) return Transfer.WrapResultToIntPtrResultStruct(0);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__result, session));
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForIntPtrResultBy(exc);
        }
    }
}
