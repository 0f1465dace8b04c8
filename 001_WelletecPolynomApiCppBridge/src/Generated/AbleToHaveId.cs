/*
 * Exports read-only access to the Id of a cached IAbleToHaveId object. The value is returned as a
 * pointer wrapped in an IntPtr result, or as an IntPtr error result when resolving the object or
 * reading Id throws.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

#nullable disable
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AbleToHaveId
{
    /// <summary>
    /// Id
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveId_Get_Id(IntPtr thisAbleToHaveIdPtr)
    {
        try
        {
            var thisAbleToHaveId = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveIdPtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveId);
            
            // No setter is exported for Id, unlike UniqueId and ClassId.
            var result =  Transfer.GetFromCache<IAbleToHaveId>(thisAbleToHaveId).Id;
            var lowLevelResult = Transfer.GetPtrBy(result);
            return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
