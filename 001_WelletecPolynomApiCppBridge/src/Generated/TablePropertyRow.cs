/*
 * Exposes a table row to native code: its owner, its owning value and its position, which can also
 * be set. Each entry point resolves the row from the identifier behind its pointer along with that
 * identifier's session. Object properties go back as session pointers, or a wrapped 0 when null,
 * and the position goes back as an int. Exceptions become error results in every method.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class TablePropertyRow
    {
    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TablePropertyRow_Get_Owner(nint thisTablePropertyRowPtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyRowPtr);
            var session = Transfer.GetSessionBy(thisId);
            // Owner and OwningValue are read and converted separately, so either one can come back
            // as 0 while the other does not.
            var propertyResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyRow>(thisId).Owner;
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
    public static nint TablePropertyRow_Get_OwningValue(nint thisTablePropertyRowPtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyRowPtr);
            var session = Transfer.GetSessionBy(thisId);
            var propertyResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyRow>(thisId).OwningValue;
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
    public static nint TablePropertyRow_Get_Position(nint thisTablePropertyRowPtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyRowPtr);
            var session = Transfer.GetSessionBy(thisId);
            // Position is passed through as an int result; there is no null check because the
            // value goes straight into WrapResultToIntResultStruct.
            return Transfer.WrapResultToIntResultStruct(Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyRow>(thisId).Position);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntResultBy(ex);
        }
    }

    [System.Runtime.InteropServices.UnmanagedCallersOnly()]
    public static nint TablePropertyRow_Set_Position(nint thisTablePropertyRowPtr, int lowLevelValue)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyRowPtr);
            var session = Transfer.GetSessionBy(thisId);
            var __object = Transfer.GetFromCache<Welletec.Polynom.Api.ITablePropertyRow>(thisId);
            // The new position is stored as given; a value such as -1, or one past the last row,
            // is not checked here.
            var value = lowLevelValue;__object.Position = value;
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
    }
}
