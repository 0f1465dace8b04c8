/*
 * Exposes properties of a cached IBusinessProcess to native callers as exported entry points. Each
 * entry point takes a pointer and returns a pointer to a result struct. Every call follows the
 * same path: Transfer turns the incoming pointer into an identifier, and that identifier selects
 * both a session and the cached object. The property is then read or written, and a Transfer
 * helper packs either the outcome or any exception. The session is fetched before the object
 * because object-valued results are turned back into pointers with GetPtrBy(result, session). No
 * entry point depends on another having run first; the only requirement is that the object is
 * already in the cache under that identifier.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class BusinessProcess
{
    /// <summary>
    /// Returns Context as a pointer. A null Context skips GetPtrBy and yields a wrapped
    /// IntPtr.Zero, so native code sees a zero pointer inside a successful result rather than an
    /// error result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcess_Get_Context(IntPtr thisBusinessProcessPtr)
    {
         // The catch turns any exception into an error result, because an exception escaping an
         // UnmanagedCallersOnly method cannot reach the native caller and terminates the process
         // instead.
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcess>(thisId);
             var lowLevelResult = thisObject.Context;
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
    
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcess_Get_StartEvent(IntPtr thisBusinessProcessPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcess>(thisId);
             var lowLevelResult = thisObject.StartEvent;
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
    /// FinishEvent uses the same null-to-zero rule as Context and StartEvent, so an absent event
    /// and a failure are told apart by which Transfer helper built the result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcess_Get_FinishEvent(IntPtr thisBusinessProcessPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcess>(thisId);
             var lowLevelResult = thisObject.FinishEvent;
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
    
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcess_Get_CurrentNode(IntPtr thisBusinessProcessPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcess>(thisId);
             var lowLevelResult = thisObject.CurrentNode;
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
    /// Assigns CurrentNode from a second native pointer. That pointer is converted to an identifier
    /// the same way as this object's pointer, then looked up as an IBusinessProcessItem with
    /// TryGetFromCache, and whatever that returns is assigned with no null check here. Success
    /// returns GetVoidResult; failures come back through GetPtrForVoidResultBy.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcess_Set_CurrentNode(IntPtr thisBusinessProcessPtr, IntPtr lowLevelValue)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObject = Transfer.GetFromCache<IBusinessProcess>(thisId);
            var highLevelValue = Transfer.TryGetFromCache<IBusinessProcessItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
            thisObject.CurrentNode = highLevelValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }
    
    /// <summary>
    /// Lanes is passed to GetPtrBy as a single value together with the session. Only a null
    /// collection is special-cased, as IntPtr.Zero.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcess_Get_Lanes(IntPtr thisBusinessProcessPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcess>(thisId);
             var lowLevelResult = thisObject.Lanes;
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
