/*
 * Lets native code read the SecurityManager of a cached ISecurityElement. It returns a handle
 * inside a pointer-sized result struct, or an error result if resolution throws.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated {
    public class SecurityElement {

        [UnmanagedCallersOnly]
        public static nint SecurityElement_Get_SecurityManager(nint thisSecurityElementPtr) {
            try {
                Identifier thisSecurityElementId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityElementPtr);
                var session = Transfer.GetSessionBy(thisSecurityElementId);
                var thisResult = Transfer.GetFromCache<Welletec.Polynom.Api.ISecurityElement>(thisSecurityElementId).SecurityManager;
                // A null manager is reported as handle 0 in a success result, not as an error.
                if (thisResult == null) {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisResult, session));
            } catch (Exception e) {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

    }
}
