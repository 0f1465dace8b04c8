/*
 * Returns the Security object of a cached IGroupWithSecurity to native code. The identifier,
 * session and instance are first resolved from the incoming pointer. A null Security yields a
 * success result holding zero, and any other value is converted by GetPtrBy with the session.
 * Exceptions become an IntPtr-kind error result.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;

using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class GroupWithSecurity
    {
        [UnmanagedCallersOnly]
        public static nint GroupWithSecurity_Get_Security(nint thisGroupWithSecurityPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisGroupWithSecurityPtr);
                var session = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<global::Welletec.Polynom.Api.Security.IGroupWithSecurity>(identifier).Security;
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
