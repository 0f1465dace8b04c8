/*
 * Exposes the IsOverridden flag of a cached IGroupRight to native callers through a getter and a
 * setter. Each entry point turns the incoming pointer into an identifier, looks up its session and
 * then the cached object, and reports the outcome through a Transfer result pointer. The flag
 * crosses the boundary as a byte in both directions because UnmanagedCallersOnly signatures accept
 * only blittable types, and bool is not blittable.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;

using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class GroupRight
    {
        [UnmanagedCallersOnly]
        public static nint GroupRight_Get_IsOverridden(nint thisGroupRightPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisGroupRightPtr);
                var session = Transfer.GetSessionBy(identifier);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.Security.IGroupRight>(identifier).IsOverridden));
            }
            catch (Exception ex)
            {
                // The failure is wrapped with the byte-kind helper to match the success path,
                // because an exception escaping an UnmanagedCallersOnly method terminates the
                // process.
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint GroupRight_Set_IsOverridden(nint thisGroupRightPtr, byte lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisGroupRightPtr);
                var session = Transfer.GetSessionBy(identifier);
                var instance = Transfer.GetFromCache<global::Welletec.Polynom.Api.Security.IGroupRight>(identifier);
                var value = Transfer.GetBoolBy(lowLevelValue);
                instance.IsOverridden = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
    }
}
