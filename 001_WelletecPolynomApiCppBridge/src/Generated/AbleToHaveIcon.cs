/*
 * Lets native code read and write the IconCode of a cached object as a plain int. Unlike the
 * string-valued bridges, no pointer is allocated for the value: the getter wraps an int in an int
 * result structure and the setter assigns the incoming int directly.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

#nullable disable
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AbleToHaveIcon
{
    /// <summary>
    /// IconCode
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveIcon_Get_IconCode(IntPtr thisAbleToHaveIconPtr)
    {
        try
        {
            var thisAbleToHaveIcon = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveIconPtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveIcon);
            
            var result =  Transfer.GetFromCache<IAbleToHaveIcon>(thisAbleToHaveIcon).IconCode;
            // The cast to int is what lets the value go through WrapResultToIntResultStruct;
            // errors use the matching int error result below.
            var lowLevelResult = (int)result;
            return Transfer.WrapResultToIntResultStruct(lowLevelResult);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntResultBy(ex);
        }
    }

    /// <summary>
    /// IconCode
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveIcon_Set_IconCode(IntPtr thisAbleToHaveIconPtr, int lowLevelValue)
    {
        try
        {
            var thisAbleToHaveIcon = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveIconPtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveIcon);
            var apiClass = Transfer.GetFromCache<IAbleToHaveIcon>(thisAbleToHaveIcon);
            // The int parameter arrives by value from native code, so no GetStringByPtr step or
            // other conversion is needed before assignment.
            var value = lowLevelValue;
            apiClass.IconCode = value;
    
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
}
