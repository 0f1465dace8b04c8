/*
 * Exposes the PropDefGroups property of a cached IPropDefGroupOwner to native code through one
 * unmanaged entry point that returns a pointer to a result struct.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    using System;
    using System.Runtime.InteropServices;
    using Welletec.Polynom.Api.CppBridge.Manual;
    using Welletec.Polynom.Api.CppBridge.Manual.Structs;

    public class PropDefGroupOwner
    {
        [UnmanagedCallersOnly]
        public static nint PropDefGroupOwner_Get_PropDefGroups(nint thisPropDefGroupOwnerPtr)
        {
            try
            {
                var thisPropDefGroupOwnerId = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupOwnerPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupOwnerId);

                var thisPropDefGroupOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropDefGroupOwner>(thisPropDefGroupOwnerId);
                var methodResult = thisPropDefGroupOwner.PropDefGroups;
                // A null collection becomes a wrapped 0 that the native side can test for, instead
                // of being handed to GetPtrBy with the session.
                return methodResult == null ? Transfer.WrapResultToIntPtrResultStruct(0) : Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
