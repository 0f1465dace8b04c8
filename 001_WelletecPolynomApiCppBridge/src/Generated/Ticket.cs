/*
 * Exposes ticket properties and actions to native callers as flat entry points, each taking an
 * opaque pointer that names a ticket object held on the managed side. Every method takes the same
 * path: it turns the pointer into an Identifier, looks up the session for that identifier, fetches
 * the ITicket from the Transfer cache, converts any native arguments into managed values, and then
 * reads a property or calls a ticket method. Results go back as pointers to result structs built
 * by Transfer, in byte, pointer or void form. Every exception is caught and converted into a
 * result of the same form as the success path, so native code reads success and failure through
 * one shape per entry point.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds only static entry points and no fields. All lookup, caching and marshalling is done
    /// through Transfer, so a change to how tickets are found or how results are laid out belongs
    /// in Transfer rather than in these methods.
    /// </summary>
    public class Ticket
    {
        /// <summary>
        /// UnmanagedCallersOnly makes the method callable only through a native function pointer,
        /// not from managed code. Its signature may use only blittable types, which is why handles
        /// are nint and flags cross as byte. An exception must not escape such a method, so the
        /// whole body sits in a try block.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CanEditName(nint thisTicketPtr)
        {
            try
            {
                // Each entry point first turns the native handle back into an Identifier. The same
                // identifier then drives both the session lookup and the cache read, so both refer
                // to one object.
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                // The session lookup runs before the ticket is read even though its value is not
                // kept here, so any exception it raises reaches the catch block before the ticket
                // is touched.
                Transfer.GetSessionBy(identifier);
                // GetByteBy turns the bool into the byte form that is placed in the result struct,
                // because bool is not blittable and cannot cross the boundary as is.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).CanEditName));
            }
            catch (Exception exception)
            {
                // The error path uses the byte-result helper to match the success path, so native
                // code reads the same result kind whether the call succeeded or failed.
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CanEditDescription(nint thisTicketPtr)
        {
            try
            {
                // Same steps as Ticket_Get_CanEditName; only the property read differs.
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).CanEditDescription));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_Status(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // The enum is cast to byte before wrapping, so native code receives the numeric
                // member value; a Status whose value is 3 arrives as byte 3. If the enum's
                // underlying type is wider than byte, an unchecked cast keeps only the low eight
                // bits, so 257 would arrive as 1.
                return Transfer.WrapResultToByteResultStruct((byte)Transfer.GetFromCache<ITicket>(identifier).Status);
            }
            catch (Exception exception)
            {
                // Enum getters report errors through the byte helper, as bool getters do, because
                // both return byte results.
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        /// <summary>
        /// Returns the ticket's command collection as a pointer. The collection goes to
        /// GetPtrByCollectionOfApiObjects together with the session, a different helper from the
        /// GetPtrBy used by the other collection getters, and it is passed on without a null check.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Ticket_Get_Commands(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                // Here the session is kept, because the collection helper takes it as an argument.
                ISession session = Transfer.GetSessionBy(identifier);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(Transfer.GetFromCache<ITicket>(identifier).Commands, session));
            }
            catch (Exception exception)
            {
                // Pointer-returning getters report errors through the IntPtr result helper so the
                // failure has the same shape as a returned pointer.
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CanEditPriority(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Permission flags like this one are read-only here; native code consults them
                // before calling the matching setter or action.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).CanEditPriority));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_Priority(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Uses the same byte cast as Ticket_Get_Status; Ticket_Set_Priority below performs
                // the reverse conversion.
                return Transfer.WrapResultToByteResultStruct((byte)Transfer.GetFromCache<ITicket>(identifier).Priority);
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        /// <summary>
        /// Setter counterpart of Ticket_Get_Priority; the byte and the enum meet only through plain
        /// casts in each direction.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Ticket_Set_Priority(nint thisTicketPtr, byte lowLevelValue)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                // A C# enum cast accepts any numeric value, so a byte such as 200 becomes
                // (TicketPriority)200 whether or not a member has that value. What happens next is
                // decided by the Priority setter.
                TicketPriority value = (TicketPriority)lowLevelValue;
                ticket.Priority = value;
                // On success, setters still return a pointer, to a void result struct, so native
                // code can inspect every call for an error in the same way.
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                // Setters and actions report errors through the void result helper to match
                // GetVoidResult on the success path.
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_Creator(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IUser creator = Transfer.GetFromCache<ITicket>(identifier).Creator;
                // A ticket without a creator is reported as a successful result carrying a zero
                // pointer, not as an error, so native callers must test the returned pointer for
                // zero.
                if (creator == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                // The (object) cast makes overload resolution bind to a GetPtrBy overload whose
                // first parameter is object rather than one with a more specific type. The session
                // is passed so the user can be wrapped for it.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)creator, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CanEditCurrentAccountableUser(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Flag for whether the accountable user may be changed; the change itself goes
                // through Ticket_SetCurrentAccountableUser.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).CanEditCurrentAccountableUser));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CurrentAccountableUser(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                // Same null handling as Ticket_Get_Creator: no user yields a zero pointer inside a
                // success result. This class has no property setter for this value; it is changed
                // through Ticket_SetCurrentAccountableUser, which also carries a comment.
                IUser user = Transfer.GetFromCache<ITicket>(identifier).CurrentAccountableUser;
                if (user == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)user, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_DateOfCreation(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Date values are converted with the single-argument GetPtrBy and no session,
                // unlike user and collection results.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ITicket>(identifier).DateOfCreation));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_DateOfCompletion(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Same conversion as the creation date; no setter exists for this date in this
                // class.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ITicket>(identifier).DateOfCompletion));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_DateOfStart(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Same conversion as the other dates; read-only here.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ITicket>(identifier).DateOfStart));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CanEditPlannedDateOfCompletion(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Flag for Ticket_Set_PlannedDateOfCompletion below, which does not check it
                // itself.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).CanEditPlannedDateOfCompletion));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_PlannedDateOfCompletion(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // The only date in this class that is both readable and writable; the setter
                // follows.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ITicket>(identifier).PlannedDateOfCompletion));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Set_PlannedDateOfCompletion(nint thisTicketPtr, nint lowLevelValue)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                // The native value is a pointer that GetDateTimeBy decodes into a DateTime.
                // Because the ticket is fetched first, a bad ticket handle fails before the date
                // pointer is read.
                DateTime value = Transfer.GetDateTimeBy(lowLevelValue);
                ticket.PlannedDateOfCompletion = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CanEditNumber(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Flag for Ticket_Set_Number, which does not check it itself.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).CanEditNumber));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_Number(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Number travels as a string pointer in both directions: GetPtrBy on the way out
                // and GetStringByPtr in the setter.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ITicket>(identifier).Number));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Set_Number(nint thisTicketPtr, nint lowLevelValue)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                // The string is decoded only after the ticket lookup has succeeded, so a failed
                // lookup never reads the argument pointer.
                string value = Transfer.GetStringByPtr(lowLevelValue);
                ticket.Number = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CanEditNature(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Flag for Ticket_Set_Nature, which does not check it itself.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).CanEditNature));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_Nature(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Same byte cast as the Status and Priority getters.
                return Transfer.WrapResultToByteResultStruct((byte)Transfer.GetFromCache<ITicket>(identifier).Nature);
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Set_Nature(nint thisTicketPtr, byte lowLevelValue)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                // As with priority, any byte value is cast to TicketNature without a range check
                // here; the Nature setter receives it as is.
                TicketNature value = (TicketNature)lowLevelValue;
                ticket.Nature = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CanEditStructureItemLocation(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Flag for Ticket_SetStructureItemLocation, which does not check it itself.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).CanEditStructureItemLocation));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_StructureItemLocation(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Read through the session-less GetPtrBy. It is changed through
                // Ticket_SetStructureItemLocation, not a property setter, and that change takes a
                // comment and two reset flags.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ITicket>(identifier).StructureItemLocation));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CanEditObjectLocation(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Flag for Ticket_SetObjectLocation, which does not check it itself.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).CanEditObjectLocation));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_ObjectLocation(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Read-only as a property; it is changed through Ticket_SetObjectLocation, which
                // also takes a comment.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ITicket>(identifier).ObjectLocation));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CanEditAdditionalProperties(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Permission flag only; this class exposes no entry point that edits additional
                // properties.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).CanEditAdditionalProperties));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CanDelete(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Permission flag only; this class exposes no delete entry point.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).CanDelete));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CanEditAttachments(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Permission flag only; this class exposes no attachment entry points.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).CanEditAttachments));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_BusinessProcessDisplayItems(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IApiReadOnlyCollection<IBusinessProcessDisplayItem> items = Transfer.GetFromCache<ITicket>(identifier).BusinessProcessDisplayItems;
                // A null collection becomes a zero pointer inside a success result. A non-null
                // collection is handed over as one object, with the session, through the object
                // overload of GetPtrBy.
                if (items == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)items, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_Comments(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                // Comments and SystemEvents have the same element type, ITicketMessage, but are
                // read from separate properties and returned as separate handles.
                IApiReadOnlyCollection<ITicketMessage> comments = Transfer.GetFromCache<ITicket>(identifier).Comments;
                // Same null-to-zero rule as the other collection getters.
                if (comments == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)comments, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_SystemEvents(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                // Handled exactly like Ticket_Get_Comments, including the zero pointer for a null
                // collection.
                IApiReadOnlyCollection<ITicketMessage> systemEvents = Transfer.GetFromCache<ITicket>(identifier).SystemEvents;
                if (systemEvents == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)systemEvents, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CanAddApprovementStage(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Paired with Ticket_AddApprovementStage. That entry point does not read this
                // flag, so native callers check it themselves.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).CanAddApprovementStage));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_CanRevoke(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Paired with Ticket_Revoke, which does not read this flag itself.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).CanRevoke));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_IsUnread(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Ticket-level unread flag; Ticket_IsUnreadFor below answers the same question for
                // an explicit user.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).IsUnread));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Set_IsUnread(nint thisTicketPtr, byte lowLevelValue)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                // GetBoolBy is the reverse of GetByteBy, turning the native byte back into a bool
                // before assignment.
                bool value = Transfer.GetBoolBy(lowLevelValue);
                ticket.IsUnread = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Get_IsSubscribedByCurrentUser(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Subscription state as a single flag on the ticket; Ticket_IsSubscribedByUser
                // below takes an explicit user.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITicket>(identifier).IsSubscribedByCurrentUser));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Set_IsSubscribedByCurrentUser(nint thisTicketPtr, byte lowLevelValue)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                // Same byte-to-bool conversion as Ticket_Set_IsUnread.
                bool value = Transfer.GetBoolBy(lowLevelValue);
                ticket.IsSubscribedByCurrentUser = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        /// <summary>
        /// Method call rather than a property set, so the user and a comment travel together. Three
        /// native arguments are decoded in parameter order after the ticket lookup.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Ticket_SetCurrentAccountableUser(nint thisTicketPtr, nint lowLevelValue, nint lowLevelComment)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                // The user argument is a handle like the ticket handle, so it goes through the
                // same identifier conversion. It is resolved with TryGetFromCache rather than
                // GetFromCache, and the result is passed on without a null check, so whatever that
                // call yields for an unknown identifier reaches SetCurrentAccountableUser.
                IUser user = Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
                string comment = Transfer.GetStringByPtr(lowLevelComment);
                ticket.SetCurrentAccountableUser(user, comment);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        /// <summary>
        /// Five native arguments: the ticket handle, two string pointers and two byte flags. Each
        /// is decoded into its managed form before the single ticket call, so a decoding failure
        /// leaves the ticket unchanged.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Ticket_SetStructureItemLocation(nint thisTicketPtr, nint lowLevelNewStructureItemLocation, nint lowLevelComment, byte lowLevelIsNeededToResetExecutors, byte lowLevelIsNeededToResetApprovers)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                string newStructureItemLocation = Transfer.GetStringByPtr(lowLevelNewStructureItemLocation);
                string comment = Transfer.GetStringByPtr(lowLevelComment);
                // The two reset flags cross as bytes because bool cannot appear in this signature;
                // GetBoolBy converts each one separately.
                bool isNeededToResetExecutors = Transfer.GetBoolBy(lowLevelIsNeededToResetExecutors);
                bool isNeededToResetApprovers = Transfer.GetBoolBy(lowLevelIsNeededToResetApprovers);
                ticket.SetStructureItemLocation(newStructureItemLocation, comment, isNeededToResetExecutors, isNeededToResetApprovers);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_SetObjectLocation(nint thisTicketPtr, nint lowLevelNewObjectLocation, nint lowLevelComment)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Both string pointers are decoded before SetObjectLocation is called; an
                // exception in either decode reaches the catch block before the ticket changes.
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                string newObjectLocation = Transfer.GetStringByPtr(lowLevelNewObjectLocation);
                string comment = Transfer.GetStringByPtr(lowLevelComment);
                ticket.SetObjectLocation(newObjectLocation, comment);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_ReportToAdministrator(nint thisTicketPtr, nint lowLevelReportMessage)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                // The message string is decoded after the ticket lookup; the call returns nothing,
                // so success is the plain void result.
                string reportMessage = Transfer.GetStringByPtr(lowLevelReportMessage);
                ticket.ReportToAdministrator(reportMessage);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_AddApprovementStage(nint thisTicketPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                // Takes no arguments, so the cached ticket is called directly without keeping a
                // local. CanAddApprovementStage is not consulted here.
                Transfer.GetFromCache<ITicket>(identifier).AddApprovementStage();
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_Revoke(nint thisTicketPtr, nint lowLevelComment)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                // The comment is decoded after the ticket lookup; CanRevoke is not consulted here.
                string comment = Transfer.GetStringByPtr(lowLevelComment);
                ticket.Revoke(comment);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        /// <summary>
        /// A query taking a user handle; it returns a byte result, so its catch block uses the byte
        /// helper rather than the void one.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Ticket_IsSubscribedByUser(nint thisTicketPtr, nint lowLevelUser)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                // Same user resolution as Ticket_SetCurrentAccountableUser: TryGetFromCache, with
                // the result passed on unchecked.
                IUser user = Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelUser));
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(ticket.IsSubscribedByUser(user)));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_AddSubscriber(nint thisTicketPtr, nint lowLevelUser)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                // User resolution as in Ticket_IsSubscribedByUser; the void result signals only
                // that AddSubscriber returned without throwing.
                IUser user = Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelUser));
                ticket.AddSubscriber(user);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Ticket_RemoveSubscriber(nint thisTicketPtr, nint lowLevelUser)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                // Mirror of Ticket_AddSubscriber with the same resolution of the user handle.
                IUser user = Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelUser));
                ticket.RemoveSubscriber(user);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        /// <summary>
        /// Per-user form of Ticket_Set_IsUnread: the user handle is resolved first, then the flag
        /// byte is converted with GetBoolBy.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Ticket_SetIsUnreadFor(nint thisTicketPtr, nint lowLevelUser, byte lowLevelValue)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                // Same TryGetFromCache resolution as the other user-taking entry points.
                IUser user = Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelUser));
                bool value = Transfer.GetBoolBy(lowLevelValue);
                ticket.SetIsUnreadFor(user, value);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        /// <summary>
        /// Per-user form of Ticket_Get_IsUnread; the bool answer is turned back into a byte result,
        /// and failures use the byte helper to match.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Ticket_IsUnreadFor(nint thisTicketPtr, nint lowLevelUser)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketPtr);
                Transfer.GetSessionBy(identifier);
                ITicket ticket = Transfer.GetFromCache<ITicket>(identifier);
                IUser user = Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelUser));
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(ticket.IsUnreadFor(user)));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }
    }
}
