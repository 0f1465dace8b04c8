/*
 * Bridges a cached IFavoritesStructureItem to native callers. The exports read its groups,
 * favorites and ownership flag, create child groups, and add, remove or search favorites. Object
 * results are turned into pointers with the session resolved from the item's identifier, and null
 * results become zero pointers inside a success result. Favorite arguments arrive as identifier
 * pointers and are resolved to IAbleToBeFavorite through TryGetFromCache. Bool results are
 * returned as byte result structs, and exceptions are caught and returned through the error helper
 * that matches the export's result type.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Exceptions;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
public class FavoritesStructureItem
{

[UnmanagedCallersOnly]
public static IntPtr FavoritesStructureItem_Get_FavoritesGroups(IntPtr thisFavoritesStructureItemPtr)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesStructureItemPtr);
        var session = Transfer.GetSessionBy(identifier);
        // FavoritesGroups is converted by GetPtrBy with the session, so the native side receives a
        // single pointer for the whole value.
        var result = Transfer.GetFromCache<IFavoritesStructureItem>(identifier).FavoritesGroups;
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

[UnmanagedCallersOnly]
public static IntPtr FavoritesStructureItem_Get_BelongsToCurrentUser(IntPtr thisFavoritesStructureItemPtr)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesStructureItemPtr);
        Transfer.GetSessionBy(identifier);
        // BelongsToCurrentUser is encoded as a byte by GetByteBy, and no session is passed for
        // this plain value.
        return Transfer.WrapResultToByteResultStruct(
            Transfer.GetByteBy(Transfer.GetFromCache<IFavoritesStructureItem>(identifier).BelongsToCurrentUser));

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForByteResultBy(ex);
    }
}

[UnmanagedCallersOnly]
public static IntPtr FavoritesStructureItem_Get_Favorites(IntPtr thisFavoritesStructureItemPtr)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesStructureItemPtr);
        var session = Transfer.GetSessionBy(identifier);
        var result = Transfer.GetFromCache<IFavoritesStructureItem>(identifier).Favorites;
        // A null Favorites value becomes a zero pointer inside a success result, so the native
        // caller must check the value and not only the error.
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

/// <summary>
/// This is the native export for the CreateFavoritesGroup overload that also takes an id.
/// FavoritesStructureItem_CreateFavoritesGroup below calls the name-only overload.
/// </summary>
[UnmanagedCallersOnly]
public static IntPtr FavoritesStructureItem_CreateFavoritesGroupById(IntPtr thisFavoritesStructureItemPtr, IntPtr lowLevelName, IntPtr lowLevelId)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesStructureItemPtr);
        var session = Transfer.GetSessionBy(identifier);
        var highLevelType = Transfer.GetFromCache<IFavoritesStructureItem>(identifier);
        var convertedName = Transfer.GetStringByPtr(lowLevelName);
        // The id pointer is read as a nullable Guid and passed unchanged to the two-argument
        // overload.
        var convertedId = Transfer.GetNullableGuidByPtr(lowLevelId);
        // The created group is converted with the session below, and a null result becomes a zero
        // pointer rather than an error.
        var result = highLevelType.CreateFavoritesGroup(convertedName, convertedId);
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

[UnmanagedCallersOnly]
public static IntPtr FavoritesStructureItem_CreateFavoritesGroup(IntPtr thisFavoritesStructureItemPtr, IntPtr lowLevelName)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesStructureItemPtr);
        var session = Transfer.GetSessionBy(identifier);
        var highLevelType = Transfer.GetFromCache<IFavoritesStructureItem>(identifier);
        var convertedName = Transfer.GetStringByPtr(lowLevelName);
        // This calls the one-argument overload, so no id reaches the high-level API.
        var result = highLevelType.CreateFavoritesGroup(convertedName);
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

[UnmanagedCallersOnly]
public static IntPtr FavoritesStructureItem_AddFavorite(IntPtr thisFavoritesStructureItemPtr, IntPtr lowLevelAbleToBeFavorite)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesStructureItemPtr);
        Transfer.GetSessionBy(identifier);
        var highLevelType = Transfer.GetFromCache<IFavoritesStructureItem>(identifier);
        // The favorite candidate is resolved through TryGetFromCache, like the move targets in
        // FavoritesGroup, and passed as is to AddFavorite.
        var convertedAbleToBeFavorite = Transfer.TryGetFromCache<IAbleToBeFavorite>(Transfer.GetIdentifierByIdentifierPtr(lowLevelAbleToBeFavorite));
        // AddFavorite's bool is returned as a byte. A false result is a normal success and is
        // distinct from the error result built in the catch block.
        return Transfer.WrapResultToByteResultStruct(
            Transfer.GetByteBy(highLevelType.AddFavorite(convertedAbleToBeFavorite)));

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForByteResultBy(ex);
    }
}

[UnmanagedCallersOnly]
public static IntPtr FavoritesStructureItem_RemoveFavorite(IntPtr thisFavoritesStructureItemPtr, IntPtr lowLevelAbleToBeFavorite)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesStructureItemPtr);
        Transfer.GetSessionBy(identifier);
        var highLevelType = Transfer.GetFromCache<IFavoritesStructureItem>(identifier);
        var convertedAbleToBeFavorite = Transfer.TryGetFromCache<IAbleToBeFavorite>(Transfer.GetIdentifierByIdentifierPtr(lowLevelAbleToBeFavorite));
        // RemoveFavorite reports its bool outcome the same way as AddFavorite.
        return Transfer.WrapResultToByteResultStruct(
            Transfer.GetByteBy(highLevelType.RemoveFavorite(convertedAbleToBeFavorite)));

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForByteResultBy(ex);
    }
}

[UnmanagedCallersOnly]
public static IntPtr FavoritesStructureItem_IsThereFavoriteHereOrBelow(IntPtr thisFavoritesStructureItemPtr, IntPtr lowLevelAbleToBeFavorite)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesStructureItemPtr);
        Transfer.GetSessionBy(identifier);
        var highLevelType = Transfer.GetFromCache<IFavoritesStructureItem>(identifier);
        var convertedAbleToBeFavorite = Transfer.TryGetFromCache<IAbleToBeFavorite>(Transfer.GetIdentifierByIdentifierPtr(lowLevelAbleToBeFavorite));
        // The bool answer of IsThereFavoriteHereOrBelow for the resolved candidate is returned as
        // a byte result.
        return Transfer.WrapResultToByteResultStruct(
            Transfer.GetByteBy(highLevelType.IsThereFavoriteHereOrBelow(convertedAbleToBeFavorite)));

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForByteResultBy(ex);
    }
}

[UnmanagedCallersOnly]
public static IntPtr FavoritesStructureItem_RemoveFavoriteHereOrBelow(IntPtr thisFavoritesStructureItemPtr, IntPtr lowLevelAbleToBeFavorite)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesStructureItemPtr);
        Transfer.GetSessionBy(identifier);
        var highLevelType = Transfer.GetFromCache<IFavoritesStructureItem>(identifier);
        var convertedAbleToBeFavorite = Transfer.TryGetFromCache<IAbleToBeFavorite>(Transfer.GetIdentifierByIdentifierPtr(lowLevelAbleToBeFavorite));
        // RemoveFavoriteHereOrBelow uses the same argument resolution and byte encoding as the
        // other favorite operations.
        return Transfer.WrapResultToByteResultStruct(
            Transfer.GetByteBy(highLevelType.RemoveFavoriteHereOrBelow(convertedAbleToBeFavorite)));

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForByteResultBy(ex);
    }
}

}
}
