/*
 * Exposes members of an Api.ITicketMessage to native callers as static entry points that only
 * unmanaged code can invoke. Each method turns the incoming pointer into an identifier and uses
 * that identifier to look up the session and the cached message. It then reads or writes one
 * member and wraps the outcome through Transfer. Flags and the message type come back as byte
 * results, objects, strings and dates as IntPtr results, and the body setter as a void result.
 * Exceptions are caught and turned into a result of the same kind, so native code gets errors
 * through the same channel as values.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Common;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds only static entry points and no state, so every call repeats the identifier, session
    /// and cache lookups through Transfer.
    /// </summary>
    public class TicketMessage
    {
        /// <summary>
        /// UnmanagedCallersOnly means this method can only be reached from native code through a
        /// function pointer, not called from C#. An exception escaping it would end the process,
        /// which is why the whole body sits in a try block. Returns CanEdit as a byte result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static unsafe nint TicketMessage_Get_CanEdit(nint thisTicketMessagePtr)
        {
            try
            {
                // The pointer is read as an identifier, which then keys both the session lookup
                // and the cache lookup below; a failure in any of these steps lands in the catch.
                var thisTicketMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketMessagePtr);
                var session = Transfer.GetSessionBy(thisTicketMessageIdentifier);
                var thisTicketMessage = Transfer.GetFromCache<Api.ITicketMessage>(thisTicketMessageIdentifier);
                var value = thisTicketMessage.CanEdit;
                // The bool is turned into a byte before wrapping, because this entry point hands
                // back a byte result.
                var lowLevelResult = Transfer.GetByteBy(value);
                return Transfer.WrapResultToByteResultStruct(lowLevelResult);
            }
            catch (Exception ex)
            {
                // The byte-result error helper is used so that a native caller expecting a byte
                // result from this entry point gets an error of the same shape.
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        
        /// <summary>
        /// Returns the message's owner as an IntPtr result; unlike the Header, Body and date
        /// getters, this conversion also takes the session.
        /// </summary>
        [UnmanagedCallersOnly]
        public static unsafe nint TicketMessage_Get_Owner(nint thisTicketMessagePtr)
        {
            try
            {
                var thisTicketMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketMessagePtr);
                var session = Transfer.GetSessionBy(thisTicketMessageIdentifier);
                var thisTicketMessage = Transfer.GetFromCache<Api.ITicketMessage>(thisTicketMessageIdentifier);
                var value = thisTicketMessage.Owner;
                // A null owner is returned as IntPtr.Zero through the same wrapper as a real
                // value, not as an error, so native code has to check for a zero pointer.
                if(value == null)
                {
                    var lowLevelResultStruct = Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                    return lowLevelResultStruct;
                }
                // The session goes along with the object here, which is the difference from the
                // one-argument GetPtrBy used for Header, Body and DateOfCreation.
                var lowLevelResult = Transfer.GetPtrBy(value, session);
                return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        [UnmanagedCallersOnly]
        public static unsafe nint TicketMessage_Get_Header(nint thisTicketMessagePtr)
        {
            try
            {
                var thisTicketMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketMessagePtr);
                var session = Transfer.GetSessionBy(thisTicketMessageIdentifier);
                var thisTicketMessage = Transfer.GetFromCache<Api.ITicketMessage>(thisTicketMessageIdentifier);
                // Header is passed to the one-argument GetPtrBy with no session and no null check
                // in this method.
                var value = thisTicketMessage.Header;
                var lowLevelResult = Transfer.GetPtrBy(value);
                return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        [UnmanagedCallersOnly]
        public static unsafe nint TicketMessage_Get_HeaderStored(nint thisTicketMessagePtr)
        {
            try
            {
                var thisTicketMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketMessagePtr);
                var session = Transfer.GetSessionBy(thisTicketMessageIdentifier);
                var thisTicketMessage = Transfer.GetFromCache<Api.ITicketMessage>(thisTicketMessageIdentifier);
                // Same path as Header, but reading HeaderStored.
                var value = thisTicketMessage.HeaderStored;
                var lowLevelResult = Transfer.GetPtrBy(value);
                return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        [UnmanagedCallersOnly]
        public static unsafe nint TicketMessage_Get_Body(nint thisTicketMessagePtr)
        {
            try
            {
                var thisTicketMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketMessagePtr);
                var session = Transfer.GetSessionBy(thisTicketMessageIdentifier);
                var thisTicketMessage = Transfer.GetFromCache<Api.ITicketMessage>(thisTicketMessageIdentifier);
                // Reads Body.Value rather than Body, so Body itself has to be non-null; if it is
                // null, the NullReferenceException is caught and returned as an IntPtr error
                // result.
                var value = thisTicketMessage.Body.Value;
                var lowLevelResult = Transfer.GetPtrBy(value);
                return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// The second argument points to a native string. It is read through GetStringByPtr and
        /// written into the existing Body object, and success is reported as a void result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static unsafe nint TicketMessage_Set_Body(nint thisTicketMessagePtr, nint lowLevelValue)
        {
            try
            {
                var thisTicketMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketMessagePtr);
                var session = Transfer.GetSessionBy(thisTicketMessageIdentifier);
                var thisTicketMessage = Transfer.GetFromCache<Api.ITicketMessage>(thisTicketMessageIdentifier);
                var value = Transfer.GetStringByPtr(lowLevelValue);
                // As in the getter, a null Body throws here, so the catch returns an error and
                // nothing is written.
                thisTicketMessage.Body.Value = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        
        /// <summary>
        /// Same flow as CanEdit, returning IsEdited as a byte result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static unsafe nint TicketMessage_Get_IsEdited(nint thisTicketMessagePtr)
        {
            try
            {
                var thisTicketMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketMessagePtr);
                var session = Transfer.GetSessionBy(thisTicketMessageIdentifier);
                var thisTicketMessage = Transfer.GetFromCache<Api.ITicketMessage>(thisTicketMessageIdentifier);
                var value = thisTicketMessage.IsEdited;
                var lowLevelResult = Transfer.GetByteBy(value);
                return Transfer.WrapResultToByteResultStruct(lowLevelResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        
        [UnmanagedCallersOnly]
        public static unsafe nint TicketMessage_Get_DateOfCreation(nint thisTicketMessagePtr)
        {
            try
            {
                var thisTicketMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketMessagePtr);
                var session = Transfer.GetSessionBy(thisTicketMessageIdentifier);
                var thisTicketMessage = Transfer.GetFromCache<Api.ITicketMessage>(thisTicketMessageIdentifier);
                // DateOfCreation uses the one-argument GetPtrBy, so its conversion does not
                // involve the session.
                var value = thisTicketMessage.DateOfCreation;
                var lowLevelResult = Transfer.GetPtrBy(value);
                return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Same flow as Owner: a null author becomes a wrapped zero pointer, and any other value is
        /// converted together with the session.
        /// </summary>
        [UnmanagedCallersOnly]
        public static unsafe nint TicketMessage_Get_Author(nint thisTicketMessagePtr)
        {
            try
            {
                var thisTicketMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketMessagePtr);
                var session = Transfer.GetSessionBy(thisTicketMessageIdentifier);
                var thisTicketMessage = Transfer.GetFromCache<Api.ITicketMessage>(thisTicketMessageIdentifier);
                var value = thisTicketMessage.Author;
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
        
        [UnmanagedCallersOnly]
        public static unsafe nint TicketMessage_Get_MessageType(nint thisTicketMessagePtr)
        {
            try
            {
                var thisTicketMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketMessagePtr);
                var session = Transfer.GetSessionBy(thisTicketMessageIdentifier);
                var thisTicketMessage = Transfer.GetFromCache<Api.ITicketMessage>(thisTicketMessageIdentifier);
                var value = thisTicketMessage.MessageType;
                // The enum is cast straight to a byte, unchecked. A member with value 2 becomes 2.
                // If the enum's underlying type is wider than byte, a value of 300 would wrap to
                // 44, so native code has to use the same numbering and values must stay below 256.
                var lowLevelResult = (byte)value;
                return Transfer.WrapResultToByteResultStruct(lowLevelResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
    }
}
