/*
 * Bridges an IPosition to native code. It offers getters for the position's department and its
 * user and role collections, calls to add and remove users and roles, and a check-then-move pair
 * for changing department. Every method resolves the position's handle through Transfer, calls
 * GetSessionBy and takes the position from the cache. Arguments also arrive as native handles;
 * each is turned into an Identifier and looked up with TryGetFromCache before the call. Results
 * are wrapped by kind: handles through GetPtrBy (0 for null), bools as bytes, and void for
 * AddUser, AddRole and MoveTo.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class Position
{
    [UnmanagedCallersOnly]
    public static IntPtr Position_Get_Department(IntPtr thisPositionPtr)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPositionPtr);
            // The session is kept for GetPtrBy, which needs it to build the department's handle.
            ISession session = Transfer.GetSessionBy(thisIdentifier);
            IPosition @this = Transfer.GetFromCache<IPosition>(thisIdentifier);
            IDepartment result = @this.Department;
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
    public static IntPtr Position_Get_Users(IntPtr thisPositionPtr)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPositionPtr);
            ISession session = Transfer.GetSessionBy(thisIdentifier);
            IPosition @this = Transfer.GetFromCache<IPosition>(thisIdentifier);
            // Users is handed over as one collection handle, or as 0 when the property returns
            // null. Roles below works the same way.
            IApiReadOnlyCollection<IUser> result = @this.Users;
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
    public static IntPtr Position_Get_Roles(IntPtr thisPositionPtr)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPositionPtr);
            ISession session = Transfer.GetSessionBy(thisIdentifier);
            IPosition @this = Transfer.GetFromCache<IPosition>(thisIdentifier);
            IApiReadOnlyCollection<IRole> result = @this.Roles;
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
    public static IntPtr Position_AddUser(IntPtr thisPositionPtr, IntPtr lowLevelUser)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisPositionPtr);
            Transfer.GetSessionBy(identifier);
            IPosition @this = Transfer.GetFromCache<IPosition>(identifier);
            // The user handle goes through the same GetIdentifierByIdentifierPtr step as the
            // position handle. It is looked up with TryGetFromCache rather than GetFromCache, so
            // Transfer decides what reaches AddUser when the lookup finds nothing.
            IUser user = Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelUser));
            // AddUser returns nothing, so success is reported with GetVoidResult and failure
            // through the void error builder.
            @this.AddUser(user);
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr Position_RemoveUser(IntPtr thisPositionPtr, IntPtr lowLevelUser)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisPositionPtr);
            Transfer.GetSessionBy(identifier);
            IPosition @this = Transfer.GetFromCache<IPosition>(identifier);
            IUser user = Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelUser));
            // RemoveUser reports a bool. Unlike AddUser, this method therefore returns a byte
            // result and uses the byte error builder.
            bool result = @this.RemoveUser(user);
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForByteResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr Position_AddRole(IntPtr thisPositionPtr, IntPtr lowLevelRole)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisPositionPtr);
            Transfer.GetSessionBy(identifier);
            IPosition @this = Transfer.GetFromCache<IPosition>(identifier);
            // Role handles are resolved the same way as user handles, through TryGetFromCache.
            IRole role = Transfer.TryGetFromCache<IRole>(Transfer.GetIdentifierByIdentifierPtr(lowLevelRole));
            @this.AddRole(role);
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr Position_RemoveRole(IntPtr thisPositionPtr, IntPtr lowLevelRole)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisPositionPtr);
            Transfer.GetSessionBy(identifier);
            IPosition @this = Transfer.GetFromCache<IPosition>(identifier);
            IRole role = Transfer.TryGetFromCache<IRole>(Transfer.GetIdentifierByIdentifierPtr(lowLevelRole));
            // The bool from RemoveRole is returned as a byte, while AddRole above returns no
            // value.
            bool result = @this.RemoveRole(role);
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForByteResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr Position_CanMoveTo(IntPtr thisPositionPtr, IntPtr lowLevelDestinationDepartment)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisPositionPtr);
            Transfer.GetSessionBy(identifier);
            IPosition @this = Transfer.GetFromCache<IPosition>(identifier);
            // The destination department arrives as a handle and is resolved like the other
            // arguments. CanMoveTo only returns a bool and is a separate export from MoveTo.
            IDepartment destinationDepartment = Transfer.TryGetFromCache<IDepartment>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationDepartment));
            bool result = @this.CanMoveTo(destinationDepartment);
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForByteResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr Position_MoveTo(IntPtr thisPositionPtr, IntPtr lowLevelDestinationDepartment)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisPositionPtr);
            Transfer.GetSessionBy(identifier);
            IPosition @this = Transfer.GetFromCache<IPosition>(identifier);
            IDepartment destinationDepartment = Transfer.TryGetFromCache<IDepartment>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationDepartment));
            // This method does not call CanMoveTo first, so running the check before the move is
            // up to the native caller. Any exception thrown by MoveTo becomes a void error result.
            @this.MoveTo(destinationDepartment);
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }

}
