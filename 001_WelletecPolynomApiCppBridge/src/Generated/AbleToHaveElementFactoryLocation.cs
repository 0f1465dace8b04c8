/*
 * Exports a single read-only call that returns the element factory location of a cached object to
 * native code. The value is marshaled into a pointer and wrapped in an IntPtr result, or an IntPtr
 * error result is returned if anything throws.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

#nullable disable
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AbleToHaveElementFactoryLocation
{
    /// <summary>
    /// GetElementFactoryLocation
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbleToHaveElementFactoryLocation_GetElementFactoryLocation(IntPtr thisAbleToHaveElementFactoryLocationPtr)
    {
        try
        {
            var thisAbleToHaveElementFactoryLocation = Transfer.GetIdentifierByIdentifierPtr(thisAbleToHaveElementFactoryLocationPtr);
            var apiSession = Transfer.GetSessionBy(thisAbleToHaveElementFactoryLocation);
            
            // The value comes from a method call on the cached object and is not stored by the
            // bridge; each native call invokes it again.
            var result =  Transfer.GetFromCache<IAbleToHaveElementFactoryLocation>(thisAbleToHaveElementFactoryLocation).GetElementFactoryLocation();
            var lowLevelResult = Transfer.GetPtrBy(result);
            return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
