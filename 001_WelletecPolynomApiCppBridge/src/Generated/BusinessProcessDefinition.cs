/*
 * Gives native callers read access to the start event, finish event and lanes of a cached
 * IBusinessProcessDefinition. Each getter resolves the pointer to an identifier and uses it to
 * fetch the session and the cached definition. It then reads one property and returns a pointer to
 * a result struct. A null property comes back as a wrapped IntPtr.Zero, while any exception is
 * caught and returned through GetPtrForIntPtrResultBy, so a zero pointer and a failure arrive
 * through different Transfer helpers.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class BusinessProcessDefinition
{
    /// <summary>
    /// The session is looked up before the definition because GetPtrBy takes it alongside the event
    /// object when building the returned pointer.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessDefinition_Get_StartEvent(IntPtr thisBusinessProcessDefinitionPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessDefinitionPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessDefinition>(thisId);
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
    /// FinishEvent mirrors StartEvent exactly; only the property read differs.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessDefinition_Get_FinishEvent(IntPtr thisBusinessProcessDefinitionPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessDefinitionPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessDefinition>(thisId);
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
    
    /// <summary>
    /// Lanes follows the same null check as the event getters, so an absent collection gives a
    /// successful result holding IntPtr.Zero.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessDefinition_Get_Lanes(IntPtr thisBusinessProcessDefinitionPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessDefinitionPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessDefinition>(thisId);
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
