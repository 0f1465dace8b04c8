/*
 * Gives native callers access to a table property definition. They can read its columns, assign,
 * ensure or remove a table property value for a contract and an owner, and find the column
 * definition for a property source. Every entry point resolves the target from the identifier
 * behind its pointer and takes that identifier's session. It then resolves each object argument
 * from its own identifier pointer before calling the managed member. Object results become session
 * pointers, or a wrapped 0 when null; the removal result goes back as a byte; any exception is
 * turned into an error result instead of crossing into native code.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class TablePropertyDefinition
    {
    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TablePropertyDefinition_Get_Columns(nint thisTablePropertyDefinitionPtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            // GetPtrBy turns the whole Columns value into a single pointer; no element-by-element
            // marshalling is done here.
            var propertyResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyDefinition>(thisId).Columns;
            if (propertyResult == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(propertyResult, session));         
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TablePropertyDefinition_AssignTablePropertyValue(nint thisTablePropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, nint lowLevelData)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var __object = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyDefinition>(thisId);
            // Arguments are taken in the order owner, contract, data. EnsurePropertyValue and
            // RemovePropertyValue take contract first and owner second, so native callers must
            // follow each signature exactly.
            var owner = Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));var contract = Transfer.TryGetFromCache<Welletec.Polynom.Api.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));var data = Transfer.TryGetFromCache<Welletec.Polynom.Api.ITablePropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
            // A null return from AssignTablePropertyValue is reported as a wrapped 0, not as an
            // error; only exceptions reach the catch block.
            var resultOfMethod = __object.AssignTablePropertyValue(owner, contract, data);if (resultOfMethod == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfMethod, session));    
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TablePropertyDefinition_EnsurePropertyValue(nint thisTablePropertyDefinitionPtr, nint lowLevelContract, nint lowLevelOwner)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var __object = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyDefinition>(thisId);
            // Contract comes before owner here, the reverse of AssignTablePropertyValue.
            var contract = Transfer.TryGetFromCache<Welletec.Polynom.Api.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));var owner = Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
            // The returned value is converted with the session of this definition, not with one
            // looked up from the contract or owner.
            var resultOfMethod = __object.EnsurePropertyValue(contract, owner);if (resultOfMethod == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfMethod, session));    
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TablePropertyDefinition_RemovePropertyValue(nint thisTablePropertyDefinitionPtr, nint lowLevelContract, nint lowLevelOwner)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var __object = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyDefinition>(thisId);
            var contract = Transfer.TryGetFromCache<Welletec.Polynom.Api.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));var owner = Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
            // GetByteBy turns the bool from RemovePropertyValue into a byte, because bool is not
            // blittable and cannot cross the native boundary as a plain value.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(__object.RemovePropertyValue(contract, owner)));
        }
        catch (Exception ex)
        {
            // Errors here use the byte-result form, which matches the success path.
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TablePropertyDefinition_GetTablePropertyDefinitionColumn(nint thisTablePropertyDefinitionPtr, nint lowLevelPropertySource)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var __object = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyDefinition>(thisId);
            // The column is looked up for a single property source, and a null answer comes back
            // as a wrapped 0.
            var propertySource = Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertySource>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertySource));
            var resultOfMethod = __object.GetTablePropertyDefinitionColumn(propertySource);if (resultOfMethod == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfMethod, session));    
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
    }
}
