/*
 * Exports the UserOptions getter of a cached IFavoritesCatalog to native code. It uses the same
 * identifier, session, cache and result-wrapping steps as the other generated bridge classes.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Exceptions;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
public class FavoritesCatalog
{

[UnmanagedCallersOnly]
public static IntPtr FavoritesCatalog_Get_UserOptions(IntPtr thisFavoritesCatalogPtr)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesCatalogPtr);
        var session = Transfer.GetSessionBy(identifier);
        var result = Transfer.GetFromCache<IFavoritesCatalog>(identifier).UserOptions;
        // A null UserOptions is returned as a successful zero pointer. A non-null value is
        // converted with the session resolved above.
        if (result == null)
        {
            return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
        }
        return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForIntPtrResultBy(ex);
    }
}

}
}
