/*
 * Exposes an enum property definition whose items are keyed by int values to native callers as
 * static exports, each taking an identifier pointer for the target object. Every export follows
 * the same path: turn the pointer into an identifier, look up the session for that identifier,
 * fetch the domain object from the Transfer cache, convert the remaining arguments and call one
 * member. The outcome is wrapped in a result struct and returned as a pointer. Object results are
 * turned back into pointers with the session found for the receiver, a null result becomes a zero
 * pointer, and an exception becomes an error result of the same kind instead of reaching the
 * caller.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

/// <summary>
/// Holds only static exports and no state; all object lookup goes through Transfer, so calls from
/// native code share whatever that cache and its sessions hold.
/// </summary>
public class EnumIntPropertyDefinition
{
    /// <summary>
    /// Returns the definition's Items as an IntPtr result; if Items is null, the native side gets a
    /// wrapped pointer of 0 rather than an error.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumIntPropertyDefinition_Get_Items(nint thisEnumIntPropertyDefinitionPtr)
    {
        // Methods marked UnmanagedCallersOnly must not let an exception escape to the native
        // caller, so every export wraps its whole body in this try and reports failures through a
        // result struct.
        try
        {
            // The incoming value is a pointer to an identifier, not to the object itself; every
            // argument that refers to a domain object is resolved the same way.
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumIntPropertyDefinitionPtr);
            // The session is looked up before the object is touched, so a failure here is reported
            // as an error result; it is passed to GetPtrBy below so the returned pointer is made
            // for the same session as the receiver.
            var session = Transfer.GetSessionBy(thisId);
            // The receiver is fetched with GetFromCache, while object arguments in the methods
            // below use TryGetFromCache.
            var __result = Transfer.GetFromCache<IEnumIntPropertyDefinition>(thisId).Items;
            // A null Items value is mapped to pointer 0 here, because GetPtrBy is only ever called
            // with a non-null object.
            if (__result is null) return Transfer.WrapResultToIntPtrResultStruct(0);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__result, session));
        }
        catch (Exception exc)
        {
            // Error helper for IntPtr results, matching the success wrapper above; the Byte and
            // Void exports below use their own matching helpers.
            return Transfer.GetPtrForIntPtrResultBy(exc);
        }
    }

    /// <summary>
    /// Tests whether an item with the given int value exists; the int crosses the boundary
    /// unchanged, so a native 3 reaches Contains as 3.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumIntPropertyDefinition_Contains(
        nint thisEnumIntPropertyDefinitionPtr,
        int lowLevelValue
    )
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumIntPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumIntPropertyDefinition>(thisId);
            var value = lowLevelValue;
            // Contains returns a bool, which is turned into a byte with GetByteBy before wrapping,
            // so the native side reads a Byte result rather than a bool.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisObj.Contains(value)));
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForByteResultBy(exc);
        }
    }

    /// <summary>
    /// Like Contains, but the lookup is made on both the int value and a description string.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumIntPropertyDefinition_ContainsByDescription(
        nint thisEnumIntPropertyDefinitionPtr,
        int lowLevelValue,
        nint lowLevelDescription
    )
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumIntPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumIntPropertyDefinition>(thisId);
            var value = lowLevelValue;
            // The null-forgiving operator only silences the compiler; if GetStringByPtr yields
            // null, that null still reaches the domain call.
            var description = Transfer.GetStringByPtr(lowLevelDescription)!;
            return Transfer.WrapResultToByteResultStruct(
                Transfer.GetByteBy(thisObj.Contains(value, description))
            );
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForByteResultBy(exc);
        }
    }

    /// <summary>
    /// Adds an item with a value and a description and returns a pointer to the item that AddItem
    /// returns, or 0 if it returns null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumIntPropertyDefinition_AddItemByDescription(
        nint thisEnumIntPropertyDefinitionPtr,
        int lowLevelValue,
        nint lowLevelDescription
    )
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumIntPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumIntPropertyDefinition>(thisId);
            var value = lowLevelValue;
            var description = Transfer.GetStringByPtr(lowLevelDescription)!;
            // This and the export below both call the same two-argument AddItem; they differ only
            // in whether a description is supplied.
            var __result = thisObj.AddItem(value, description);
            if (__result is null) return Transfer.WrapResultToIntPtrResultStruct(0);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__result, session));
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForIntPtrResultBy(exc);
        }
    }

    /// <summary>
    /// Native variant of AddItem for callers that have no description.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumIntPropertyDefinition_AddItem(
        nint thisEnumIntPropertyDefinitionPtr,
        int lowLevelValue
    )
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumIntPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumIntPropertyDefinition>(thisId);
            var value = lowLevelValue;
            // Passing null here makes this export reach the same AddItem overload as the
            // description variant above.
            var __result = thisObj.AddItem(value, null);
            if (__result is null) return Transfer.WrapResultToIntPtrResultStruct(0);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__result, session));
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForIntPtrResultBy(exc);
        }
    }

    /// <summary>
    /// Removes the item with the given int value and reports the bool outcome of RemoveItem as a
    /// byte.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumIntPropertyDefinition_RemoveItem(
        nint thisEnumIntPropertyDefinitionPtr,
        int lowLevelValue
    )
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumIntPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumIntPropertyDefinition>(thisId);
            var value = lowLevelValue;
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisObj.RemoveItem(value)));
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForByteResultBy(exc);
        }
    }

    /// <summary>
    /// Assigns a value to an owner under a contract, with the value given as an existing enum int
    /// item, and returns a pointer to the resulting object or 0.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumIntPropertyDefinition_AssignEnumIntPropertyValueByOwnerAndContractAndValue(
        nint thisEnumIntPropertyDefinitionPtr,
        nint lowLevelOwner,
        nint lowLevelContract,
        nint lowLevelValue
    )
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumIntPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumIntPropertyDefinition>(thisId);
            // Owner, contract and value are each resolved from their own identifier pointer with
            // TryGetFromCache before the call.
            var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner)
            );
            var contract = Transfer.TryGetFromCache<IContract>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelContract)
            );
            var value = Transfer.TryGetFromCache<IEnumIntItem>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelValue)
            );
            // The three resolved objects are passed as they are to the three-argument
            // AssignEnumIntPropertyValue overload.
            var __result = thisObj.AssignEnumIntPropertyValue(owner, contract, value);
            if (__result is null) return Transfer.WrapResultToIntPtrResultStruct(0);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__result, session));
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForIntPtrResultBy(exc);
        }
    }

    /// <summary>
    /// Same assignment carried out inside a wide operation; the domain call returns nothing, so
    /// this export reports a Void result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumIntPropertyDefinition_AssignEnumIntPropertyValueByWideOperationAndOwnerAndContractAndValue(
        nint thisEnumIntPropertyDefinitionPtr,
        nint lowLevelWideOperation,
        nint lowLevelOwner,
        nint lowLevelContract,
        nint lowLevelValue
    )
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumIntPropertyDefinitionPtr);
            // The session is still looked up even though no pointer is produced from it, so a
            // lookup failure still returns an error result.
            Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumIntPropertyDefinition>(thisId);
            var wideOperation = Transfer.TryGetFromCache<IWideOperation>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation)
            );
            var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner)
            );
            var contract = Transfer.TryGetFromCache<IContract>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelContract)
            );
            var value = Transfer.TryGetFromCache<IEnumIntItem>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelValue)
            );
            thisObj.AssignEnumIntPropertyValue(wideOperation, owner, contract, value);
            // A successful void call returns the shared void result; errors go through the Void
            // error helper below.
            return Transfer.GetVoidResult();
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForVoidResultBy(exc);
        }
    }

    /// <summary>
    /// Assigns from a prepared value data object instead of an item, and returns a pointer to the
    /// result or 0.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumIntPropertyDefinition_AssignEnumIntPropertyValueByOwnerAndContractAndData(
        nint thisEnumIntPropertyDefinitionPtr,
        nint lowLevelOwner,
        nint lowLevelContract,
        nint lowLevelData
    )
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumIntPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumIntPropertyDefinition>(thisId);
            var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner)
            );
            var contract = Transfer.TryGetFromCache<IContract>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelContract)
            );
            // The data argument is resolved as IEnumIntPropertyValueData, which picks the data
            // overload of AssignEnumIntPropertyValue rather than the item overload.
            var data = Transfer.TryGetFromCache<IEnumIntPropertyValueData>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelData)
            );
            var __result = thisObj.AssignEnumIntPropertyValue(owner, contract, data);
            if (__result is null) return Transfer.WrapResultToIntPtrResultStruct(0);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__result, session));
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForIntPtrResultBy(exc);
        }
    }

    /// <summary>
    /// Builds a value data object from an existing item, which can then be passed to the data-based
    /// assign export above.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumIntPropertyDefinition_CreateEnumIntPropertyValueData(
        nint thisEnumIntPropertyDefinitionPtr,
        nint lowLevelValue
    )
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumIntPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumIntPropertyDefinition>(thisId);
            var value = Transfer.TryGetFromCache<IEnumIntItem>(
                Transfer.GetIdentifierByIdentifierPtr(lowLevelValue)
            );
            // The item comes from TryGetFromCache and is handed straight to
            // CreateEnumIntPropertyValueData.
            var __result = thisObj.CreateEnumIntPropertyValueData(value);
            if (__result is null) return Transfer.WrapResultToIntPtrResultStruct(0);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__result, session));
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForIntPtrResultBy(exc);
        }
    }

    /// <summary>
    /// Builds value data from an int value and a description string instead of an existing item.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint EnumIntPropertyDefinition_CreateEnumIntPropertyValueDataByDescription(
        nint thisEnumIntPropertyDefinitionPtr,
        int lowLevelValue,
        nint lowLevelDescription
    )
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumIntPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObj = Transfer.GetFromCache<IEnumIntPropertyDefinition>(thisId);
            var value = lowLevelValue;
            var description = Transfer.GetStringByPtr(lowLevelDescription)!;
            // A null result is returned as pointer 0; any other result is turned into a pointer
            // for the receiver's session.
            var __result = thisObj.CreateEnumIntPropertyValueData(value, description);
            if (__result is null) return Transfer.WrapResultToIntPtrResultStruct(0);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__result, session));
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForIntPtrResultBy(exc);
        }
    }
}
