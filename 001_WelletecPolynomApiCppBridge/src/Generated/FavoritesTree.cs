/*
 * Exports the Options getter of a cached IFavoritesTree to native code and returns the value as an
 * int result.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Exceptions;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
public class FavoritesTree
{

[UnmanagedCallersOnly]
public static IntPtr FavoritesTree_Get_Options(IntPtr thisFavoritesTreePtr)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesTreePtr);
        Transfer.GetSessionBy(identifier);
        // Options is cast explicitly to int for the int result struct. Errors come back through
        // GetPtrForIntResultBy, the int variant of the error helper.
        return Transfer.WrapResultToIntResultStruct(
            (int)Transfer.GetFromCache<IFavoritesTree>(identifier).Options);

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForIntResultBy(ex);
    }
}

}
}
