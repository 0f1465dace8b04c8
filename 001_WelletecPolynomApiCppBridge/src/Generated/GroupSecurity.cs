/*
 * Gives native code the Rights object of a cached IGroupSecurity as a pointer. The receiver
 * pointer is resolved to an identifier, a session and the cached instance. A non-null Rights is
 * turned into a pointer with that session, while null comes back as a zero pointer inside a normal
 * success result, not as an error.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;

using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class GroupSecurity
    {
        [UnmanagedCallersOnly]
        public static nint GroupSecurity_Get_Rights(nint thisGroupSecurityPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisGroupSecurityPtr);
                var session = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<global::Welletec.Polynom.Api.Security.IGroupSecurity>(identifier).Rights;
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
