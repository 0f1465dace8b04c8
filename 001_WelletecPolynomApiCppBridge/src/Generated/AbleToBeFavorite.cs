/*
 * Exposes favorite-related members of cached API objects to native callers as exported functions.
 * Each entry point turns the incoming pointer into an identifier, resolves the session and the
 * cached IAbleToBeFavorite object from it, calls the member, and marshals the outcome into a
 * result structure whose pointer is returned. The bool results of IsInFavorites and CanMoveTo
 * travel as a byte through the byte result path, while MoveTo reports only success or failure. Any
 * exception is caught and converted into the matching error result instead of leaving the method.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

#nullable disable
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AbleToBeFavorite
{
    /// <summary>
    /// IsInFavorites
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToBeFavorite_Get_IsInFavorites(IntPtr thisAbleToBeFavoritePtr)
    {
        // Managed exceptions must not escape an UnmanagedCallersOnly method, so every path ends in
        // a result pointer: either the value, or the exception packed by the matching helper.
        try
        {
            var thisAbleToBeFavorite = Transfer.GetIdentifierByIdentifierPtr(thisAbleToBeFavoritePtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToBeFavorite);
            
            var result =  Transfer.GetFromCache<IAbleToBeFavorite>(thisAbleToBeFavorite).IsInFavorites;
            var lowLevelResult = Transfer.GetByteBy(result);
            return Transfer.WrapResultToByteResultStruct(lowLevelResult);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    /// <summary>
    /// MoveTo
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToBeFavorite_MoveTo(IntPtr thisAbleToBeFavoritePtr, IntPtr lowLevelTargetStructureItem)
    {
        try
        {
            var thisAbleToBeFavorite = Transfer.GetIdentifierByIdentifierPtr(thisAbleToBeFavoritePtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToBeFavorite);
            var apiClass = Transfer.GetFromCache<IAbleToBeFavorite>(thisAbleToBeFavorite);
            // The target is resolved with TryGetFromCache while the receiver uses GetFromCache,
            // and whatever the target lookup yields is passed to MoveTo unchanged.
            var target = Transfer.TryGetFromCache<IFavoritesStructureItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelTargetStructureItem));
            apiClass.MoveTo(target);
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    /// <summary>
    /// CanMoveTo
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToBeFavorite_CanMoveTo(IntPtr thisAbleToBeFavoritePtr, IntPtr lowLevelTargetStructureItem)
    {
        try
        {
            var thisAbleToBeFavorite = Transfer.GetIdentifierByIdentifierPtr(thisAbleToBeFavoritePtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToBeFavorite);
            var apiClass = Transfer.GetFromCache<IAbleToBeFavorite>(thisAbleToBeFavorite);
            var target = Transfer.TryGetFromCache<IFavoritesStructureItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelTargetStructureItem));
            var result =  apiClass.CanMoveTo(target);
    
            var lowLevelResult = Transfer.GetByteBy(result);
            return Transfer.WrapResultToByteResultStruct(lowLevelResult);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }
}
