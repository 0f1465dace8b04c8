/*
 * Bridges an IBusinessProcessDisplayItem to native code. It offers getters for the accountable
 * user, available users, permission flags, completion state, task name, nature of work and
 * completion date, plus one setter for the accountable user. Each entry point turns the incoming
 * pointer into an identifier, takes the session and cached item for that identifier, and returns a
 * pointer to a result struct built by Transfer. Results are packed by kind: objects go through
 * GetPtrBy with the session and a null check, booleans go through GetByteBy into a byte result,
 * and the remaining values go through GetPtrBy without a session. Any exception is caught and
 * returned as an error result of the same kind as the success result.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class BusinessProcessDisplayItem
{
    /// <summary>
    /// When CurrentAccountableUser is null, native code gets a successful result holding
    /// IntPtr.Zero. Otherwise the user object is converted together with the session looked up for
    /// this item.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessDisplayItem_Get_CurrentAccountableUser(IntPtr thisBusinessProcessDisplayItemPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessDisplayItemPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessDisplayItem>(thisId);
             var lowLevelResult = thisObject.CurrentAccountableUser;
             if (lowLevelResult == null)
             {
                 return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
             }
             return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
         }
         catch(Exception e)
         {
             return Transfer.GetPtrForIntPtrResultBy(e);
         }
    }
    
    /// <summary>
    /// The new accountable user arrives as a pointer and is mapped to an identifier. It is looked
    /// up as an IUser with TryGetFromCache and assigned directly to the property. Success returns
    /// GetVoidResult; any exception comes back through GetPtrForVoidResultBy.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessDisplayItem_Set_CurrentAccountableUser(IntPtr thisBusinessProcessDisplayItemPtr, IntPtr lowLevelValue)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessDisplayItemPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObject = Transfer.GetFromCache<IBusinessProcessDisplayItem>(thisId);
            var highLevelValue = Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
            thisObject.CurrentAccountableUser = highLevelValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }
    
    /// <summary>
    /// The bool is reduced to a byte by GetByteBy before wrapping, since a .NET bool has no single
    /// fixed size across native interop. IsCompleted and CanDelete follow the same path.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessDisplayItem_Get_CanSetCurrentAccountableUser(IntPtr thisBusinessProcessDisplayItemPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessDisplayItemPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessDisplayItem>(thisId);
             var lowLevelResult = thisObject.CanSetCurrentAccountableUser;
             return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(lowLevelResult));
         }
         catch(Exception e)
         {
             return Transfer.GetPtrForByteResultBy(e);
         }
    }
    
    /// <summary>
    /// NatureOfWork goes to the GetPtrBy overload that takes no session and is not checked for null
    /// here, unlike the object-valued getters. How a null value is encoded is left to that
    /// overload.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessDisplayItem_Get_NatureOfWork(IntPtr thisBusinessProcessDisplayItemPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessDisplayItemPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessDisplayItem>(thisId);
             var lowLevelResult = thisObject.NatureOfWork;
             return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult));
         }
         catch(Exception e)
         {
             return Transfer.GetPtrForIntPtrResultBy(e);
         }
    }
    
    /// <summary>
    /// TaskName takes the same session-less path as NatureOfWork.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessDisplayItem_Get_TaskName(IntPtr thisBusinessProcessDisplayItemPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessDisplayItemPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessDisplayItem>(thisId);
             var lowLevelResult = thisObject.TaskName;
             return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult));
         }
         catch(Exception e)
         {
             return Transfer.GetPtrForIntPtrResultBy(e);
         }
    }
    
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessDisplayItem_Get_IsCompleted(IntPtr thisBusinessProcessDisplayItemPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessDisplayItemPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessDisplayItem>(thisId);
             var lowLevelResult = thisObject.IsCompleted;
             return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(lowLevelResult));
         }
         catch(Exception e)
         {
             return Transfer.GetPtrForByteResultBy(e);
         }
    }
    
    /// <summary>
    /// DateOfCompletion uses the same session-less GetPtrBy call, so its native form is whatever
    /// that overload produces for the property's type.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessDisplayItem_Get_DateOfCompletion(IntPtr thisBusinessProcessDisplayItemPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessDisplayItemPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessDisplayItem>(thisId);
             var lowLevelResult = thisObject.DateOfCompletion;
             return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult));
         }
         catch(Exception e)
         {
             return Transfer.GetPtrForIntPtrResultBy(e);
         }
    }
    
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessDisplayItem_Get_CanDelete(IntPtr thisBusinessProcessDisplayItemPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessDisplayItemPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessDisplayItem>(thisId);
             var lowLevelResult = thisObject.CanDelete;
             return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(lowLevelResult));
         }
         catch(Exception e)
         {
             return Transfer.GetPtrForByteResultBy(e);
         }
    }
    
    /// <summary>
    /// AvailableAccountableUsers is handled like an object result: a null collection becomes a
    /// wrapped IntPtr.Zero, and anything else is converted with the session.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessDisplayItem_Get_AvailableAccountableUsers(IntPtr thisBusinessProcessDisplayItemPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessDisplayItemPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessDisplayItem>(thisId);
             var lowLevelResult = thisObject.AvailableAccountableUsers;
             if (lowLevelResult == null)
             {
                 return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
             }
             return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
         }
         catch(Exception e)
         {
             return Transfer.GetPtrForIntPtrResultBy(e);
         }
    }
}
