/*
 * Exposes properties of an IUserOptionsForRestrictedList object to native callers as unmanaged
 * entry points. Each entry point turns the incoming handle into an identifier, calls GetSessionBy
 * with it, then reads or writes the object fetched from the Transfer cache. Flags cross the
 * boundary as bytes and object results as pointers wrapped in a result struct. Any exception is
 * caught and returned as an error result of the matching kind, so nothing escapes to native code.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class UserOptionsForRestrictedList
    {
        /// <summary>
        /// UnmanagedCallersOnly signatures accept only blittable types, so the getter returns a
        /// pointer to a byte-result struct rather than a bool.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr UserOptionsForRestrictedList_Get_IsEnabled(IntPtr thisUserOptionsForRestrictedListPtr)
        {
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsForRestrictedListPtr);
                // The session is not used here, but the call still runs before the cache lookup,
                // so a failure in it aborts the read and is reported through the catch block.
                _ = Transfer.GetSessionBy(thisIdentifier);

                var result = Transfer.GetFromCache<IUserOptionsForRestrictedList>(thisIdentifier).IsEnabled;
                // Bool is not blittable, so the flag is converted to a byte before it is wrapped.
                var lowLevelResult = Transfer.GetByteBy(result);
                var lowLevelResultResulted = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultResulted;
            }
            catch (Exception e)
            {
                // Exceptions must not propagate out of an UnmanagedCallersOnly method, as that
                // ends the process; the error is returned in the same byte-result shape the
                // success path uses.
                return Transfer.GetPtrForByteResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr UserOptionsForRestrictedList_Set_IsEnabled(IntPtr thisUserOptionsForRestrictedListPtr, byte lowLevelValue)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsForRestrictedListPtr);
                _ = Transfer.GetSessionBy(thisIdentifier);

                var thisApi = Transfer.GetFromCache<IUserOptionsForRestrictedList>(thisIdentifier);
                // The caller passes the flag as a byte, which GetBoolBy turns back into a bool
                // before the property is set.
                var result = Transfer.GetBoolBy(lowLevelValue);
                thisApi.IsEnabled = result;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr UserOptionsForRestrictedList_Get_IsMandatory(IntPtr thisUserOptionsForRestrictedListPtr)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsForRestrictedListPtr);
                _ = Transfer.GetSessionBy(thisIdentifier);

                var result = Transfer.GetFromCache<IUserOptionsForRestrictedList>(thisIdentifier).IsMandatory;
                var lowLevelResult = Transfer.GetByteBy(result);
                var lowLevelResultResulted = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultResulted;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr UserOptionsForRestrictedList_Get_RestrictedList(IntPtr thisUserOptionsForRestrictedListPtr)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsForRestrictedListPtr);
                var session = Transfer.GetSessionBy(thisIdentifier);

                var result = Transfer.GetFromCache<IUserOptionsForRestrictedList>(thisIdentifier).RestrictedList;
                // A null RestrictedList becomes a zero pointer inside a success result, so native
                // code sees an empty handle, not an error.
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                // Only this getter keeps the session, because GetPtrBy takes it alongside the
                // object when producing the returned handle.
                var resultIntPtr = Transfer.GetPtrBy(result, session);
                return Transfer.WrapResultToIntPtrResultStruct(resultIntPtr);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
    }
}
