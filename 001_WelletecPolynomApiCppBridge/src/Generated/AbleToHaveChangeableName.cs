/*
 * Lets native code read and write the changeable Name of a cached API object. The getter marshals
 * the string into a pointer and wraps it in an IntPtr result; the setter reads the native string,
 * assigns it and returns a void result. Exceptions from either are packed into the matching error
 * result.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

#nullable disable
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AbleToHaveChangeableName
{
    /// <summary>
    /// Name
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveChangeableName_Get_Name(IntPtr thisAbleToHaveChangeableNamePtr)
    {
        try
        {
            var thisAbleToHaveChangeableName = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveChangeableNamePtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveChangeableName);
            
            var result =  Transfer.GetFromCache<IAbleToHaveChangeableName>(thisAbleToHaveChangeableName).Name;
            // The string is converted into a pointer by GetPtrBy before wrapping, so the caller
            // receives a pointer rather than managed text.
            var lowLevelResult = Transfer.GetPtrBy(result);
            return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// Name
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveChangeableName_Set_Name(IntPtr thisAbleToHaveChangeableNamePtr, IntPtr lowLevelValue)
    {
        try
        {
            var thisAbleToHaveChangeableName = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveChangeableNamePtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveChangeableName);
            var apiClass = Transfer.GetFromCache<IAbleToHaveChangeableName>(thisAbleToHaveChangeableName);
            // The native pointer is read back into a managed string before the property is
            // assigned.
            var value = Transfer.GetStringByPtr(lowLevelValue);
            apiClass.Name = value;
    
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
}
