/*
 * Exposes the Description of a cached IAbleToHaveDescription object to native callers as a string.
 * Both directions go through Description.Value, so the getter returns the inner value marshaled
 * into a pointer, and the setter writes into that inner value instead of replacing the Description
 * object itself.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

#nullable disable
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AbleToHaveDescription
{
    /// <summary>
    /// Description
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveDescription_Get_Description(IntPtr thisAbleToHaveDescriptionPtr)
    {
        try
        {
            var thisAbleToHaveDescription = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveDescriptionPtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveDescription);
            
            // The string is taken from Description.Value, not from Description, then turned into a
            // pointer and wrapped in an IntPtr result.
            var result =  Transfer.GetFromCache<IAbleToHaveDescription>(thisAbleToHaveDescription).Description.Value;
            var lowLevelResult = Transfer.GetPtrBy(result);
            return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// Description
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveDescription_Set_Description(IntPtr thisAbleToHaveDescriptionPtr, IntPtr lowLevelValue)
    {
        try
        {
            var thisAbleToHaveDescription = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveDescriptionPtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveDescription);
            var apiClass = Transfer.GetFromCache<IAbleToHaveDescription>(thisAbleToHaveDescription);
            var value = Transfer.GetStringByPtr(lowLevelValue);
            // Assigning Value mutates the existing Description object held by the cached instance;
            // a null Description would throw here and come back as the void error result.
            apiClass.Description.Value = value;
    
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
}
