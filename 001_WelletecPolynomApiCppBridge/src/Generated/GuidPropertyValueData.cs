/*
 * Exposes the Guid Value of a cached IGuidPropertyValueData to native code. The receiver pointer
 * is resolved to an identifier and the cached instance, and the Guid is converted by GetPtrBy
 * without a session argument. Any exception becomes an IntPtr-kind error result.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;

using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class GuidPropertyValueData
    {
        [UnmanagedCallersOnly]
        public static nint GuidPropertyValueData_Get_Value(nint thisGuidPropertyValueDataPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisGuidPropertyValueDataPtr);
                var session = Transfer.GetSessionBy(identifier);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.PropertyValues.IGuidPropertyValueData>(identifier).Value));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
