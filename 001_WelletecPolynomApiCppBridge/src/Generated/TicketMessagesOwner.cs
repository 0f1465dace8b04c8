/*
 * Gives native code access to an Api.ITicketMessagesOwner. Callers can read whether comments are
 * allowed, get its messages and owning ticket, and add a comment from a native string. Each entry
 * point resolves the incoming pointer to an identifier, then the session and the cached owner
 * under that identifier, and wraps the outcome with Transfer. Object results that come back null
 * are returned as a wrapped zero pointer. Exceptions are caught and returned as an error result of
 * the kind the entry point normally returns.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Common;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class TicketMessagesOwner
    {
        /// <summary>
        /// CanComment is converted from bool to byte through GetByteBy and returned as a byte
        /// result; errors use the matching byte-result helper.
        /// </summary>
        [UnmanagedCallersOnly]
        public static unsafe nint TicketMessagesOwner_Get_CanComment(nint thisTicketMessagesOwnerPtr)
        {
            try
            {
                var thisTicketMessagesOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketMessagesOwnerPtr);
                var session = Transfer.GetSessionBy(thisTicketMessagesOwnerIdentifier);
                var thisTicketMessagesOwner = Transfer.GetFromCache<Api.ITicketMessagesOwner>(thisTicketMessagesOwnerIdentifier);
                var value = thisTicketMessagesOwner.CanComment;
                var lowLevelResult = Transfer.GetByteBy(value);
                return Transfer.WrapResultToByteResultStruct(lowLevelResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        
        /// <summary>
        /// The Messages collection is handed to GetPtrBy together with the session, and a null
        /// collection yields a wrapped zero pointer instead of an error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static unsafe nint TicketMessagesOwner_Get_Messages(nint thisTicketMessagesOwnerPtr)
        {
            try
            {
                var thisTicketMessagesOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketMessagesOwnerPtr);
                var session = Transfer.GetSessionBy(thisTicketMessagesOwnerIdentifier);
                var thisTicketMessagesOwner = Transfer.GetFromCache<Api.ITicketMessagesOwner>(thisTicketMessagesOwnerIdentifier);
                var value = thisTicketMessagesOwner.Messages;
                if(value == null)
                {
                    var lowLevelResultStruct = Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                    return lowLevelResultStruct;
                }
                var lowLevelResult = Transfer.GetPtrBy(value, session);
                return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Same flow as Messages, returning the owning ticket, or a wrapped zero pointer when there
        /// is none.
        /// </summary>
        [UnmanagedCallersOnly]
        public static unsafe nint TicketMessagesOwner_Get_OwnerTicket(nint thisTicketMessagesOwnerPtr)
        {
            try
            {
                var thisTicketMessagesOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketMessagesOwnerPtr);
                var session = Transfer.GetSessionBy(thisTicketMessagesOwnerIdentifier);
                var thisTicketMessagesOwner = Transfer.GetFromCache<Api.ITicketMessagesOwner>(thisTicketMessagesOwnerIdentifier);
                var value = thisTicketMessagesOwner.OwnerTicket;
                if(value == null)
                {
                    var lowLevelResultStruct = Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                    return lowLevelResultStruct;
                }
                var lowLevelResult = Transfer.GetPtrBy(value, session);
                return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Creates a comment from a native string. The body pointer is read as a string, passed to
        /// CreateComment, and the returned message is converted to a pointer with the session.
        /// </summary>
        [UnmanagedCallersOnly]
        public static unsafe nint TicketMessagesOwner_CreateComment(nint thisTicketMessagesOwnerPtr, nint lowLevelBody)
        {
            try
            {
                var thisTicketMessagesOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketMessagesOwnerPtr);
                var session = Transfer.GetSessionBy(thisTicketMessagesOwnerIdentifier);
                var thisTicketMessagesOwner = Transfer.GetFromCache<Api.ITicketMessagesOwner>(thisTicketMessagesOwnerIdentifier);
                // The string is read only after the owner lookup, so a bad owner pointer fails
                // before the body pointer is touched.
                var body = Transfer.GetStringByPtr(lowLevelBody);
                var value = thisTicketMessagesOwner.CreateComment(body);
                // A null return from CreateComment is passed on as a zero pointer, not as an
                // error; only exceptions reach the catch.
                if(value == null)
                {
                    var lowLevelResultStruct = Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                    return lowLevelResultStruct;
                }
                var lowLevelResult = Transfer.GetPtrBy(value, session);
                return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
            }
            catch (Exception ex)
            {
                // Failures from the lookups, the string read or CreateComment all end here and are
                // returned as an IntPtr error result.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
