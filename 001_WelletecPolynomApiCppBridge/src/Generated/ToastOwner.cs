/*
 * Exposes the Toasts member of an IToastOwner to native code as one session-bound pointer. It uses
 * the same identifier, session and cache lookup as the other bridge classes.
 */
using ApiExposure.PublicInterfaces;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using WelletecDbVersion;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class ToastOwner
    {
        [UnmanagedCallersOnly]
        public static nint ToastOwner_Get_Toasts(nint thisToastOwnerPtr)
        {
            try
            {
                Identifier thisToastOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisToastOwnerPtr);
                var session = Transfer.GetSessionBy(thisToastOwnerIdentifier);
                // The whole Toasts value is returned as a single pointer. A null value becomes a
                // wrapped 0, and an exception becomes an IntPtr error result.
                var item = Transfer.GetFromCache<IToastOwner>(thisToastOwnerIdentifier).Toasts;
                if (item == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(item, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }

        }
    }
}
