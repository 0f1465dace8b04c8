/*
 * Exports the native entry points for an ISession: flag, string and enum properties, child
 * objects, full-text index loading, and closing. Each call turns the pointer into an Identifier,
 * resolves the session for it and fetches the cached ISession. Child objects such as Objects,
 * SecurityManager, Storage, Metadata, the full-text index and the load task become handles through
 * GetPtrBy together with that session, and a null child returns a success result holding 0.
 * Booleans cross as bytes, ClientType as its byte value and strings as pointers. Every export
 * catches exceptions and returns the error result that matches its Byte, IntPtr or void shape.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.PathAndNameBasedTypes;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class Session
    {
        /// <summary>
        /// GetByteBy turns IsExclusive into a byte before wrapping, because the native side
        /// receives a Byte result and not a managed bool.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Get_IsExclusive(nint thisSessionPtr)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                // The session lookup comes before the cache fetch here, as in every export in this
                // class, and sits inside the try so that a failed lookup becomes an error result.
                Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisSession.IsExclusive));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// GetBoolBy converts the incoming byte back to a bool, the reverse of the getter's
        /// GetByteBy, before assignment. An exception from the conversion or from the setter comes
        /// back as a void error result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Set_IsExclusive(nint thisSessionPtr, byte lowLevelValue)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                bool value = Transfer.GetBoolBy(lowLevelValue);
                thisSession.IsExclusive = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// IsActive is read-only here: only a getter is exported, and it uses the same bool-to-byte
        /// path as IsExclusive.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Get_IsActive(nint thisSessionPtr)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisSession.IsActive));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Returns the session's Objects as a handle. A null property gives a success result
        /// holding 0 rather than an error, so callers test for a zero pointer. The handle is
        /// created with parentSession, which for a session pointer is the session resolved from its
        /// own Identifier.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Get_Objects(nint thisSessionPtr)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                ISession parentSession = Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                var objects = thisSession.Objects;
                if (objects is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(objects, parentSession));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Follows the same rules as Session_Get_Objects for SecurityManager: 0 when null,
        /// otherwise a handle tied to parentSession.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Get_SecurityManager(nint thisSessionPtr)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                ISession parentSession = Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                var securityManager = thisSession.SecurityManager;
                if (securityManager is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(securityManager, parentSession));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Storage uses the same pattern: a success result holding 0 when null, otherwise a handle
        /// created with parentSession.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Get_Storage(nint thisSessionPtr)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                ISession parentSession = Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                var storage = thisSession.Storage;
                if (storage is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(storage, parentSession));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns FullTextIndex as a session-linked handle, or 0 when it is null.
        /// Session_LoadFullTextIndexAsync is the separate export that starts a load.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Get_FullTextIndex(nint thisSessionPtr)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                ISession parentSession = Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                var fullTextIndex = thisSession.FullTextIndex;
                if (fullTextIndex is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(fullTextIndex, parentSession));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Language is a string, so GetPtrBy turns it into a pointer without a session argument,
        /// unlike the object getters.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Get_Language(nint thisSessionPtr)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisSession.Language));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// GetStringByPtr reads the native pointer into a managed string before assignment. A
        /// failure in that conversion or in the setter returns a void error result, and Language is
        /// then left as the setter handled it.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Set_Language(nint thisSessionPtr, nint lowLevelValue)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                string value = Transfer.GetStringByPtr(lowLevelValue);
                thisSession.Language = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// ClientType is sent as its numeric value cast to byte, so the native side must use the
        /// same numbering as the managed enum. For example, a member with value 2 arrives as 2.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Get_ClientType(nint thisSessionPtr)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                return Transfer.WrapResultToByteResultStruct((byte)thisSession.ClientType);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Casts the byte directly to ClientType. In C# that cast doesn't fail for numbers without
        /// a named member, so such a value is passed on to the setter as is.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Set_ClientType(nint thisSessionPtr, byte lowLevelValue)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                ClientType value = (ClientType)lowLevelValue;
                thisSession.ClientType = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Metadata takes the object-handle path: 0 when null, otherwise a handle created with
        /// parentSession.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Get_Metadata(nint thisSessionPtr)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                ISession parentSession = Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                var metadata = thisSession.Metadata;
                if (metadata is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(metadata, parentSession));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// SessionDefinition goes through the GetPtrBy overload that takes no session, and it has
        /// no null branch here, unlike the child-object getters above.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Get_SessionDefinition(nint thisSessionPtr)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisSession.SessionDefinition));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// SessionHash is wrapped the same way as SessionDefinition, through a GetPtrBy call
        /// without a session placed in an IntPtr result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Get_SessionHash(nint thisSessionPtr)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisSession.SessionHash));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Starts the full-text index load and returns the task as a handle at once; nothing here
        /// waits for it to finish. The task is registered with parentSession like the other child
        /// objects, and a null task returns 0. Only exceptions thrown synchronously by the call are
        /// caught here.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_LoadFullTextIndexAsync(nint thisSessionPtr)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                ISession parentSession = Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                var task = thisSession.LoadFullTextIndexAsync();
                if (task is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(task, parentSession));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Calls Close on the cached session and returns the shared void result, or a void error
        /// result if Close throws.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Session_Close(nint thisSessionPtr)
        {
            try
            {
                Identifier thisSessionId = Transfer.GetIdentifierByIdentifierPtr(thisSessionPtr);
                Transfer.GetSessionBy(thisSessionId);

                ISession thisSession = Transfer.GetFromCache<ISession>(thisSessionId);
                thisSession.Close();
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
    }
}
