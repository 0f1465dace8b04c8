/*
 * Exposes the parent lookups and move operations of a cached IFavoritesGroup to native code.
 * Parent lookups return object pointers made with the group's session, or zero when the parent is
 * null. MoveTo and CanMoveTo take a second native pointer, resolve it through the cache to an
 * IFavoritesStructureItem, and pass it to the group. CanMoveTo returns its bool as a byte result,
 * while MoveTo returns a void result. Errors come back through the catch blocks as result
 * pointers.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Exceptions;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
public class FavoritesGroup
{

[UnmanagedCallersOnly]
public static IntPtr FavoritesGroup_Get_ParentCatalog(IntPtr thisFavoritesGroupPtr)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesGroupPtr);
        var session = Transfer.GetSessionBy(identifier);
        var result = Transfer.GetFromCache<IFavoritesGroup>(identifier).ParentCatalog;
        // A group whose ParentCatalog is null yields zero inside a success result, not an error.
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
public static IntPtr FavoritesGroup_Get_ParentGroup(IntPtr thisFavoritesGroupPtr)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesGroupPtr);
        var session = Transfer.GetSessionBy(identifier);
        var result = Transfer.GetFromCache<IFavoritesGroup>(identifier).ParentGroup;
        // This follows the same convention as ParentCatalog: a null ParentGroup becomes a zero
        // pointer within a successful result.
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
public static IntPtr FavoritesGroup_MoveTo(IntPtr thisFavoritesGroupPtr, IntPtr lowLevelTargetStructureItem)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesGroupPtr);
        Transfer.GetSessionBy(identifier);
        var highLevelType = Transfer.GetFromCache<IFavoritesGroup>(identifier);
        // The target goes through TryGetFromCache rather than GetFromCache. How an identifier
        // missing from the cache is handled is left to Transfer, and whatever it yields is passed
        // to MoveTo.
        var convertedTargetStructureItem = Transfer.TryGetFromCache<IFavoritesStructureItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelTargetStructureItem));
        highLevelType.MoveTo(convertedTargetStructureItem);
        return Transfer.GetVoidResult();

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForVoidResultBy(ex);
    }
}

[UnmanagedCallersOnly]
public static IntPtr FavoritesGroup_CanMoveTo(IntPtr thisFavoritesGroupPtr, IntPtr lowLevelTargetStructureItem)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisFavoritesGroupPtr);
        Transfer.GetSessionBy(identifier);
        var highLevelType = Transfer.GetFromCache<IFavoritesGroup>(identifier);
        // The target is resolved the same way as in MoveTo, so a native caller can check a target
        // with CanMoveTo before passing the same pointer to MoveTo.
        var convertedTargetStructureItem = Transfer.TryGetFromCache<IFavoritesStructureItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelTargetStructureItem));
        return Transfer.WrapResultToByteResultStruct(
            Transfer.GetByteBy(highLevelType.CanMoveTo(convertedTargetStructureItem)));

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForByteResultBy(ex);
    }
}

}
}
