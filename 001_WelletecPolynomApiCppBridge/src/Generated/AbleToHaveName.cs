/*
 * Exports read-only access to Name for objects cached as IAbleToHaveName; the writable Name
 * belongs to the separate IAbleToHaveChangeableName bridge. The string is returned through
 * GetPtrBy in an IntPtr result, and exceptions are packed as the IntPtr error result.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

#nullable disable
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AbleToHaveName
{
    /// <summary>
    /// Name
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveName_Get_Name(IntPtr thisAbleToHaveNamePtr)
    {
        try
        {
            var thisAbleToHaveName = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveNamePtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveName);
            
            var result =  Transfer.GetFromCache<IAbleToHaveName>(thisAbleToHaveName).Name;
            var lowLevelResult = Transfer.GetPtrBy(result);
            return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
