/*
 * Gives native callers read access to the ExternalId of a cached object; no setter is exported
 * here. The value is marshaled through GetPtrBy into an IntPtr result, and exceptions become the
 * IntPtr error result.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

#nullable disable
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AbleToHaveExternalId
{
    /// <summary>
    /// ExternalId
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveExternalId_Get_ExternalId(IntPtr thisAbleToHaveExternalIdPtr)
    {
        try
        {
            var thisAbleToHaveExternalId = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveExternalIdPtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveExternalId);
            
            // The object is resolved from the cache by identifier on every call, so the property
            // is read afresh each time.
            var result =  Transfer.GetFromCache<IAbleToHaveExternalId>(thisAbleToHaveExternalId).ExternalId;
            var lowLevelResult = Transfer.GetPtrBy(result);
            return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
