/*
 * Exposes the filtering members of an event-log tree to native callers. Each method runs the same
 * path: identifier from the handle pointer, session lookup, cached IEventLogTree, then one member.
 * The two getters return the filter bounds as pointers. Filter takes a filter string and two
 * date-time pointers and returns a void result. Exceptions are caught and turned into error blocks
 * matching each method's result kind.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Т4Templates;
using System;
using System.Runtime.InteropServices;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class EventLogTree
    {
        #region EventLogTree

        /// <summary>
        /// The bound goes through the single-argument GetPtrBy with no null check, unlike the
        /// object-valued getters, which pass the session.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventLogTree_Get_FilteredFrom(IntPtr thisEventLogTreePtr
            )
        {
            try
            {
                var thisEventLogTreeId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogTreePtr);
                var session = Transfer.GetSessionBy(thisEventLogTreeId);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ApiObjects.IEventLogTree>(thisEventLogTreeId).FilteredFrom));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }


        [UnmanagedCallersOnly]
        public static IntPtr EventLogTree_Get_FilteredTo(IntPtr thisEventLogTreePtr
            )
        {
            try
            {
                var thisEventLogTreeId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogTreePtr);
                var session = Transfer.GetSessionBy(thisEventLogTreeId);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ApiObjects.IEventLogTree>(thisEventLogTreeId).FilteredTo));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }


        /// <summary>
        /// Both date-times are converted from pointers before Filter is called; the native side
        /// learns only success or the caught error, with no value returned.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventLogTree_Filter(IntPtr thisEventLogTreePtr
            , IntPtr lowLevelFilterString, IntPtr lowLevelFrom, IntPtr lowLevelTo)
        {
            try
            {
                var thisEventLogTreeId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogTreePtr);
                var session = Transfer.GetSessionBy(thisEventLogTreeId);
                var thisEventLogTree = Transfer.GetFromCache<ApiObjects.IEventLogTree>(thisEventLogTreeId);
                var filterString = Transfer.GetStringByPtr(lowLevelFilterString);
                var from = Transfer.GetDateTimeBy(lowLevelFrom);
                var to = Transfer.GetDateTimeBy(lowLevelTo);
                thisEventLogTree.Filter(filterString, from, to);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        #endregion
    }
}
