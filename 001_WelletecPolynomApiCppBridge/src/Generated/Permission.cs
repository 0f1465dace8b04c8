/*
 * Exposes an IPermission to native code: its read-only collection of permission items and whether
 * the current user holds it. The collection getter returns a handle built by GetPtrBy with the
 * session, or 0 when the collection is null. The flag getter converts the bool to a byte.
 * Exceptions become result pointers that match each return kind.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class Permission
{
    [UnmanagedCallersOnly]
    public static IntPtr Permission_Get_PermissionItems(IntPtr thisPermissionPtr)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPermissionPtr);
            ISession session = Transfer.GetSessionBy(thisIdentifier);
            IPermission @this = Transfer.GetFromCache<IPermission>(thisIdentifier);
            // The whole collection is handed over as one handle; its items are not converted here.
            IApiReadOnlyCollection<IPermissionItem> result = @this.PermissionItems;
            if (result is null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr Permission_Get_CurrentUserHasPermission(IntPtr thisPermissionPtr)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisPermissionPtr);
            // No handle is built for a bool, so the session lookup runs but its result is not
            // kept.
            Transfer.GetSessionBy(identifier);
            IPermission @this = Transfer.GetFromCache<IPermission>(identifier);
            bool result = @this.CurrentUserHasPermission;
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForByteResultBy(e);
        }
    }

}
