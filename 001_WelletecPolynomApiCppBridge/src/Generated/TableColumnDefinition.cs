/*
 * Exposes a table column definition to native callers as static entry points that read its
 * qualifier and measure unit and read or write its measure unit and width. Each entry point turns
 * the incoming pointer into an identifier, looks up the session for that identifier and the cached
 * managed object, then reads or writes one property. Object results are turned back into pointers
 * through that session, the int width is wrapped directly, and every exception is caught and
 * returned as a result of the matching kind, so no exception leaves a method.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class TableColumnDefinition
    {
    /// <summary>
    /// Only native code can call this. A null qualifier comes back as a wrapped 0, so the caller
    /// must read zero as "no object" rather than as an error.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TableColumnDefinition_Get_PropertyQualifier(nint thisTableColumnDefinitionPtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var propertyResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITableColumnDefinition>(thisId).PropertyQualifier;
            if (propertyResult == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            // GetPtrBy uses the session looked up from the same identifier to produce the pointer
            // handed back to native code.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(propertyResult, session));         
        }
        catch (Exception ex)
        {
            // An exception escaping a method marked UnmanagedCallersOnly would end the process.
            // Every failure, including one while resolving the identifier, is therefore returned
            // as an error of the pointer-result kind.
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TableColumnDefinition_Get_MeasureUnit(nint thisTableColumnDefinitionPtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var propertyResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITableColumnDefinition>(thisId).MeasureUnit;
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
    public static nint TableColumnDefinition_Set_MeasureUnit(nint thisTableColumnDefinitionPtr, nint lowLevelValue)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var __object = Transfer.GetFromCache<Welletec.Polynom.Api.ITableColumnDefinition>(thisId);
            // The new measure unit is resolved from its own identifier pointer through
            // TryGetFromCache, not the GetFromCache used for the target. It is then assigned as
            // is.
            var value = Transfer.TryGetFromCache<Welletec.Polynom.Api.IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));__object.MeasureUnit = value;
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            // Setters report errors in the void-result form, which matches GetVoidResult on the
            // success path.
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TableColumnDefinition_Get_Width(nint thisTableColumnDefinitionPtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            // Width is wrapped straight into an int result, with no pointer conversion and no null
            // check.
            return Transfer.WrapResultToIntResultStruct(Transfer.GetFromCache<Welletec.Polynom.Api.ITableColumnDefinition>(thisId).Width);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntResultBy(ex);
        }
    }

    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TableColumnDefinition_Set_Width(nint thisTableColumnDefinitionPtr, int lowLevelValue)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnDefinitionPtr);
            var session = Transfer.GetSessionBy(thisId);
            var __object = Transfer.GetFromCache<Welletec.Polynom.Api.ITableColumnDefinition>(thisId);
            // The int crosses the boundary unchanged: a width of 120 from native code is stored as
            // 120, with no range check here.
            var value = lowLevelValue;__object.Width = value;
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
    }
}
