/*
 * Bridges an IReferenceSecurity object to native code. It has getters for Rights, Reference and
 * CurrentUserCanEditReferenceStructure, plus calls to AddRightAsync and RemoveRightAsync. Each
 * entry point resolves an identifier from the incoming pointer, then the session and the cached
 * object for that identifier, then calls the managed member and converts the result. Object
 * results go back as pointers made by GetPtrBy with the session, and null becomes IntPtr.Zero. The
 * bool flag goes back as a byte. Any exception is caught and returned as an error result, because
 * an exception must not cross out of an UnmanagedCallersOnly method to its native caller.
 */
#pragma warning disable
#nullable enable
#nullable disable warnings

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    using Welletec.Polynom.Api;
    using Welletec.Polynom.Api.CppBridge.Manual;
    using System;
    using System.Runtime.InteropServices;

    public class ReferenceSecurity
    {
        /// <summary>
        /// Returns Rights as a pointer result, or IntPtr.Zero when the property is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ReferenceSecurity_Get_Rights(IntPtr thisReferenceSecurityPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferenceSecurityPtr);
                // The session comes from the same identifier as the receiver, so the pointer
                // returned below is made with the session tied to this object's identifier.
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IReferenceSecurity>(identifier);
                var highLevelResult = self.Rights;
                if (highLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                var lowLevelResult = Transfer.GetPtrBy((object)highLevelResult, session);
                var lowLevelResultStruct = Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>
        /// Follows the same pattern as ReferenceSecurity_Get_Rights, applied to the Reference
        /// property.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ReferenceSecurity_Get_Reference(IntPtr thisReferenceSecurityPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferenceSecurityPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IReferenceSecurity>(identifier);
                var highLevelResult = self.Reference;
                if (highLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                var lowLevelResult = Transfer.GetPtrBy((object)highLevelResult, session);
                var lowLevelResultStruct = Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>
        /// Returns the flag as a byte result. The error path uses GetPtrForByteResultBy so the
        /// failure result matches the byte kind of the success result, and the two must be changed
        /// together.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ReferenceSecurity_Get_CurrentUserCanEditReferenceStructure(IntPtr thisReferenceSecurityPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferenceSecurityPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IReferenceSecurity>(identifier);
                var highLevelResult = self.CurrentUserCanEditReferenceStructure;
                var lowLevelResult = Transfer.GetByteBy(highLevelResult);
                var lowLevelResultStruct = Transfer.WrapResultToByteResultStruct(lowLevelResult);

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr ReferenceSecurity_AddRightAsync(IntPtr thisReferenceSecurityPtr, IntPtr lowLevelSubject)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferenceSecurityPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IReferenceSecurity>(identifier);
                // The subject pointer goes through the same pointer-to-identifier step as the
                // receiver, but it is looked up with TryGetFromCache instead of GetFromCache.
                var highLevelSubject = Transfer.TryGetFromCache<Welletec.Polynom.Api.ISecurityAccessSubject>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSubject));
                // The value returned by AddRightAsync is not awaited here. The returned object
                // itself is converted to a pointer and passed back.
                var highLevelResult = self.AddRightAsync(highLevelSubject);
                if (highLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                var lowLevelResult = Transfer.GetPtrBy((object)highLevelResult, session);
                var lowLevelResultStruct = Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>
        /// Mirrors ReferenceSecurity_AddRightAsync but calls RemoveRightAsync. The subject lookup,
        /// null handling and error mapping are the same.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ReferenceSecurity_RemoveRightAsync(IntPtr thisReferenceSecurityPtr, IntPtr lowLevelSubject)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferenceSecurityPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IReferenceSecurity>(identifier);
                var highLevelSubject = Transfer.TryGetFromCache<Welletec.Polynom.Api.ISecurityAccessSubject>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSubject));
                var highLevelResult = self.RemoveRightAsync(highLevelSubject);
                if (highLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                var lowLevelResult = Transfer.GetPtrBy((object)highLevelResult, session);
                var lowLevelResultStruct = Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
    }
}
