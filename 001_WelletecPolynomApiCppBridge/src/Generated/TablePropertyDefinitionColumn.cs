/*
 * Lets native code read and write a table column's uniqueness flag, read the table property
 * definition it belongs to, and start the asynchronous set and reset of that flag. Each entry
 * point resolves the column from the identifier behind its pointer and the session for that
 * identifier, then calls the managed member. The flag travels as a byte in both directions. The
 * definition and the objects returned by the asynchronous calls become session pointers, or a
 * wrapped 0 when null. Each exception is caught and returned as an error result.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class TablePropertyDefinitionColumn
    {
    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TablePropertyDefinitionColumn_Get_IsUniqueInTable(nint thisTablePropertyDefinitionColumnPtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyDefinitionColumnPtr);
            var session = Transfer.GetSessionBy(thisId);
            // GetByteBy converts the flag to a byte because bool is not blittable and cannot be a
            // plain native return value.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyDefinitionColumn>(thisId).IsUniqueInTable));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TablePropertyDefinitionColumn_Set_IsUniqueInTable(nint thisTablePropertyDefinitionColumnPtr, byte lowLevelValue)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyDefinitionColumnPtr);
            var session = Transfer.GetSessionBy(thisId);
            var __object = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyDefinitionColumn>(thisId);
            // The flag arrives as a byte, and GetBoolBy turns it back into a bool, the reverse of
            // the getter's GetByteBy.
            var value = Transfer.GetBoolBy(lowLevelValue);__object.IsUniqueInTable = value;
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TablePropertyDefinitionColumn_Get_TablePropertyDefinition(nint thisTablePropertyDefinitionColumnPtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyDefinitionColumnPtr);
            var session = Transfer.GetSessionBy(thisId);
            // The owning definition is read from the column; a null value comes back as a wrapped
            // 0.
            var propertyResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyDefinitionColumn>(thisId).TablePropertyDefinition;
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
    public static nint TablePropertyDefinitionColumn_SetIsUniqueInTableAsync(nint thisTablePropertyDefinitionColumnPtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyDefinitionColumnPtr);
            var session = Transfer.GetSessionBy(thisId);
            // The object returned by SetIsUniqueInTableAsync is not awaited here; it is handed
            // back as a pointer made in the column's session.
            var resultOfMethod = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyDefinitionColumn>(thisId).SetIsUniqueInTableAsync();if (resultOfMethod == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfMethod, session));    
        }
        catch (Exception ex)
        {
            // Because the returned object is not awaited, only exceptions thrown before
            // SetIsUniqueInTableAsync returns are caught here.
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TablePropertyDefinitionColumn_ResetIsUniqueInTableAsync(nint thisTablePropertyDefinitionColumnPtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyDefinitionColumnPtr);
            var session = Transfer.GetSessionBy(thisId);
            // This mirrors the set call: the result of ResetIsUniqueInTableAsync is passed back
            // unawaited, or as a wrapped 0 if it is null.
            var resultOfMethod = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyDefinitionColumn>(thisId).ResetIsUniqueInTableAsync();if (resultOfMethod == null)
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
