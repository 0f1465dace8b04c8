/*
 * Exports read-only access to AbsoluteCode of a cached IAbsoluteCodeableApiObject, marshaled with
 * GetPtrBy into an IntPtr result.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

#nullable disable
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AbsoluteCodeableApiObject
{
    /// <summary>
    /// AbsoluteCode
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AbsoluteCodeableApiObject_Get_AbsoluteCode(IntPtr thisAbsoluteCodeableApiObjectPtr)
    {
        // Any exception from resolving the identifier, the session or the cached object, or from
        // reading AbsoluteCode, is returned as the IntPtr error result rather than crossing into
        // native code.
        try
        {
            var thisAbsoluteCodeableApiObject = Transfer.GetIdentifierByIdentifierPtr(thisAbsoluteCodeableApiObjectPtr);
            var apiSession = Transfer.GetSessionBy(thisAbsoluteCodeableApiObject);
            
            var result =  Transfer.GetFromCache<IAbsoluteCodeableApiObject>(thisAbsoluteCodeableApiObject).AbsoluteCode;
            var lowLevelResult = Transfer.GetPtrBy(result);
            return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
