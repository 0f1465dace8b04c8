/*
 * Bridges the class id members of a cached IAbleToHaveClassId object to native callers. Every
 * entry point resolves the object from the incoming identifier pointer. Strings leave through
 * GetPtrBy and an IntPtr result, arrive through GetStringByPtr, and operations without a value
 * return a void result. ClassId is exposed as a readable and writable property,
 * GetEffectiveClassId as a separate read-only call, and RecalculateUniqueIdForInheritors as an
 * action with no return value. Exceptions in any entry point are turned into the error form of
 * that entry point's result kind.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

#nullable disable
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AbleToHaveClassId
{
    /// <summary>
    /// ClassId
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveClassId_Get_ClassId(IntPtr thisAbleToHaveClassIdPtr)
    {
        try
        {
            var thisAbleToHaveClassId = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveClassIdPtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveClassId);
            
            // This reads the stored ClassId property; the effective value is fetched by a separate
            // export that calls GetEffectiveClassId.
            var result =  Transfer.GetFromCache<IAbleToHaveClassId>(thisAbleToHaveClassId).ClassId;
            var lowLevelResult = Transfer.GetPtrBy(result);
            return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    /// <summary>
    /// ClassId
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveClassId_Set_ClassId(IntPtr thisAbleToHaveClassIdPtr, IntPtr lowLevelValue)
    {
        try
        {
            var thisAbleToHaveClassId = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveClassIdPtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveClassId);
            var apiClass = Transfer.GetFromCache<IAbleToHaveClassId>(thisAbleToHaveClassId);
            var value = Transfer.GetStringByPtr(lowLevelValue);
            // The new ClassId is assigned as is; this export does not call
            // RecalculateUniqueIdForInheritors, which is exposed on its own.
            apiClass.ClassId = value;
    
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    /// <summary>
    /// RecalculateUniqueIdForInheritors
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveClassId_RecalculateUniqueIdForInheritors(IntPtr thisAbleToHaveClassIdPtr)
    {
        try
        {
            var thisAbleToHaveClassId = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveClassIdPtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveClassId);
            var apiClass = Transfer.GetFromCache<IAbleToHaveClassId>(thisAbleToHaveClassId);
            apiClass.RecalculateUniqueIdForInheritors();
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    /// <summary>
    /// GetEffectiveClassId
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveClassId_GetEffectiveClassId(IntPtr thisAbleToHaveClassIdPtr)
    {
        try
        {
            var thisAbleToHaveClassId = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveClassIdPtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveClassId);
            
            // Same marshaling as the ClassId getter, but the value comes from a method call
            // instead of the property.
            var result =  Transfer.GetFromCache<IAbleToHaveClassId>(thisAbleToHaveClassId).GetEffectiveClassId();
            var lowLevelResult = Transfer.GetPtrBy(result);
            return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
