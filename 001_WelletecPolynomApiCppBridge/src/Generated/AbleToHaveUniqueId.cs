/*
 * Lets native code read and write the UniqueId of a cached object. The getter turns the string
 * into a pointer inside an IntPtr result; the setter reads the native string with GetStringByPtr,
 * assigns it and returns a void result. Exceptions from the lookup, the conversion or the property
 * itself become the error result of the same kind.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

#nullable disable
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AbleToHaveUniqueId
{
    /// <summary>
    /// UniqueId
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveUniqueId_Get_UniqueId(IntPtr thisAbleToHaveUniqueIdPtr)
    {
        try
        {
            var thisAbleToHaveUniqueId = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveUniqueIdPtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveUniqueId);
            
            var result =  Transfer.GetFromCache<IAbleToHaveUniqueId>(thisAbleToHaveUniqueId).UniqueId;
            var lowLevelResult = Transfer.GetPtrBy(result);
            return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// UniqueId
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveUniqueId_Set_UniqueId(IntPtr thisAbleToHaveUniqueIdPtr, IntPtr lowLevelValue)
    {
        try
        {
            var thisAbleToHaveUniqueId = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveUniqueIdPtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveUniqueId);
            var apiClass = Transfer.GetFromCache<IAbleToHaveUniqueId>(thisAbleToHaveUniqueId);
            var value = Transfer.GetStringByPtr(lowLevelValue);
            // The value is stored as given; the class id bridge exposes
            // RecalculateUniqueIdForInheritors as a separate export.
            apiClass.UniqueId = value;
    
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
}
