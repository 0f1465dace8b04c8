/*
 * Lets native code read the Children and EventRecords collections of a cached records group. Both
 * exports resolve the pointer to an identifier, get the session, fetch the IRecordsGroup from the
 * Transfer cache, and return the collection as a pointer inside an IntPtr result struct. A null
 * collection comes back as IntPtr.Zero in a success result, and exceptions become IntPtr error
 * results.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Collections;
using Welletec.Polynom.Api.CppBridge.Manual.Marshallers;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class RecordsGroup
    {
        /// <summary>
        /// The session taken from the group's identifier is passed to GetPtrBy together with the
        /// collection, so the returned pointer is built with the same session as the group.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RecordsGroup_Get_Children(IntPtr thisRecordsGroupPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRecordsGroupPtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IRecordsGroup>(identifier).Children;
                if (managedResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(managedResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Follows the same steps as Children; a null EventRecords value is likewise returned as
        /// IntPtr.Zero rather than as an error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RecordsGroup_Get_EventRecords(IntPtr thisRecordsGroupPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRecordsGroupPtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IRecordsGroup>(identifier).EventRecords;
                if (managedResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(managedResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
