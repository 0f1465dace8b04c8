/*
 * Gives native callers a table property value's owner, rows, columns and qualifier, and lets them
 * add a row. Every entry point turns its pointer into an identifier, takes that identifier's
 * session, and reads from or calls the cached managed object. Object results are returned as
 * pointers made in that session, or as a wrapped 0 when a result is null. Exceptions are caught in
 * each method and turned into pointer-result errors, so none reaches native code.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class TablePropertyValue
    {
    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TablePropertyValue_Get_Owner(nint thisTablePropertyValuePtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyValuePtr);
            var session = Transfer.GetSessionBy(thisId);
            var propertyResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyValue>(thisId).Owner;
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
    public static nint TablePropertyValue_Get_Rows(nint thisTablePropertyValuePtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyValuePtr);
            var session = Transfer.GetSessionBy(thisId);
            // GetPtrBy converts Rows as one object; nothing is copied into a native array here.
            var propertyResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyValue>(thisId).Rows;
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
    public static nint TablePropertyValue_Get_Columns(nint thisTablePropertyValuePtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyValuePtr);
            var session = Transfer.GetSessionBy(thisId);
            // Columns is handled the same way as Rows; a missing columns object yields a wrapped
            // 0.
            var propertyResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyValue>(thisId).Columns;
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
    public static nint TablePropertyValue_Get_Qualifier(nint thisTablePropertyValuePtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyValuePtr);
            var session = Transfer.GetSessionBy(thisId);
            // Qualifier follows the same null rule: a missing qualifier is 0, not an error.
            var propertyResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyValue>(thisId).Qualifier;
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
    public static nint TablePropertyValue_AddRow(nint thisTablePropertyValuePtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyValuePtr);
            var session = Transfer.GetSessionBy(thisId);
            // AddRow is called on the cached value, and whatever it returns is converted with this
            // value's session. A null return is sent as a wrapped 0 rather than as an error.
            var resultOfMethod = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyValue>(thisId).AddRow();if (resultOfMethod == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultOfMethod, session));    
        }
        catch (Exception ex)
        {
            // If AddRow throws, no result pointer is made and the error result is returned
            // instead.
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
    }
}
