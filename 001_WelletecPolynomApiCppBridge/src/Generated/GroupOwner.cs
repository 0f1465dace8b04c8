/*
 * Exposes the Groups property of an IGroupOwner to native callers through one UnmanagedCallersOnly
 * entry point. The handle is resolved to an identifier, its session and the cached object. A null
 * value comes back as a successful IntPtr.Zero, anything else as a pointer in that session, and an
 * exception as an error result.
 */
using System;
using System.Drawing.Drawing2D;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Tools;

namespace Welletec.Polynom.Api.CppBridge.Generated
{public class GroupOwner
    {
          [UnmanagedCallersOnly]
        public static IntPtr GroupOwner_Get_Groups(IntPtr thisGroupOwnerPtr)
        {
            try
            {
                var thisGroupOwnerId = Transfer.GetIdentifierByIdentifierPtr(thisGroupOwnerPtr);
                var session = Transfer.GetSessionBy(thisGroupOwnerId);
                var result = Transfer.GetFromCache<IGroupOwner>(thisGroupOwnerId).Groups;
                if (result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            } catch (Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }
    }
}
