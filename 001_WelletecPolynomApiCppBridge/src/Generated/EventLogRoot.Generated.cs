/*
 * Exposes the event-log root object to native callers as flat static entry points. Each one takes
 * the root's handle pointer plus blittable arguments and returns an IntPtr to a result block.
 * Every method follows the same path: turn the handle into an identifier, look up the session for
 * that identifier, fetch the IEventLogRoot from the cache, then read, write or call one member.
 * Booleans cross as bytes, strings and date-times cross as pointers, and returned API objects
 * become handles bound to the session. Failures are caught and returned as an error block of the
 * same kind as the success result, so no exception leaves an entry point.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Т4Templates;
using System;
using System.Runtime.InteropServices;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds only static UnmanagedCallersOnly methods, so native code reaches them through function
    /// pointers and managed code cannot call them directly; every parameter is IntPtr, byte or int
    /// because such methods accept only blittable types.
    /// </summary>
    public class EventLogRoot
    {
        #region EventLogRoot

        /// <summary>
        /// Returns the session-records-groups object as a handle bound to the caller's session; a
        /// null value comes back as a successful result holding IntPtr.Zero, not as an error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_Get_SessionRecordsGroups(IntPtr thisEventLogRootPtr
            )
        {
            // The whole body sits inside try because an exception escaping an UnmanagedCallersOnly
            // method cannot propagate into the native caller and terminates the process.
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                // The session found here is the one later passed to GetPtrBy, so any handle
                // returned belongs to the same session as the incoming root handle.
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                var result = Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId).SessionRecordsGroups;
                if (result is null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                // Each method pairs a success wrapper with the catch helper of the same kind
                // (IntPtr, Byte, Int or Void); changing the result kind means changing both sides
                // together.
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }


        /// <summary>
        /// The bool property goes out through GetByteBy because bool is not blittable and cannot
        /// appear in an UnmanagedCallersOnly signature.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_Get_IsLoggingEnabled(IntPtr thisEventLogRootPtr
            )
        {
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId).IsLoggingEnabled));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }
        /// <summary>
        /// Setter counterpart: the byte from native code is turned back into a bool with GetBoolBy
        /// before assignment, and success is reported with the void result block.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_Set_IsLoggingEnabled(IntPtr thisEventLogRootPtr
            , byte lowLevelValue)
        {
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                var thisEventLogRoot = Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId);
                var value = Transfer.GetBoolBy(lowLevelValue);
                thisEventLogRoot.IsLoggingEnabled = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }


        /// <summary>
        /// Same byte-for-bool exchange as IsLoggingEnabled, but against IsLoggingEnabledGlobal; the
        /// two flags are read and written by separate entry points and neither touches the other
        /// here.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_Get_IsLoggingEnabledGlobal(IntPtr thisEventLogRootPtr
            )
        {
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId).IsLoggingEnabledGlobal));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_Set_IsLoggingEnabledGlobal(IntPtr thisEventLogRootPtr
            , byte lowLevelValue)
        {
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                var thisEventLogRoot = Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId);
                var value = Transfer.GetBoolBy(lowLevelValue);
                thisEventLogRoot.IsLoggingEnabledGlobal = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }


        /// <summary>
        /// IsAutoClearEnabled uses the same getter and setter byte/bool pattern as the logging
        /// flags.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_Get_IsAutoClearEnabled(IntPtr thisEventLogRootPtr
            )
        {
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId).IsAutoClearEnabled));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_Set_IsAutoClearEnabled(IntPtr thisEventLogRootPtr
            , byte lowLevelValue)
        {
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                var thisEventLogRoot = Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId);
                var value = Transfer.GetBoolBy(lowLevelValue);
                thisEventLogRoot.IsAutoClearEnabled = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }


        /// <summary>
        /// The day count is an int, which is blittable, so it crosses unchanged and uses the Int
        /// result wrappers instead of the Byte ones.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_Get_AutoClearHistoryStorageTimeInDays(IntPtr thisEventLogRootPtr
            )
        {
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                return Transfer.WrapResultToIntResultStruct(Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId).AutoClearHistoryStorageTimeInDays);
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntResultBy(exception);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_Set_AutoClearHistoryStorageTimeInDays(IntPtr thisEventLogRootPtr
            , int lowLevelValue)
        {
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                var thisEventLogRoot = Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId);
                // No range check is made at this layer; zero or negative values reach the property
                // unchanged.
                var value = lowLevelValue;
                thisEventLogRoot.AutoClearHistoryStorageTimeInDays = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }


        /// <summary>
        /// Builds a session-records group from six native arguments and returns the new group as a
        /// session-bound handle, or IntPtr.Zero if the call returns null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_AddSessionRecordsGroupDirectly(IntPtr thisEventLogRootPtr
            , IntPtr lowLevelModuleName, IntPtr lowLevelMachineName, IntPtr lowLevelUser, IntPtr lowLevelOpeningDateTime, IntPtr lowLevelClosingDateTime, byte lowLevelResult)
        {
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                var thisEventLogRoot = Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId);
                var moduleName = Transfer.GetStringByPtr(lowLevelModuleName);
                var machineName = Transfer.GetStringByPtr(lowLevelMachineName);
                // Unlike the receiver, which goes through GetFromCache, the user is resolved with
                // TryGetFromCache after its identifier is read from lowLevelUser.
                var user = Transfer.TryGetFromCache<ApiObjects.IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelUser));
                var openingDateTime = Transfer.GetDateTimeBy(lowLevelOpeningDateTime);
                var closingDateTime = Transfer.GetDateTimeBy(lowLevelClosingDateTime);
                // An enum cast from byte does not check that the value names a defined member, so
                // any value from 0 to 255 is passed on as a SessionRecordsGroupResult.
                var result = (ApiObjects.SessionRecordsGroupResult)lowLevelResult;
                var ReturnValue = thisEventLogRoot.AddSessionRecordsGroupDirectly(moduleName, machineName, user, openingDateTime, closingDateTime, result);
                if (ReturnValue is null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ReturnValue, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }


        /// <summary>
        /// Appends a record from a message pointer and a record-type byte; the byte becomes an
        /// EventRecordType by a plain cast, with no check for a defined member.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_AddRecord(IntPtr thisEventLogRootPtr
            , IntPtr lowLevelMessage, byte lowLevelType)
        {
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                var thisEventLogRoot = Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId);
                var message = Transfer.GetStringByPtr(lowLevelMessage);
                var type = (ApiObjects.EventRecordType)lowLevelType;
                thisEventLogRoot.AddRecord(message, type);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }


        /// <summary>
        /// Same as EventLogRoot_AddRecord, but it also resolves an API object with TryGetFromCache
        /// and passes it to the three-argument AddRecord overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_AddRecordByApiObject(IntPtr thisEventLogRootPtr
            , IntPtr lowLevelMessage, byte lowLevelType, IntPtr lowLevelApiObject)
        {
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                var thisEventLogRoot = Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId);
                var message = Transfer.GetStringByPtr(lowLevelMessage);
                var type = (ApiObjects.EventRecordType)lowLevelType;
                var apiObject = Transfer.TryGetFromCache<ApiObjects.IApiObject>(Transfer.GetIdentifierByIdentifierPtr(lowLevelApiObject));
                thisEventLogRoot.AddRecord(message, type, apiObject);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }


        /// <summary>
        /// Clears the log through the cached root; only success or the caught error is returned.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_ClearLog(IntPtr thisEventLogRootPtr
            )
        {
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId).ClearLog();
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }


        /// <summary>
        /// Searches by message text and returns the found records as a session-bound handle, with
        /// IntPtr.Zero standing for a null result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_FindEventRecordsContainsMessage(IntPtr thisEventLogRootPtr
            , IntPtr lowLevelMessage)
        {
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                var thisEventLogRoot = Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId);
                var message = Transfer.GetStringByPtr(lowLevelMessage);
                var ReturnValue = thisEventLogRoot.FindEventRecordsContainsMessage(message);
                if (ReturnValue is null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ReturnValue, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }


        /// <summary>
        /// Date-bounded variant: start and finish are each converted from pointers with
        /// GetDateTimeBy, then passed with the message to the three-argument
        /// FindEventRecordsContainsMessage in the order message, start, finish.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventLogRoot_FindEventRecordsContainsMessageByStartDateTimeAndFinishDateTime(IntPtr thisEventLogRootPtr
            , IntPtr lowLevelMessage, IntPtr lowLevelStartDateTime, IntPtr lowLevelFinishDateTime)
        {
            try
            {
                var thisEventLogRootId = Transfer.GetIdentifierByIdentifierPtr(thisEventLogRootPtr);
                var session = Transfer.GetSessionBy(thisEventLogRootId);
                var thisEventLogRoot = Transfer.GetFromCache<ApiObjects.IEventLogRoot>(thisEventLogRootId);
                var message = Transfer.GetStringByPtr(lowLevelMessage);
                var startDateTime = Transfer.GetDateTimeBy(lowLevelStartDateTime);
                var finishDateTime = Transfer.GetDateTimeBy(lowLevelFinishDateTime);
                var ReturnValue = thisEventLogRoot.FindEventRecordsContainsMessage(message, startDateTime, finishDateTime);
                if (ReturnValue is null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ReturnValue, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        #endregion
    }
}
