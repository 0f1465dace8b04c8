/*
 * Exposes the properties of a cached ITicketsLogRecord to native callers through static exports
 * marked UnmanagedCallersOnly. Each export follows the same path: it turns the native handle into
 * an identifier, looks up the session for that identifier, reads one property from the cached
 * object, converts it to a pointer and wraps it in an IntPtr result struct. Any exception is
 * turned into an error result pointer instead.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.Low;
using System;
using System.Runtime.InteropServices;
using static Welletec.Polynom.Api.CppBridge.Manual.Structs.PInvokeStructs;


namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class TicketsLogRecord
    {
        /// <param name="thisTicketsLogRecordPtr">CppBridgeObject.IntPtr</param>
        [UnmanagedCallersOnly]
        public static nint TicketsLogRecord_Get_Ticket(nint thisTicketsLogRecordPtr)
        {
            // An exception must not leave a method marked UnmanagedCallersOnly, so the catch below
            // reports failures through the result struct.
            try
            {
                // The native handle is only resolved to an identifier here; the managed record
                // itself is fetched from the cache below by that identifier.
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketsLogRecordPtr);
                var session = Transfer.GetSessionBy(identifier);

                var value = Transfer.GetFromCache<ITicketsLogRecord>(identifier).Ticket;
                // A missing ticket is returned as a wrapped zero, so the native side gets a null
                // handle and a normal result rather than an error.
                if(value == null) 
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                // The session is passed so that the new handle for the ticket object is tied to
                // the same session as the record it came from.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(value, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <param name="thisTicketsLogRecordPtr">CppBridgeObject.IntPtr</param>
        [UnmanagedCallersOnly]
        public static nint TicketsLogRecord_Get_Log(nint thisTicketsLogRecordPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketsLogRecordPtr);
                var session = Transfer.GetSessionBy(identifier);

                var value = Transfer.GetFromCache<ITicketsLogRecord>(identifier).Log;
                // Same null handling as for Ticket: an absent log gives a wrapped zero.
                if (value == null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(value, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <param name="thisTicketsLogRecordPtr">CppBridgeObject.IntPtr</param>
        [UnmanagedCallersOnly]
        public static nint TicketsLogRecord_Get_TicketName(nint thisTicketsLogRecordPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketsLogRecordPtr);
                Transfer.GetSessionBy(identifier);

                // Unlike Ticket and Log, this value has no null check and goes through the
                // GetPtrBy overload that takes no session.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ITicketsLogRecord>(identifier).TicketName));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <param name="thisTicketsLogRecordPtr">CppBridgeObject.IntPtr</param>
        [UnmanagedCallersOnly]
        public static nint TicketsLogRecord_Get_TicketNumber(nint thisTicketsLogRecordPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketsLogRecordPtr);
                Transfer.GetSessionBy(identifier);

                // Same path as TicketName: the property is converted by the single-argument
                // GetPtrBy and wrapped.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ITicketsLogRecord>(identifier).TicketNumber));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <param name="thisTicketsLogRecordPtr">CppBridgeObject.IntPtr</param>
        [UnmanagedCallersOnly]
        public static nint TicketsLogRecord_Get_TicketDateOfCompletion(nint thisTicketsLogRecordPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketsLogRecordPtr);
                Transfer.GetSessionBy(identifier);

                // The completion date also uses the single-argument GetPtrBy, so it is not tied to
                // the session.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ITicketsLogRecord>(identifier).TicketDateOfCompletion));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
