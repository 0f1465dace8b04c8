/*
 * Bridges an IPermissionItem: a Value flag that native code can read and set, plus the Role and
 * Permission it links to. All four methods resolve the handle, call GetSessionBy and take the item
 * from the Transfer cache before touching it. Value crosses the boundary as a byte in both
 * directions. Role and Permission come back as handles from GetPtrBy, or as 0 when null.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class PermissionItem
{
    [UnmanagedCallersOnly]
    public static IntPtr PermissionItem_Get_Value(IntPtr thisPermissionItemPtr)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisPermissionItemPtr);
            Transfer.GetSessionBy(identifier);
            IPermissionItem @this = Transfer.GetFromCache<IPermissionItem>(identifier);
            bool result = @this.Value;
            // GetByteBy turns the bool into the byte form the native side reads. The setter below
            // reverses this step with GetBoolBy.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForByteResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr PermissionItem_Set_Value(IntPtr thisPermissionItemPtr, byte lowLevelValue)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisPermissionItemPtr);
            Transfer.GetSessionBy(identifier);
            IPermissionItem @this = Transfer.GetFromCache<IPermissionItem>(identifier);
            // The byte is converted to a bool before the property is assigned. Anything the
            // property setter throws becomes a void error result.
            bool napiValue = Transfer.GetBoolBy(lowLevelValue);
            @this.Value = napiValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr PermissionItem_Get_Role(IntPtr thisPermissionItemPtr)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPermissionItemPtr);
            ISession session = Transfer.GetSessionBy(thisIdentifier);
            IPermissionItem @this = Transfer.GetFromCache<IPermissionItem>(thisIdentifier);
            IRole result = @this.Role;
            if (result is null)
            {
                // A missing role comes back as pointer 0, not as an error.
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
    public static IntPtr PermissionItem_Get_Permission(IntPtr thisPermissionItemPtr)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPermissionItemPtr);
            ISession session = Transfer.GetSessionBy(thisIdentifier);
            IPermissionItem @this = Transfer.GetFromCache<IPermissionItem>(thisIdentifier);
            // The IPermission handle returned here can be passed to the Permission bridge, whose
            // PermissionItems getter returns items of this type.
            IPermission result = @this.Permission;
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

}
