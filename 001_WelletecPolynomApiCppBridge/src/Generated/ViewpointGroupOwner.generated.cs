/*
 * Exposes an IViewpointGroupOwner's ViewpointGroups property to native code through one
 * UnmanagedCallersOnly getter: handle to identifier, session, cached object, property read, then a
 * pointer result.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class ViewpointGroupOwner
    {
        /// <summary>
        /// A null ViewpointGroups comes back as a zero handle in a success result. Otherwise the
        /// collection is handed out under the owner's session, and any exception becomes an
        /// IntPtr-result error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ViewpointGroupOwner_Get_ViewpointGroups(nint thisViewpointGroupOwnerPtr)
        {
            try
            {
                var thisViewpointGroupOwnerIdentifier =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisViewpointGroupOwnerPtr);
                var session =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(
                        thisViewpointGroupOwnerIdentifier);
                var propertyValue = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IViewpointGroupOwner>(thisViewpointGroupOwnerIdentifier).ViewpointGroups;
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(propertyValue is null ? 0 : Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(propertyValue, session));
            }
            catch (Exception exception)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
    }
}
