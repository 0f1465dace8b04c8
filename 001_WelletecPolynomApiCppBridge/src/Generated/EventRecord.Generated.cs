/*
 * Exposes the read-only members of an event record to native callers; each method takes a record
 * handle pointer and returns an IntPtr to a result block. Each call resolves the handle to an
 * identifier, finds its session and fetches the IEventRecord from the cache, then converts one
 * property. Enums narrow to bytes, the message and timestamp go through the single-argument
 * GetPtrBy, and object-valued members become session-bound handles, or IntPtr.Zero when null.
 * LoggedObjectId is the only member sent through IdentifierTransfer. Errors are caught and
 * returned as result blocks of the same kind as the success result.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;
using Welletec.Polynom.Api.CppBridge.Manual.Т4Templates;
using System;
using System.Runtime.InteropServices;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class EventRecord
    {
        #region EventRecord

        /// <summary>
        /// Message uses the single-argument GetPtrBy, so the string pointer is produced without the
        /// session.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventRecord_Get_Message(IntPtr thisEventRecordPtr
            )
        {
            try
            {
                var thisEventRecordId = Transfer.GetIdentifierByIdentifierPtr(thisEventRecordPtr);
                var session = Transfer.GetSessionBy(thisEventRecordId);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ApiObjects.IEventRecord>(thisEventRecordId).Message));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }


        /// <summary>
        /// Type is cast first to int and then to byte; in the default unchecked context the byte
        /// keeps the low eight bits of the enum value. This is the same byte form that
        /// EventLogRoot_AddRecord casts back into EventRecordType.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventRecord_Get_Type(IntPtr thisEventRecordPtr
            )
        {
            try
            {
                var thisEventRecordId = Transfer.GetIdentifierByIdentifierPtr(thisEventRecordPtr);
                var session = Transfer.GetSessionBy(thisEventRecordId);
                return Transfer.WrapResultToByteResultStruct((byte)(int)Transfer.GetFromCache<ApiObjects.IEventRecord>(thisEventRecordId).Type);
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }


        /// <summary>
        /// DateTime leaves as a pointer through the single-argument GetPtrBy, the outgoing side of
        /// what GetDateTimeBy reads on input.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventRecord_Get_DateTime(IntPtr thisEventRecordPtr
            )
        {
            try
            {
                var thisEventRecordId = Transfer.GetIdentifierByIdentifierPtr(thisEventRecordPtr);
                var session = Transfer.GetSessionBy(thisEventRecordId);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ApiObjects.IEventRecord>(thisEventRecordId).DateTime));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }


        /// <summary>
        /// LoggedObject, Reference and User all return a successful IntPtr.Zero when the value is
        /// null, and otherwise a handle bound to the record's session.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventRecord_Get_LoggedObject(IntPtr thisEventRecordPtr
            )
        {
            try
            {
                var thisEventRecordId = Transfer.GetIdentifierByIdentifierPtr(thisEventRecordPtr);
                var session = Transfer.GetSessionBy(thisEventRecordId);
                var result = Transfer.GetFromCache<ApiObjects.IEventRecord>(thisEventRecordId).LoggedObject;
                if (result is null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }


        [UnmanagedCallersOnly]
        public static IntPtr EventRecord_Get_LoggedObjectId(IntPtr thisEventRecordPtr
            )
        {
            try
            {
                var thisEventRecordId = Transfer.GetIdentifierByIdentifierPtr(thisEventRecordPtr);
                var session = Transfer.GetSessionBy(thisEventRecordId);
                // The identifier goes out as an Identifier block. Unlike LoggedObject, no null check
                // comes before this call.
                return Transfer.WrapResultToIntPtrResultStruct(IdentifierTransfer.GetPtrBy(IdentifierTransfer.GetIdentifier(Transfer.GetFromCache<ApiObjects.IEventRecord>(thisEventRecordId).LoggedObjectId, session)));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }


        [UnmanagedCallersOnly]
        public static IntPtr EventRecord_Get_Reference(IntPtr thisEventRecordPtr
            )
        {
            try
            {
                var thisEventRecordId = Transfer.GetIdentifierByIdentifierPtr(thisEventRecordPtr);
                var session = Transfer.GetSessionBy(thisEventRecordId);
                var result = Transfer.GetFromCache<ApiObjects.IEventRecord>(thisEventRecordId).Reference;
                if (result is null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }


        [UnmanagedCallersOnly]
        public static IntPtr EventRecord_Get_User(IntPtr thisEventRecordPtr
            )
        {
            try
            {
                var thisEventRecordId = Transfer.GetIdentifierByIdentifierPtr(thisEventRecordPtr);
                var session = Transfer.GetSessionBy(thisEventRecordId);
                var result = Transfer.GetFromCache<ApiObjects.IEventRecord>(thisEventRecordId).User;
                if (result is null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }


        /// <summary>
        /// Result is narrowed through int to byte in the same way as Type and returned with the
        /// Byte wrappers.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr EventRecord_Get_Result(IntPtr thisEventRecordPtr
            )
        {
            try
            {
                var thisEventRecordId = Transfer.GetIdentifierByIdentifierPtr(thisEventRecordPtr);
                var session = Transfer.GetSessionBy(thisEventRecordId);
                return Transfer.WrapResultToByteResultStruct((byte)(int)Transfer.GetFromCache<ApiObjects.IEventRecord>(thisEventRecordId).Result);
            }
            catch (Exception exception)
            {
                // The Byte-kind error helper pairs with the Byte success wrapper used on the
                // normal path.
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        #endregion
    }
}
