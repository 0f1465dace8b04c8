/*
 * Exposes two properties of an IBusinessProcessItemDefinition to native callers: its lane
 * definition and its next nodes. Each entry point turns the incoming handle into an Identifier,
 * gets the session for that identifier, fetches the object from the cache and reads one property.
 * An object result becomes a pointer bound to the same session. A null result is sent back as a
 * zero pointer, and any exception is returned as an IntPtr error result.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Generated;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class BusinessProcessItemDefinition
    {

        /// <summary>
        /// [UnmanagedCallersOnly] makes this reachable only through a native function pointer, and
        /// an exception escaping such a method would end the process, so the whole body sits inside
        /// try/catch.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr BusinessProcessItemDefinition_Get_LaneDefinition(IntPtr thisBusinessProcessItemDefinitionPtr)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessItemDefinitionPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisBusinessProcessItemDefinition = Transfer.GetFromCache<IBusinessProcessItemDefinition>(thisIdentifier);
                
                    var item = thisBusinessProcessItemDefinition.LaneDefinition;
                    
                    if(item == null)
                        return Transfer.WrapResultToIntPtrResultStruct(0);
                    
                    var itemPtr = Transfer.GetPtrBy(item, session);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr BusinessProcessItemDefinition_Get_NextNodes(IntPtr thisBusinessProcessItemDefinitionPtr)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessItemDefinitionPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisBusinessProcessItemDefinition = Transfer.GetFromCache<IBusinessProcessItemDefinition>(thisIdentifier);
                
                    var item = thisBusinessProcessItemDefinition.NextNodes;
                    
                    // The null rule matches the lane definition: when there are no next nodes,
                    // native code receives pointer 0, not an error.
                    if(item == null)
                        return Transfer.WrapResultToIntPtrResultStruct(0);
                    
                    var itemPtr = Transfer.GetPtrBy(item, session);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }


    }

}
