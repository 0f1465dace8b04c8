/*
 * Gives native callers the Value of an enum property value data object, resolving the receiver
 * through the Transfer cache and returning it as an IntPtr result or an error result.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class EnumPropertyValueData
{
    [UnmanagedCallersOnly]
    public static nint EnumPropertyValueData_Get_Value(nint thisEnumPropertyValueDataPtr)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisEnumPropertyValueDataPtr);
            // The session is looked up only so that a failed lookup becomes an error result; it is
            // not used for the returned pointer.
            Transfer.GetSessionBy(thisId);
            // Unlike the other getters, Value is passed directly to the one-argument GetPtrBy,
            // with no session and no zero-pointer branch for null.
            return Transfer.WrapResultToIntPtrResultStruct(
                Transfer.GetPtrBy(( Transfer.GetFromCache<IEnumPropertyValueData>(thisId).Value))
            );
        }
        catch (Exception exc)
        {
            return Transfer.GetPtrForIntPtrResultBy(exc);
        }
    }
}
