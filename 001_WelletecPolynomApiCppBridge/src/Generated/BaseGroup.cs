/*
 * Exposes an IBaseGroup's parent group, its path and an asynchronous table creation to native
 * code. Each export resolves the handle, looks up the session and the cached group, then returns
 * an IntPtr result. Single objects go through GetPtrBy, the path goes through the collection
 * converter, and exceptions come back as an IntPtr error result.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class BaseGroup
{
    [UnmanagedCallersOnly]
    public static IntPtr BaseGroup_Get_BaseParentGroup(IntPtr thisBaseGroupPtr)
    {
        try
        {
            Identifier thisBaseGroup = Transfer.GetIdentifierByIdentifierPtr(thisBaseGroupPtr);
            var session = Transfer.GetSessionBy(thisBaseGroup);
            var retVal = Transfer.GetFromCache<IBaseGroup>(thisBaseGroup).BaseParentGroup;
            // A group with no parent comes back as a zero pointer in a success result.
            if (retVal is null)
                return Transfer.WrapResultToIntPtrResultStruct(0);
            var retValPtr = Transfer.GetPtrBy(retVal, session);
            return Transfer.WrapResultToIntPtrResultStruct(retValPtr);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr BaseGroup_GetPath(IntPtr thisBaseGroupPtr)
    {
        try
        {
            Identifier thisBaseGroup = Transfer.GetIdentifierByIdentifierPtr(thisBaseGroupPtr);
            var session = Transfer.GetSessionBy(thisBaseGroup);
            var retVal = Transfer.GetFromCache<IBaseGroup>(thisBaseGroup).GetPath();
            // The path collection is handed whole to GetPtrByCollectionOfApiObjects with the
            // session, and that one pointer, not each element, is wrapped in the result.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(retVal, session));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr BaseGroup_CreateTableAsync(IntPtr thisBaseGroupPtr)
    {
        try
        {
            Identifier thisBaseGroup = Transfer.GetIdentifierByIdentifierPtr(thisBaseGroupPtr);
            var session = Transfer.GetSessionBy(thisBaseGroup);
            // Only the call is made here; the object it returns goes back as a session-bound
            // handle, or as zero if it is null.
            var retVal = Transfer.GetFromCache<IBaseGroup>(thisBaseGroup).CreateTableAsync();
            if (retVal is null)
                return Transfer.WrapResultToIntPtrResultStruct(0);
            var retValPtr = Transfer.GetPtrBy(retVal, session);
            return Transfer.WrapResultToIntPtrResultStruct(retValPtr);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
