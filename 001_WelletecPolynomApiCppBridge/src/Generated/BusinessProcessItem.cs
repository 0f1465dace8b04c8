/*
 * Lets native code navigate and extend links between cached IBusinessProcessItem objects. Getters
 * return an item's lane, business process, definition and next nodes, and AddNextNode links
 * another item as a successor. Every entry point converts its pointer to an identifier, uses it to
 * get the session and the cached item, and returns a pointer to a result struct from Transfer.
 * Null object results become a wrapped IntPtr.Zero, and all others are converted with the session.
 * Exceptions are caught and returned as error results, because they cannot cross the
 * UnmanagedCallersOnly boundary.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class BusinessProcessItem
{
    /// <summary>
    /// Lane is read from the cached item and returned as an object pointer built with the session.
    /// A null lane gives a successful result holding IntPtr.Zero rather than an error.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessItem_Get_Lane(IntPtr thisBusinessProcessItemPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessItemPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessItem>(thisId);
             var lowLevelResult = thisObject.Lane;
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
    public static IntPtr BusinessProcessItem_Get_BusinessProcess(IntPtr thisBusinessProcessItemPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessItemPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessItem>(thisId);
             var lowLevelResult = thisObject.BusinessProcess;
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
    /// Definition follows the same null-to-zero rule as Lane and BusinessProcess.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessItem_Get_Definition(IntPtr thisBusinessProcessItemPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessItemPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessItem>(thisId);
             var lowLevelResult = thisObject.Definition;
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
    /// NextNodes is handed to GetPtrBy as a single value together with the session. Only a null
    /// collection is special-cased, as IntPtr.Zero.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessItem_Get_NextNodes(IntPtr thisBusinessProcessItemPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessItemPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessItem>(thisId);
             var lowLevelResult = thisObject.NextNodes;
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
    /// Takes the successor as a second pointer and converts it to an identifier the same way as
    /// this item's pointer. It is looked up as an IBusinessProcessItem with TryGetFromCache and
    /// passed straight to AddNextNode. Success returns GetVoidResult, and any exception comes back
    /// through GetPtrForVoidResultBy.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessItem_AddNextNode(IntPtr thisBusinessProcessItemPtr, IntPtr lowLevelNextNode)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessItemPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObject = Transfer.GetFromCache<IBusinessProcessItem>(thisId);
            var highLevelNextNode = Transfer.TryGetFromCache<IBusinessProcessItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelNextNode));
            thisObject.AddNextNode(highLevelNextNode);
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }
}
