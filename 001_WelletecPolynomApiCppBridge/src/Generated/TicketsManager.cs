/*
 * Exposes a tickets-manager object to native callers as a flat set of static entry points, one per
 * property or method. Each entry point receives the receiver as a native identifier pointer and
 * converts it into an Identifier with Transfer. It then looks up the owning session and the cached
 * ITicketsManager for that identifier and forwards the call. A non-null result is turned into a
 * pointer by the session-aware GetPtrBy and wrapped by WrapResultToIntPtrResultStruct, while a
 * null result is wrapped as 0. Exceptions raised on the way are converted by
 * GetPtrForIntPtrResultBy instead of propagating into native code, and this class itself keeps no
 * state.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Has no fields and every member is static and marked UnmanagedCallersOnly, so managed code
    /// cannot call these methods directly and native code reaches them through function pointers.
    /// </summary>
    public class TicketsManager
    {
        
        /// <summary>
        /// Returns the AllTickets property of the addressed manager. The parameter points to an
        /// identifier, not to the manager itself. For example, a pointer whose identifier maps to a
        /// cached ITicketsManager yields that manager's AllTickets converted by GetPtrBy, and if
        /// AllTickets is null the wrapper receives 0 instead.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_AllTickets(nint thisTicketsManagerPtr)
        {
            // The try block covers every step, including the identifier and session lookups,
            // because an exception escaping an UnmanagedCallersOnly method cannot unwind into the
            // native caller and terminates the process.
            try
            {
                // Converts the raw pointer into the Identifier that keys both the session lookup
                // and the object cache; the same value is used for both lookups.
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                // The session is resolved before the property is read, so a failing session lookup
                // stops the call before the getter runs. The session itself is needed only later,
                // when GetPtrBy converts a non-null result.
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                // The cached entry is requested as ITicketsManager and its getter is invoked on
                // it; the returned value is kept as is for the conversion below.
                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).AllTickets;
                
                // A null value is not passed to GetPtrBy. Instead 0 is wrapped through the same
                // wrapper used for ordinary results, not through the exception path.
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                // GetPtrBy receives the value together with the session obtained above, and the
                // nint produced by WrapResultToIntPtrResultStruct is what the native caller
                // receives.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                // Any exception from the lookups, the getter or the conversion lands here, and
                // GetPtrForIntPtrResultBy produces the nint returned in place of a normal result.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Same sequence as the AllTickets entry point, but reads MyRelatedTickets; a null value
        /// returns a wrapped 0 and an exception goes through GetPtrForIntPtrResultBy.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_MyRelatedTickets(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                // The getter runs only after both the identifier conversion and the session lookup
                // have succeeded.
                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).MyRelatedTickets;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Reads MyInactiveTickets through the identifier, session and cache steps used by every
        /// getter in this class.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_MyInactiveTickets(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).MyInactiveTickets;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Reads MyOutgoingTickets; the session lookup still happens when the property turns out to
        /// be null, even though the session is then unused.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_MyOutgoingTickets(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).MyOutgoingTickets;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Reads MyFinishedTickets with the same null-to-0 and exception-to-result handling as the
        /// other property entry points.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_MyFinishedTickets(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).MyFinishedTickets;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Reads MyIncomingTickets; the receiver pointer must address an identifier known to both
        /// the session lookup and the cache for the getter to run.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_MyIncomingTickets(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).MyIncomingTickets;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Reads MyProcessedTickets and hands a non-null value to GetPtrBy together with the
        /// receiver's session.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_MyProcessedTickets(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).MyProcessedTickets;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Reads ConceptAppointer and follows the same identifier, session and cache steps, null
        /// check and pointer conversion as the ticket-list getters.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_ConceptAppointer(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).ConceptAppointer;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Reads AllTicketsCategory; like the other getters it takes only the receiver pointer and
        /// passes no arguments to the property.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_AllTicketsCategory(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).AllTicketsCategory;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Reads MyRelatedTicketsCategory, returning a wrapped 0 for null and a session-bound
        /// pointer otherwise.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_MyRelatedTicketsCategory(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).MyRelatedTicketsCategory;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Reads MyInactiveTicketsCategory through the shared lookup and conversion sequence.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_MyInactiveTicketsCategory(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).MyInactiveTicketsCategory;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Reads MyOutgoingTicketsCategory; an exception from the getter itself is caught and
        /// converted just like a lookup failure.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_MyOutgoingTicketsCategory(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).MyOutgoingTicketsCategory;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Reads MyFinishedTicketsCategory using the same pattern.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_MyFinishedTicketsCategory(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).MyFinishedTicketsCategory;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Reads MyIncomingTicketsCategory using the same pattern.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_MyIncomingTicketsCategory(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).MyIncomingTicketsCategory;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Reads MyProcessedTicketsCategory using the same pattern.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_MyProcessedTicketsCategory(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).MyProcessedTicketsCategory;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Reads TicketMigrationManager and returns a pointer for it through GetPtrBy, or a wrapped
        /// 0 when the property is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_Get_TicketMigrationManager(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisPropertyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).TicketMigrationManager;
                
                if (thisPropertyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisPropertyResult, session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }


        /// <summary>
        /// Calls CreateTicket with a string taken from the second native pointer. The receiver is
        /// fetched from the cache before the string is decoded, so an unknown receiver fails before
        /// the second pointer is read.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_CreateTicket(nint thisTicketsManagerPtr, 
			nint lowLevelStructureItemLocation)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);

                var thisObject = Transfer.GetFromCache<ITicketsManager>(inputObjectId);				
				// The pointer is passed to GetStringByPtr without a zero check here, so how a zero
				// pointer is treated is up to that helper.
				var structureItemLocation = Transfer.GetStringByPtr(lowLevelStructureItemLocation);

                // Unlike the property getters, this invokes a method with an argument; its return
                // value follows the same null-to-0 and GetPtrBy path.
                var result = thisObject.CreateTicket(structureItemLocation);
                
                // Both branches return through WrapResultToIntPtrResultStruct; only the non-null
                // branch uses the session.
                if (result is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                else
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
                
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Resolves a second object from its own identifier pointer and passes it to
        /// GetAccountableUsersSettingsFor on the receiver.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_GetAccountableUsersSettingsFor(nint thisTicketsManagerPtr, 
			nint lowLevelStructureItem)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);

                var thisObject = Transfer.GetFromCache<ITicketsManager>(inputObjectId);				
				// The argument pointer goes through the same identifier conversion as the receiver
				// but is looked up with TryGetFromCache as IStructureItem. Whatever that returns
				// is handed on without a null check in this method.
				var structureItem = Transfer.TryGetFromCache<IStructureItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelStructureItem));

                // Runs on the receiver resolved above; the session obtained earlier is used only
                // when converting a non-null result.
                var result = thisObject.GetAccountableUsersSettingsFor(structureItem);
                
                if (result is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                else
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
                
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Calls CreateAllTicketsTableAsync and returns a pointer for whatever object the call
        /// returns. Nothing here awaits that object, so this entry point returns as soon as the
        /// call itself returns.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_CreateAllTicketsTableAsync(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                // Only exceptions thrown while the call is being made reach the catch below; the
                // returned object is converted as it stands.
                var thisManuallyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).CreateAllTicketsTableAsync();
                
                // A null return is reported as a wrapped 0, the same as a null property value.
                if (thisManuallyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisManuallyResult,session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Same non-awaiting pattern as CreateAllTicketsTableAsync, applied to
        /// CreateMyRelatedTicketsTableAsync.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_CreateMyRelatedTicketsTableAsync(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisManuallyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).CreateMyRelatedTicketsTableAsync();
                
                if (thisManuallyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisManuallyResult,session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Calls CreateMyInactiveTicketsTableAsync and converts its return value without waiting on
        /// it.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_CreateMyInactiveTicketsTableAsync(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisManuallyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).CreateMyInactiveTicketsTableAsync();
                
                if (thisManuallyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisManuallyResult,session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Calls CreateMyOutgoingTicketsTableAsync; the session lookup runs first and its result is
        /// passed to GetPtrBy together with the returned object.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_CreateMyOutgoingTicketsTableAsync(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisManuallyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).CreateMyOutgoingTicketsTableAsync();
                
                if (thisManuallyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisManuallyResult,session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Calls CreateMyFinishedTicketsTableAsync and returns the converted, unawaited result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_CreateMyFinishedTicketsTableAsync(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisManuallyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).CreateMyFinishedTicketsTableAsync();
                
                if (thisManuallyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisManuallyResult,session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Calls CreateMyIncomingTicketsTableAsync and returns the converted, unawaited result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_CreateMyIncomingTicketsTableAsync(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisManuallyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).CreateMyIncomingTicketsTableAsync();
                
                if (thisManuallyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisManuallyResult,session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Calls CreateMyProcessedTicketsTableAsync, the last of the table-creating entry points,
        /// and handles null and exceptions in the same way.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_CreateMyProcessedTicketsTableAsync(nint thisTicketsManagerPtr)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);        

                var thisManuallyResult = Transfer.GetFromCache<ITicketsManager>(inputObjectId).CreateMyProcessedTicketsTableAsync();
                
                if (thisManuallyResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
        
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisManuallyResult,session));
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }


        /// <summary>
        /// Passes an object resolved from a second identifier pointer to GetTicketsLog and returns
        /// the converted log result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_GetTicketsLog(nint thisTicketsManagerPtr, 
			nint lowLevelSourceObject)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);

                var thisObject = Transfer.GetFromCache<ITicketsManager>(inputObjectId);				
				// The source object is requested as IApiObject through TryGetFromCache, so any
				// cached object usable as that interface can be supplied here.
				var sourceObject = Transfer.TryGetFromCache<IApiObject>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSourceObject));

                // A null result from GetTicketsLog becomes a wrapped 0, and a non-null one is
                // converted with the receiver's session.
                var result = thisObject.GetTicketsLog(sourceObject);
                
                if (result is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                else
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
                
            }
            catch (Exception ex)
            {              
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }

        /// <summary>
        /// Builds a ticket message from seven native arguments. The message type and the edited
        /// flag arrive as bytes, since UnmanagedCallersOnly methods accept only blittable
        /// parameters and bool is not blittable.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsManager_CreateTicketMessage(nint thisTicketsManagerPtr, 
			nint lowLevelTicketMessagesOwner, 
			byte lowLevelMessageType,
			nint lowLevelBody,
			nint lowLevelHeaderStored,
			nint lowLevelDateOfCreation,
			byte lowLevelIsEdited,
			nint lowLevelAuthor)
        {
            try
            {
                Identifier inputObjectId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsManagerPtr);
                ISession session = Transfer.GetSessionBy(inputObjectId);

                var thisObject = Transfer.GetFromCache<ITicketsManager>(inputObjectId);				
				// The message owner is resolved from its own identifier pointer with
				// TryGetFromCache, requested as ITicketMessagesOwner.
				var ticketMessagesOwner = Transfer.TryGetFromCache<ITicketMessagesOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelTicketMessagesOwner));
				// An enum cast does not check that the byte names a defined member, so a value
				// such as 200 becomes (TicketMessageType)200 here without an exception.
				TicketMessageType messageType = (TicketMessageType)lowLevelMessageType;
				// The body and the stored header are each decoded separately from their own string
				// pointers.
				var body = Transfer.GetStringByPtr(lowLevelBody);
				var headerStored = Transfer.GetStringByPtr(lowLevelHeaderStored);
				// The creation date is read from a pointer with GetDateTimeBy rather than passed
				// by value.
				var dateOfCreation = Transfer.GetDateTimeBy(lowLevelDateOfCreation);
				// The edited flag is turned from its byte form into a bool by GetBoolBy before
				// being passed on.
				var isEdited = Transfer.GetBoolBy(lowLevelIsEdited);
				// The author is resolved as IUser with TryGetFromCache and, like the owner, is
				// passed on without a null check here.
				var author = Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelAuthor));

                // Arguments are converted in parameter order, so an exception in an earlier
                // conversion prevents the later ones and the CreateTicketMessage call from
                // running.
                var result = thisObject.CreateTicketMessage(ticketMessagesOwner, messageType, body, headerStored, dateOfCreation, isEdited, author);
                
                // The created message is returned as a session-bound pointer, or as a wrapped 0 if
                // CreateTicketMessage returns null.
                if (result is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                else
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
                
            }
            catch (Exception ex)
            {              
                // Any failure in the seven argument conversions or in CreateTicketMessage itself
                // is returned through GetPtrForIntPtrResultBy.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
			
        }
    }
}
