/*
 * Exposes read-only properties of a cached IScopeTree to native callers. Each export turns the
 * incoming pointer into an Identifier, fetches the matching object from the Transfer cache and
 * reads one property. It then returns a pointer to a result struct; any exception becomes an error
 * result of the same struct kind instead.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated {
    public class ScopeTree {

        [UnmanagedCallersOnly]
        public static nint ScopeTree_Get_LinkDefinitionEnd(nint thisScopeTreePtr) {
            try {
                Identifier thisScopeTreeId = Transfer.GetIdentifierByIdentifierPtr(thisScopeTreePtr);
                var session = Transfer.GetSessionBy(thisScopeTreeId);
                var thisResult = Transfer.GetFromCache<Welletec.Polynom.Api.IScopeTree>(thisScopeTreeId).LinkDefinitionEnd;
                // A missing link definition end is returned as handle 0 inside a success result,
                // so native code must read 0 as no value, not as an error.
                if (thisResult == null) {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisResult, session));
            } catch (Exception e) {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static nint ScopeTree_Get_Options(nint thisScopeTreePtr) {
            try {
                Identifier thisScopeTreeId = Transfer.GetIdentifierByIdentifierPtr(thisScopeTreePtr);
                Transfer.GetSessionBy(thisScopeTreeId);
                var thisResult = Transfer.GetFromCache<Welletec.Polynom.Api.IScopeTree>(thisScopeTreeId).Options;
                // The enum crosses the boundary as its underlying int, and native code maps the
                // number back.
                return Transfer.WrapResultToIntResultStruct((int)thisResult);
            } catch (Exception e) {
                return Transfer.GetPtrForIntResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static nint ScopeTree_Get_Kind(nint thisScopeTreePtr) {
            try {
                Identifier thisScopeTreeId = Transfer.GetIdentifierByIdentifierPtr(thisScopeTreePtr);
                Transfer.GetSessionBy(thisScopeTreeId);
                var thisResult = Transfer.GetFromCache<Welletec.Polynom.Api.IScopeTree>(thisScopeTreeId).Kind;
                return Transfer.WrapResultToIntResultStruct((int)thisResult);
            } catch (Exception e) {
                return Transfer.GetPtrForIntResultBy(e);
            }
        }

    }
}
