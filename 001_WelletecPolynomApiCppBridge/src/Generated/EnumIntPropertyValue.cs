/*
 * Gives native callers the Value of an enum int property value, resolving the receiver through the
 * Transfer cache and returning a pointer for the receiver's session, 0 for null, or an error
 * result.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class EnumIntPropertyValue
{
    [UnmanagedCallersOnly]
    public static nint EnumIntPropertyValue_Get_Value(nint thisEnumIntPropertyValuePtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumIntPropertyValuePtr);
            var session = Transfer.GetSessionBy(thisId);
            var __result = Transfer.GetFromCache<IEnumIntPropertyValue>(thisId).Value;
            // A missing value is returned as pointer 0, so the native side must treat 0 as "no
            // value" rather than as an error.
            if (__result is null) return Transfer.WrapResultToIntPtrResultStruct(0);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__result, session));
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForIntPtrResultBy(exc);
        }
    }
}
